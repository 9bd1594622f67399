/*
 * Holds a regular product card as an immutable value: three strings and a nested product object,
 * all set once by the constructor. Both Equals overloads compare by content after ruling out null
 * and other runtime types and short-circuiting on identity, and the typed overload compares the
 * four properties in order. GetHashCode derives its result from the same four values, so the two
 * methods stay consistent.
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
    public class ElementsPage_Product_pages_configuration_ElementsPageSections_ProductCards_ProductCardRegular
        : IElementsPage_Product_pages_configuration_ElementsPageSections_ProductCards_ProductCardRegular
        , System.IEquatable<ElementsPage_Product_pages_configuration_ElementsPageSections_ProductCards_ProductCardRegular>
    {
        /// <summary>
        /// No argument is validated. All four are non-nullable, and a null among them only fails
        /// later, inside Equals or GetHashCode.
        /// </summary>
        public ElementsPage_Product_pages_configuration_ElementsPageSections_ProductCards_ProductCardRegular(
            string coverImageUrl
            , string iconImageUrl
            , string title
            , global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product product
        )
        {
            CoverImageUrl = coverImageUrl;
            IconImageUrl = iconImageUrl;
            Title = title;
            Product = product;
        }

        public string CoverImageUrl { get; }

        public string IconImageUrl { get; }

        public string Title { get; }

        public global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product Product { get; }

        /// <summary>
        /// GetType matching means a subclass with identical values is still unequal. Comparison
        /// proceeds left to right and stops at the first differing property, so the nested Product
        /// is compared only when cover, icon and title all match ordinally.
        /// </summary>
        public virtual System.Boolean Equals(
            global::Dorbeza.BraveTo.ElementsPage_Product_pages_configuration_ElementsPageSections_ProductCards_ProductCardRegular? other)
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

            return CoverImageUrl.Equals(other.CoverImageUrl) && IconImageUrl.Equals(other.IconImageUrl) && Title.Equals(other.Title) && Product.Equals(other.Product);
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

            return Equals((ElementsPage_Product_pages_configuration_ElementsPageSections_ProductCards_ProductCardRegular)obj);
        }

        /// <summary>
        /// The hash is seeded with 5, and each value's hash times 397 is XORed in, wrapping on
        /// overflow. Since every field uses the same multiplier and XOR is commutative, exchanging
        /// the cover and icon URLs leaves the hash unchanged even though Equals reports a
        /// difference.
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
                return hashCode;
            }
        }
    }
}
