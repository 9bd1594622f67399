/*
 * Holds the result of a product search: a list of items typed by a shared item interface, so any
 * product kind can appear in it, and a separate integer total count. The typed Equals compares the
 * items element by element through SequenceEqual, then the count. The object overload screens
 * null, identity and exact type first. GetHashCode mixes every item and the count so equal results
 * hash alike.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Serialization;
namespace Dorbeza.BraveTo
{
    /// <summary>
    /// Represents an object type in the schema.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class ProductSearch_Products_search_ProductsSearchResult
        : global::System.IEquatable<global::Dorbeza.BraveTo.ProductSearch_Products_search_ProductsSearchResult>
        , IProductSearch_Products_search_ProductsSearchResult
        , global::Dorbeza.BraveTo.IProductSearch_Products_search
    {
        /// <summary>
        /// Keeps both values as given; items must be non-null, because GetHashCode iterates it
        /// without a guard.
        /// </summary>
        public ProductSearch_Products_search_ProductsSearchResult(
            global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IProductSearch_Products_search_Items> items
            , int totalCount
        )
        {
            Items = items;
            TotalCount = totalCount;
        }

        public global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IProductSearch_Products_search_Items> Items { get; }

        public int TotalCount { get; }
        public virtual bool Equals(
            global::Dorbeza.BraveTo.ProductSearch_Products_search_ProductsSearchResult? other)
        {
            if (other is null)
            {
                return false;
            }
            if (object.ReferenceEquals(this, other))
            {
                return true;
            }
            if (other.GetType() != GetType())
            {
                return false;
            }

            // TotalCount is boxed by object.Equals and compared by value, so two results with
            // count 3 match on that field.
            return
                global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Items, other.Items) &&
                object.Equals(TotalCount, other.TotalCount);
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

            return Equals(
                (global::Dorbeza.BraveTo.ProductSearch_Products_search_ProductsSearchResult)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = (int)5;
                // Items are folded in by XOR, so their order does not change the hash and two
                // identical items cancel. With no items and TotalCount 3, the result is 5 ^ (397 *
                // 3) = 5 ^ 1191 = 1186.
                foreach (var item_Items in Items)
                {
                    hashCode ^= (int)(397 * item_Items.GetHashCode());
                }
                hashCode ^= (int)(397 * TotalCount.GetHashCode());
                return hashCode;
            }
        }
    }
}
