/*
 * Keeps an immutable set of four values (Id, ProductType, IconImageUrl, Title) and defines value
 * equality over them. The typed Equals does the comparison, the object overload checks the type
 * and delegates to it, and GetHashCode mixes the same values. As a result, equal instances agree
 * in hash-based collections. Two interfaces are implemented, so the object can be passed wherever
 * either one is expected.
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
    public class ProductSearchInline_Products_search_Items_ProductProject
         : global::System.IEquatable<ProductSearchInline_Products_search_Items_ProductProject>
        , IProductSearchInline_Products_search_Items_ProductProject
        , IProductSearchInline_Products_search_Items
    {
        public ProductSearchInline_Products_search_Items_ProductProject(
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
        /// The order of checks matters: null first, so that other.GetType() cannot throw, then the
        /// reference shortcut, then the exact type match. Only after these are the values compared.
        /// Id, IconImageUrl and Title must be non-null on this side, because their Equals is
        /// invoked on them directly.
        /// </summary>
        public virtual bool Equals(ProductSearchInline_Products_search_Items_ProductProject? other)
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
        /// Guards null and a different runtime type before the cast, then hands off to the typed
        /// Equals. This keeps object-based and typed comparisons consistent.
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

            return Equals((ProductSearchInline_Products_search_Items_ProductProject)obj);
        }

        /// <summary>
        /// Because every term uses the same multiplier and XOR is commutative, the result does not
        /// depend on the order in which the values are mixed. The unchecked block lets 397 times a
        /// large hash wrap rather than throw. Example: a single value hashing to 1 takes the seed 5
        /// to 5 ^ 397 = 392.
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
