/*
 * Holds four values (Id, ProductType, IconImageUrl, Title) that the constructor sets once and
 * nothing changes later, and gives the class value equality. The typed Equals compares the values
 * one by one, and the object overload funnels into it. GetHashCode folds the same four values, so
 * instances that compare equal also hash alike. The class implements both interfaces, so callers
 * can hold an instance through either one while equality still runs these overrides.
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
    public class ProductSearchInline_Products_search_Items_ProductLibrary
         : global::System.IEquatable<ProductSearchInline_Products_search_Items_ProductLibrary>
        , IProductSearchInline_Products_search_Items_ProductLibrary
        , IProductSearchInline_Products_search_Items
    {
        public ProductSearchInline_Products_search_Items_ProductLibrary(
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
        /// Returns false for null and true for the same reference before any value is read. The
        /// exact runtime-type check means an instance of a derived class never equals one of this
        /// class, even though the method is virtual. Id, IconImageUrl and Title are compared with
        /// string.Equals, which is ordinal and case-sensitive, and it is called on this side's
        /// values directly. So those three must be non-null here or the call throws a
        /// NullReferenceException.
        /// </summary>
        public virtual bool Equals(ProductSearchInline_Products_search_Items_ProductLibrary? other)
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

            return Equals((ProductSearchInline_Products_search_Items_ProductLibrary)obj);
        }

        /// <summary>
        /// Seeds with 5 and XORs in 397 times each value's hash. The unchecked block lets the
        /// multiplications wrap instead of throwing, even when the build checks overflow. Worked
        /// step: a value hashing to 1 turns 5 into 5 ^ 397 = 392.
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
