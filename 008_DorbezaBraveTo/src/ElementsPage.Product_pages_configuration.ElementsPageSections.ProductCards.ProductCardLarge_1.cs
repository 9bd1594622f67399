/*
 * Holds a large product card as an immutable value made of three strings and a nested product, all
 * fixed by the constructor. Equality is by content. The object overload of Equals screens null,
 * identity and runtime type before calling the typed overload, which compares the four properties
 * in declaration order. GetHashCode combines the same four values so that it agrees with Equals.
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
    public class ElementsPage_Product_pages_configuration_ElementsPageSections_ProductCards_ProductCardLarge_1
        : IElementsPage_Product_pages_configuration_ElementsPageSections_ProductCards_ProductCardLarge_1
        , System.IEquatable<ElementsPage_Product_pages_configuration_ElementsPageSections_ProductCards_ProductCardLarge_1>
    {
        /// <summary>
        /// The constructor performs no validation. Because every parameter is non-nullable, a null
        /// passed here later throws from Equals or GetHashCode rather than at construction.
        /// </summary>
        public ElementsPage_Product_pages_configuration_ElementsPageSections_ProductCards_ProductCardLarge_1(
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
        /// Instances of any other runtime type, including subclasses, are never equal. Strings
        /// compare ordinally and case-sensitively, and the &amp;&amp; chain stops at the first
        /// mismatch, leaving Product.Equals until last.
        /// </summary>
        public virtual System.Boolean Equals(
            global::Dorbeza.BraveTo.ElementsPage_Product_pages_configuration_ElementsPageSections_ProductCards_ProductCardLarge_1? other)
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

            return Equals((ElementsPage_Product_pages_configuration_ElementsPageSections_ProductCards_ProductCardLarge_1)obj);
        }

        /// <summary>
        /// Each hash is multiplied by 397 and XORed into a seed of 5 without overflow checks. If
        /// all four values hashed to 1, the value would go 5, 392, 5, 392, 5, because XORing 397
        /// twice undoes itself.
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
