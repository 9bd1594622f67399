/*
 * Carries the same data as the other compact card type: a cover URL, an icon URL, a title and a
 * nested product. It implements the _1 variants of the card interfaces instead, so it is the
 * compact card used where the ProductCards_1 interface is expected. Values are fixed by the
 * constructor and exposed read-only. Equality and hashing are by value over those four members,
 * and the runtime types must match exactly.
 */
using System;
using StrawberryShake;
using StrawberryShake.Internal;
using StrawberryShake.Transport;
using StrawberryShake.Transport.Http;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class DorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_ProductCardCompact_1
        : global::System.IEquatable<global::Dorbeza.BraveTo.DorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_ProductCardCompact_1>
        , global::Dorbeza.BraveTo.IDorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_ProductCardCompact_1
        , global::Dorbeza.BraveTo.IDorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_1
        , global::Dorbeza.BraveTo.IProductCardFields
        , global::Dorbeza.BraveTo.IProductCardBaseFields
    {
        /// <summary>
        /// Stores its arguments without checks. All four must be non-null, since equality and
        /// hashing dereference each of them.
        /// </summary>
        public DorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_ProductCardCompact_1(
            global::System.String coverImageUrl,
            global::System.String iconImageUrl,
            global::System.String title,
            global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product product)
        {
            CoverImageUrl = coverImageUrl;
            IconImageUrl = iconImageUrl;
            Title = title;
            Product = product;
        }

        public global::System.String CoverImageUrl { get; }

        public global::System.String IconImageUrl { get; }

        public global::System.String Title { get; }

        public global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product Product { get; }

        public virtual global::System.Boolean Equals(global::Dorbeza.BraveTo.DorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_ProductCardCompact_1? other)
        {
            if (other is null)
            {
                return false;
            }

            if (global::System.Object.ReferenceEquals(this, other))
            {
                return true;
            }

            // Comparing GetType results instead of using an is-test keeps equality symmetric: a
            // derived instance and a base instance never match in either direction.
            if (other.GetType() != GetType())
            {
                return false;
            }

            // && short-circuits, so the nested product is compared last and only after both URLs
            // and the title match ordinally.
            return CoverImageUrl.Equals(other.CoverImageUrl) &&
                IconImageUrl.Equals(other.IconImageUrl) &&
                Title.Equals(other.Title) &&
                Product.Equals(other.Product);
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

            // The cast always succeeds here, because the runtime type was just checked to be
            // exactly this class.
            return Equals((global::Dorbeza.BraveTo.DorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_ProductCardCompact_1)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            global::System.Int32 hash = 5;

            unchecked
            {
                // Starting from 5, each member XORs in 397 times its hash. Inside unchecked the
                // products wrap on overflow, so any member hash value is accepted.
                hash ^= 397 * CoverImageUrl.GetHashCode();

                hash ^= 397 * IconImageUrl.GetHashCode();

                hash ^= 397 * Title.GetHashCode();

                hash ^= 397 * Product.GetHashCode();
            }

            return hash;
        }
    }
}
