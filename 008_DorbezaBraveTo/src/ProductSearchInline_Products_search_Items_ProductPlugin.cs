/*
 * Stores four values (Id, ProductType, IconImageUrl, Title) that are fixed at construction and
 * exposed only through getters. Equality and hashing are built from exactly these four, so two
 * separately built instances with matching values behave as one key in a dictionary or set. The
 * class implements two interfaces, so it can be held through either one without losing these
 * equality rules.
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
    public class ProductSearchInline_Products_search_Items_ProductPlugin
         : global::System.IEquatable<ProductSearchInline_Products_search_Items_ProductPlugin>
        , IProductSearchInline_Products_search_Items_ProductPlugin
        , IProductSearchInline_Products_search_Items
    {
        public ProductSearchInline_Products_search_Items_ProductPlugin(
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
        /// Null and same-reference cases are settled first, then an exact GetType match is
        /// required, so a derived instance never compares equal. The four values are then compared
        /// in order with short-circuit &amp;&amp;, and the first mismatch ends the check. Because
        /// Id, IconImageUrl and Title have Equals called on them directly, they must be non-null on
        /// this instance.
        /// </summary>
        public virtual bool Equals(ProductSearchInline_Products_search_Items_ProductPlugin? other)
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
        /// Rejects null and other runtime types before casting, so the cast to this class cannot
        /// fail. It then reuses the typed overload, keeping both paths to one set of rules.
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

            return Equals((ProductSearchInline_Products_search_Items_ProductPlugin)obj);
        }

        /// <summary>
        /// Uses the same four values as Equals, so equal instances get equal hashes. Each term is
        /// 397 times a value's hash, XORed into a seed of 5, and unchecked lets the products wrap
        /// on overflow. Example: a value with hash 2 adds 794, and 5 ^ 794 = 799.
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
