/*
 * Represents a hero-style product card in a libraries page section. It carries the shared card
 * data (cover URL, icon URL, title and nested product) plus a hero properties object. The
 * constructor fixes all five values behind get-only properties. The class implements the section
 * card interface alongside the base, card and hero field interfaces. Equality demands the same
 * runtime type and equal values in all five members, and GetHashCode is built from the same
 * members, so equal cards always hash equally.
 */
using System;
using StrawberryShake;
using StrawberryShake.Internal;
using StrawberryShake.Transport;
using StrawberryShake.Transport.Http;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class DorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_ProductCardHero
        : global::System.IEquatable<global::Dorbeza.BraveTo.DorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_ProductCardHero>
        , global::Dorbeza.BraveTo.IDorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_ProductCardHero
        , global::Dorbeza.BraveTo.IDorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards
        , global::Dorbeza.BraveTo.IProductCardFields
        , global::Dorbeza.BraveTo.IProductCardBaseFields
        , global::Dorbeza.BraveTo.IProductCardHeroFields
    {
        /// <summary>
        /// Arguments are kept without validation. A null one makes later Equals or GetHashCode
        /// calls throw NullReferenceException.
        /// </summary>
        public DorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_ProductCardHero(
            global::System.String coverImageUrl,
            global::System.String iconImageUrl,
            global::System.String title,
            global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product product,
            global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_HeroProps heroProps)
        {
            CoverImageUrl = coverImageUrl;
            IconImageUrl = iconImageUrl;
            Title = title;
            Product = product;
            HeroProps = heroProps;
        }

        public global::System.String CoverImageUrl { get; }

        public global::System.String IconImageUrl { get; }

        public global::System.String Title { get; }

        public global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product Product { get; }

        /// <summary>
        /// Present only on this card kind. It is compared and hashed like the other members,
        /// through the implementing type's own Equals and GetHashCode.
        /// </summary>
        public global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_HeroProps HeroProps { get; }

        public virtual global::System.Boolean Equals(global::Dorbeza.BraveTo.DorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_ProductCardHero? other)
        {
            if (other is null)
            {
                return false;
            }

            if (global::System.Object.ReferenceEquals(this, other))
            {
                return true;
            }

            if (other.GetType() != GetType())
            {
                return false;
            }

            // String members use ordinal String.Equals. Product and HeroProps rely on their own
            // Equals and are evaluated only if every earlier member matched.
            return CoverImageUrl.Equals(other.CoverImageUrl) &&
                IconImageUrl.Equals(other.IconImageUrl) &&
                Title.Equals(other.Title) &&
                Product.Equals(other.Product) &&
                HeroProps.Equals(other.HeroProps);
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

            // The preceding exact-type check guarantees this cast succeeds.
            return Equals((global::Dorbeza.BraveTo.DorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_ProductCardHero)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            // Seeded with 5, then each member's hash times 397 is XORed in inside unchecked, so
            // large products wrap instead of throwing.
            global::System.Int32 hash = 5;

            unchecked
            {
                hash ^= 397 * CoverImageUrl.GetHashCode();

                hash ^= 397 * IconImageUrl.GetHashCode();

                hash ^= 397 * Title.GetHashCode();

                hash ^= 397 * Product.GetHashCode();

                hash ^= 397 * HeroProps.GetHashCode();
            }

            return hash;
        }
    }
}
