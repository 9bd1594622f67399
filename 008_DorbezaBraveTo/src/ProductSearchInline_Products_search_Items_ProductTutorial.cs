/*
 * Carries four values (Id, ProductType, IconImageUrl, Title), each assigned once in the
 * constructor, and gives the class value semantics. Two instances are equal only when their
 * runtime types are identical and all four values match. GetHashCode combines those same values so
 * the equality and hash stay consistent. The two implemented interfaces let the object stand in
 * wherever either is expected.
 */
using System;
using System.Buffers;
using System.Text.Json;
using Microsoft.Extensions.DependencyInjection;
using StrawberryShake.Serialization;
using StrawberryShake.Transport.Http;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class ProductSearchInline_Products_search_Items_ProductTutorial
         : global::System.IEquatable<ProductSearchInline_Products_search_Items_ProductTutorial>
        , IProductSearchInline_Products_search_Items_ProductTutorial
        , IProductSearchInline_Products_search_Items
    {
        public ProductSearchInline_Products_search_Items_ProductTutorial(
            string id,
            global::Dorbeza.BraveTo.ProductType productType,
            string iconImageUrl,
            string title)
        {
            Id = id;
            ProductType = productType;
            IconImageUrl = iconImageUrl;
            Title = title;
        }


        public string Id { get; }

        public global::Dorbeza.BraveTo.ProductType ProductType { get; }

        public string IconImageUrl { get; }

        public string Title { get; }

        /// <summary>
        /// After the null, reference and exact-type checks, compares the values with short-circuit
        /// &amp;&amp;. Strings use ordinal, case-sensitive comparison. Since Equals is called
        /// directly on Id, IconImageUrl and Title, a null in any of them on this instance throws a
        /// NullReferenceException instead of returning false.
        /// </summary>
        public virtual bool Equals(ProductSearchInline_Products_search_Items_ProductTutorial? other)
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

            return
                Id.Equals(other.Id) &&

                ProductType.Equals(other.ProductType) &&

                IconImageUrl.Equals(other.IconImageUrl) &&

                Title.Equals(other.Title);
        }

        /// <summary>
        /// Checks for null and an exact type match before the cast, so the cast cannot throw, and
        /// then reuses the typed comparison.
        /// </summary>
        public override bool Equals(object? obj)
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

            return Equals((ProductSearchInline_Products_search_Items_ProductTutorial)obj);
        }

        /// <summary>
        /// Seeds with 5 and XORs in 397 times each of the four hashes, with unchecked wrapping on
        /// overflow. Example: a single value hashing to 3 adds 1191, and 5 ^ 1191 = 1186. Equal
        /// instances always produce the same result, because the inputs are the values Equals
        /// compares.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                int hashCode = 5;

                hashCode ^= (397 * Id.GetHashCode());

                hashCode ^= (397 * ProductType.GetHashCode());

                hashCode ^= (397 * IconImageUrl.GetHashCode());

                hashCode ^= (397 * Title.GetHashCode());

                return hashCode;
            }
        }
    }
}
