/*
 * Holds two lists fixed at construction: Items, whose elements can be any class implementing
 * IProductUpdates_Products_Items (such as the product item classes), and InvalidProductRefs.
 * Equality compares both lists with ComparisonHelper.SequenceEqual, which ends up calling each
 * element's own Equals. The hash combines every element's hash, so equal responses hash alike.
 */
using System;
using System.Buffers;
using System.Collections.Generic;
using System.Text.Json;
using Microsoft.Extensions.DependencyInjection;
using StrawberryShake.Serialization;
using StrawberryShake.Transport.Http;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class ProductUpdates_Products_ProductsResponse : global::System.IEquatable<ProductUpdates_Products_ProductsResponse>, IProductUpdates_Products_ProductsResponse, IProductUpdates_Products
    {
        public ProductUpdates_Products_ProductsResponse(global::System.Collections.Generic.IReadOnlyList<IProductUpdates_Products_Items> items, global::System.Collections.Generic.IReadOnlyList<IProductUpdates_Products_InvalidProductRefs> invalidProductRefs)
        {
            Items = items;
            InvalidProductRefs = invalidProductRefs;
        }

        
        public global::System.Collections.Generic.IReadOnlyList<IProductUpdates_Products_Items> Items { get; }
        
        public global::System.Collections.Generic.IReadOnlyList<IProductUpdates_Products_InvalidProductRefs> InvalidProductRefs { get; }
        
        public virtual bool Equals(ProductUpdates_Products_ProductsResponse? other)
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

            // Both lists must match through SequenceEqual. The check on InvalidProductRefs is
            // reached only if Items already matched.
            return 
                StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Items, other.Items) &&
                StrawberryShake.Internal.ComparisonHelper.SequenceEqual(InvalidProductRefs, other.InvalidProductRefs);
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

            return Equals((ProductUpdates_Products_ProductsResponse) obj);
        }

        /// <summary>
        /// Both lists are enumerated without a null check, so hashing needs them to be non-null.
        /// Empty lists leave the seed of 5 unchanged.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                int hashCode = 5;

                // Each element adds 397 times its hash by XOR, so element order has no effect. For
                // example, items hashing to 1 and 2 give 5 ^ 397 ^ 794 in either order.
                foreach (var item in Items)
                {
                    hashCode ^= (397 * item.GetHashCode());
                }
                
                foreach (var item in InvalidProductRefs)
                {
                    hashCode ^= (397 * item.GetHashCode());
                }

                return hashCode;
            }
        }
    }
}
