/*
 * Wraps the single search payload exposed as Products_search in an immutable value compared by
 * content, passing both equality and hashing through to that payload.
 */
using System;
using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Serialization;
namespace Dorbeza.BraveTo
{
    /// <summary>
    /// Represents an object type in the schema.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class ProductSearchResult
        : global::System.IEquatable<global::Dorbeza.BraveTo.ProductSearchResult>
        , IProductSearchResult
    {
        /// <summary>
        /// Keeps the reference as given; it must not be null, because Equals and GetHashCode call
        /// it directly and would throw NullReferenceException.
        /// </summary>
        public ProductSearchResult(
            global::Dorbeza.BraveTo.IProductSearch_Products_search products_Search
        )
        {
            Products_search = products_Search;
        }

        public global::Dorbeza.BraveTo.IProductSearch_Products_search Products_search { get; }
        public virtual bool Equals(
            global::Dorbeza.BraveTo.ProductSearchResult? other)
        {
            if (other is null)
            {
                return false;
            }
            if (object.ReferenceEquals(this, other))
            {
                return true;
            }
            // Only an instance of exactly this runtime type can match, so a derived instance
            // returns false here.
            if (other.GetType() != GetType())
            {
                return false;
            }

            return
                Products_search.Equals(other.Products_search);
        }

        public override bool Equals(
            object? obj)
        {
            if (obj is null)
            {
                return false;
            }
            if (object.ReferenceEquals(this, obj))
            {
                return true;
            }
            if (obj.GetType() != GetType())
            {
                return false;
            }

            // The cast is safe at this point because the exact type was already confirmed.
            return Equals(
                (global::Dorbeza.BraveTo.ProductSearchResult)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = (int)5;
                // With one field the result is simply 5 ^ (397 * payload hash), with the
                // multiplication wrapping on overflow inside unchecked.
                hashCode ^= (int)(397 * Products_search.GetHashCode());
                return hashCode;
            }
        }
    }
}
