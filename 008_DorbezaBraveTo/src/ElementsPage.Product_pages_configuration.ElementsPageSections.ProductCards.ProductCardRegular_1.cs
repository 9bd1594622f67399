/*
 * Holds a regular product card as an immutable value with three strings and a nested product, each
 * assigned once in the constructor. Equality is by content. The object overload of Equals repeats
 * the null, identity and runtime-type checks and then defers to the typed overload, which compares
 * the four properties in declaration order. GetHashCode uses the same four values, keeping hashing
 * consistent with Equals.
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
    public class ElementsPage_Product_pages_configuration_ElementsPageSections_ProductCards_ProductCardRegular_1
        : IElementsPage_Product_pages_configuration_ElementsPageSections_ProductCards_ProductCardRegular_1
        , System.IEquatable<ElementsPage_Product_pages_configuration_ElementsPageSections_ProductCards_ProductCardRegular_1>
    {
        /// <summary>
        /// Arguments are stored as given, with no checks. A null for any of these non-nullable
        /// parameters is only detected when Equals or GetHashCode calls a method on it.
        /// </summary>
        public ElementsPage_Product_pages_configuration_ElementsPageSections_ProductCards_ProductCardRegular_1(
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
        /// The GetType check makes instances of any subclass unequal, regardless of their values.
        /// The &amp;&amp; chain stops at the first mismatch, so Product.Equals runs only after all
        /// three strings match ordinally and case-sensitively.
        /// </summary>
        public virtual System.Boolean Equals(
            global::Dorbeza.BraveTo.ElementsPage_Product_pages_configuration_ElementsPageSections_ProductCards_ProductCardRegular_1? other)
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

            return Equals((ElementsPage_Product_pages_configuration_ElementsPageSections_ProductCards_ProductCardRegular_1)obj);
        }

        /// <summary>
        /// The hash starts at 5, and each value's hash times 397 is XORed in under unchecked
        /// arithmetic. For example, a cover URL hashing to 1 moves the value from 5 to 5 ^ 397 =
        /// 392. Swapped URLs produce the same hash.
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
