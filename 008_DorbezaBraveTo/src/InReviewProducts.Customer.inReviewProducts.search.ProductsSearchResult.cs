/*
 * Wraps the list of items returned by a product search, where any entry may be null and each
 * non-null entry is some concrete class implementing the search-item interface. Equality compares
 * the item lists through ComparisonHelper.SequenceEqual after an exact-type check. The hash folds
 * in every item's hash, so equal results hash alike.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Extensions.DependencyInjection;
using StrawberryShake;
using StrawberryShake.Internal;
using StrawberryShake.Serialization;
using StrawberryShake.Transport;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute(
        "StrawberryShake",
        "14.0.0.0")]
    public class InReviewProducts_Customer_inReviewProducts_search_ProductsSearchResult
        : global::System.IEquatable<InReviewProducts_Customer_inReviewProducts_search_ProductsSearchResult>,
        IInReviewProducts_Customer_inReviewProducts_search_ProductsSearchResult,
        IInReviewProducts_Customer_inReviewProducts_search
    {
        /// <summary>
        /// The list is stored as given. GetHashCode iterates it without a null check, so items is
        /// expected to be non-null, while its entries may be null.
        /// </summary>
        public InReviewProducts_Customer_inReviewProducts_search_ProductsSearchResult(
            global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IInReviewProducts_Customer_inReviewProducts_search_Items?> items)
        {
            Items = items;
        }

        public global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IInReviewProducts_Customer_inReviewProducts_search_Items?> Items { get; }

        public virtual bool Equals(
            global::Dorbeza.BraveTo.InReviewProducts_Customer_inReviewProducts_search_ProductsSearchResult? other)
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

            // The whole comparison rests on ComparisonHelper.SequenceEqual over the two item
            // lists, with no further field to compare.
            return ComparisonHelper.SequenceEqual(Items, other.Items);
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

            return Equals((global::Dorbeza.BraveTo.InReviewProducts_Customer_inReviewProducts_search_ProductsSearchResult)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // The seed is 5, and each item XORs in 397 times its hash, with a null entry
                // contributing 0 and so leaving the hash unchanged. Since XOR ignores position,
                // [a, b] and [b, a] hash the same, and so do [a, null] and [a].
                int hashCode = 5;

                foreach (var item in Items)
                {
                    hashCode ^= 397 * (item?.GetHashCode() ?? 0);
                }

                return hashCode;
            }
        }
    }
}
