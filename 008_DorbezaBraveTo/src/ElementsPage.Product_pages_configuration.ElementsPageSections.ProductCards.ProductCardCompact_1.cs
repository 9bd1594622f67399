/*
 * Holds a compact product card as an immutable value: three strings and one nested product object,
 * all set once by the constructor. Equality is by content. Both Equals overloads reject null and
 * other runtime types and short-circuit on the same reference, and the typed one then compares the
 * four properties in order. GetHashCode mixes the same four values so it stays aligned with
 * Equals.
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
    public class ElementsPage_Product_pages_configuration_ElementsPageSections_ProductCards_ProductCardCompact_1
        : IElementsPage_Product_pages_configuration_ElementsPageSections_ProductCards_ProductCardCompact_1
        , System.IEquatable<ElementsPage_Product_pages_configuration_ElementsPageSections_ProductCards_ProductCardCompact_1>
    {
        /// <summary>
        /// No argument is checked. A null for any of the four makes Equals or GetHashCode throw
        /// once they call a method on it.
        /// </summary>
        public ElementsPage_Product_pages_configuration_ElementsPageSections_ProductCards_ProductCardCompact_1(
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
        /// Because the type check uses GetType, a subclass instance never equals a plain one, even
        /// with identical values. The &amp;&amp; chain stops at the first difference, so
        /// Product.Equals runs only when all three strings match ordinally.
        /// </summary>
        public virtual System.Boolean Equals(
            global::Dorbeza.BraveTo.ElementsPage_Product_pages_configuration_ElementsPageSections_ProductCards_ProductCardCompact_1? other)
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

            return Equals((ElementsPage_Product_pages_configuration_ElementsPageSections_ProductCards_ProductCardCompact_1)obj);
        }

        /// <summary>
        /// Every value is scaled by the same 397 and XORed into a seed of 5. Swapping CoverImageUrl
        /// and IconImageUrl therefore gives the same hash, while Equals still tells the two cards
        /// apart.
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
