/*
 * Holds an element-pack product card as an immutable value: three strings, a nested product and a
 * nested element-pack properties object, all fixed by the constructor. Equals compares by content.
 * The object overload screens null, identity and runtime type, then calls the typed overload,
 * which checks the five properties in declaration order. GetHashCode folds in the same five values
 * so equal cards land in the same hash bucket, provided the nested objects hash consistently with
 * their own Equals.
 */
using System;
using System.Collections.Immutable;
using StrawberryShake;
using StrawberryShake.Transport.Http;
using StrawberryShake.Serialization;
using System.Text.Json;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class ElementsPage_Product_pages_configuration_ElementsPageSections_ProductCards_ProductCardElementPack_1
        : IElementsPage_Product_pages_configuration_ElementsPageSections_ProductCards_ProductCardElementPack_1
        , System.IEquatable<ElementsPage_Product_pages_configuration_ElementsPageSections_ProductCards_ProductCardElementPack_1>
    {
        /// <summary>
        /// Arguments are stored without validation. All five are non-nullable, and a null among
        /// them surfaces only later, as an exception from Equals or GetHashCode.
        /// </summary>
        public ElementsPage_Product_pages_configuration_ElementsPageSections_ProductCards_ProductCardElementPack_1(
            string coverImageUrl
            , string iconImageUrl
            , string title
            , global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product product
            , global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_ElementPackProps elementPackProps
        )
        {
            CoverImageUrl = coverImageUrl;
            IconImageUrl = iconImageUrl;
            Title = title;
            Product = product;
            ElementPackProps = elementPackProps;
        }

        public string CoverImageUrl { get; }

        public string IconImageUrl { get; }

        public string Title { get; }

        public global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product Product { get; }

        /// <summary>
        /// Unlike the plain card kinds, this extra nested object takes part in both Equals and
        /// GetHashCode, so two cards that differ only here are unequal.
        /// </summary>
        public global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_ElementPackProps ElementPackProps { get; }

        /// <summary>
        /// The comparison requires the exact same runtime type, so subclass instances never match.
        /// It evaluates left to right and stops at the first property that differs, so
        /// ElementPackProps.Equals runs last, only after the strings and the product match.
        /// </summary>
        public virtual System.Boolean Equals(
            global::Dorbeza.BraveTo.ElementsPage_Product_pages_configuration_ElementsPageSections_ProductCards_ProductCardElementPack_1? other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            if (other.GetType() != GetType())
            {
                return false;
            }

            return CoverImageUrl.Equals(other.CoverImageUrl) && IconImageUrl.Equals(other.IconImageUrl) && Title.Equals(other.Title) && Product.Equals(other.Product) && ElementPackProps.Equals(other.ElementPackProps);
        }

        public override System.Boolean Equals(
            System.Object? obj)
        {
            if (obj is null)
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((ElementsPage_Product_pages_configuration_ElementsPageSections_ProductCards_ProductCardElementPack_1)obj);
        }

        /// <summary>
        /// The hash is seeded with 5, each value times 397 is XORed in, and unchecked lets the
        /// products wrap. Because XOR is commutative, a card whose cover and icon URLs are swapped
        /// gets the same hash.
        /// </summary>
        public override System.Int32 GetHashCode()
        {
            unchecked
            {
                var hashCode = (int)5;
                hashCode ^= 397 * CoverImageUrl.GetHashCode();
                hashCode ^= 397 * IconImageUrl.GetHashCode();
                hashCode ^= 397 * Title.GetHashCode();
                hashCode ^= 397 * Product.GetHashCode();
                hashCode ^= 397 * ElementPackProps.GetHashCode();
                return hashCode;
            }
        }
    }
}
