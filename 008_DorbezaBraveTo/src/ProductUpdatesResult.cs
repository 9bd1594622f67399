/*
 * Wraps a single Products value and gives the wrapper value equality that defers entirely to that
 * value's own Equals and GetHashCode. When Products is a ProductUpdates_Products_ProductsResponse,
 * comparing two wrappers therefore goes on to compare its lists of items element by element.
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
    public class ProductUpdatesResult : global::System.IEquatable<ProductUpdatesResult>, IProductUpdatesResult
    {
        public ProductUpdatesResult(IProductUpdates_Products products)
        {
            Products = products;
        }

        
        public IProductUpdates_Products Products { get; }
        
        /// <summary>
        /// After the null, reference and exact-type checks, the result is whatever Products.Equals
        /// returns. Products is called directly, so it must be non-null on this instance.
        /// </summary>
        public virtual bool Equals(ProductUpdatesResult? other)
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
                Products.Equals(other.Products);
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

            return Equals((ProductUpdatesResult) obj);
        }

        /// <summary>
        /// The single term is 397 times Products' hash, XORed into 5 with unchecked wrapping.
        /// Example: if Products hashed to 1, the result would be 392.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                int hashCode = 5;
                
                hashCode ^= (397 * Products.GetHashCode());

                return hashCode;
            }
        }
    }
}
