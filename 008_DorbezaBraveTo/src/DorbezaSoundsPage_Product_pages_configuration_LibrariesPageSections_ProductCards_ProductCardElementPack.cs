/*
 * Models an element-pack product card in a libraries page section: the common card data (cover
 * URL, icon URL, title and nested product) plus an element-pack properties object. All five values
 * are set once by the constructor and read through get-only properties. The class implements the
 * general card interfaces together with the element-pack field interface. Value equality compares
 * all five values under an exact runtime-type match, and GetHashCode folds in the same five, which
 * keeps equality and hashing consistent.
 */
using System;
using StrawberryShake;
using StrawberryShake.Internal;
using StrawberryShake.Transport;
using StrawberryShake.Transport.Http;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class DorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_ProductCardElementPack
        : global::System.IEquatable<global::Dorbeza.BraveTo.DorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_ProductCardElementPack>
        , global::Dorbeza.BraveTo.IDorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_ProductCardElementPack
        , global::Dorbeza.BraveTo.IDorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards
        , global::Dorbeza.BraveTo.IProductCardFields
        , global::Dorbeza.BraveTo.IProductCardBaseFields
        , global::Dorbeza.BraveTo.IProductCardElementPackFields
    {
        /// <summary>
        /// None of the five arguments may be null, because Equals and GetHashCode call methods on
        /// each without a guard.
        /// </summary>
        public DorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_ProductCardElementPack(
            global::System.String coverImageUrl,
            global::System.String iconImageUrl,
            global::System.String title,
            global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product product,
            global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_ElementPackProps elementPackProps)
        {
            CoverImageUrl = coverImageUrl;
            IconImageUrl = iconImageUrl;
            Title = title;
            Product = product;
            ElementPackProps = elementPackProps;
        }

        public global::System.String CoverImageUrl { get; }

        public global::System.String IconImageUrl { get; }

        public global::System.String Title { get; }

        public global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product Product { get; }

        /// <summary>
        /// This member is extra compared with the plain card types. Its equality and hash come from
        /// whatever type implements the props interface.
        /// </summary>
        public global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_ElementPackProps ElementPackProps { get; }

        public virtual global::System.Boolean Equals(global::Dorbeza.BraveTo.DorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_ProductCardElementPack? other)
        {
            if (other is null)
            {
                return false;
            }

            if (global::System.Object.ReferenceEquals(this, other))
            {
                return true;
            }

            // Any other runtime type, a subclass included, fails here even when it holds identical
            // values.
            if (other.GetType() != GetType())
            {
                return false;
            }

            // Members are checked left to right and the first false stops the chain, so
            // ElementPackProps.Equals is reached only when the four shared card values already
            // agree.
            return CoverImageUrl.Equals(other.CoverImageUrl) &&
                IconImageUrl.Equals(other.IconImageUrl) &&
                Title.Equals(other.Title) &&
                Product.Equals(other.Product) &&
                ElementPackProps.Equals(other.ElementPackProps);
        }


        public override global::System.Boolean Equals(global::System.Object? obj)
        {
            if (obj is null)
            {
                return false;
            }

            if (global::System.Object.ReferenceEquals(this, obj))
            {
                return true;
            }

            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((global::Dorbeza.BraveTo.DorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_ProductCardElementPack)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            global::System.Int32 hash = 5;

            unchecked
            {
                hash ^= 397 * CoverImageUrl.GetHashCode();

                hash ^= 397 * IconImageUrl.GetHashCode();

                hash ^= 397 * Title.GetHashCode();

                hash ^= 397 * Product.GetHashCode();

                // The props hash goes in last, but XOR makes position irrelevant: the result is 5
                // XOR the five 397-multiples in any order.
                hash ^= 397 * ElementPackProps.GetHashCode();
            }

            return hash;
        }
    }
}
