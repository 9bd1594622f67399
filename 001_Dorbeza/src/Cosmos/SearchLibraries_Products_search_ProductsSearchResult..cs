/*
 * Holds the result of a product search as an immutable value: the matched items and an integer
 * total count, which is stored separately from the length of the list. Equality compares the item
 * lists with ComparisonHelper.SequenceEqual and the counts by value. GetHashCode folds in every
 * item's hash and the count, so equal results hash alike.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using StrawberryShake;
using StrawberryShake.Internal;

namespace Dorbeza.Cosmos
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class SearchLibraries_Products_search_ProductsSearchResult
        : global::System.IEquatable<SearchLibraries_Products_search_ProductsSearchResult>
        , ISearchLibraries_Products_search_ProductsSearchResult
        , ISearchLibraries_Products_search
    {
        /// <summary>
        /// Items is stored as given and later enumerated by GetHashCode and passed to the sequence
        /// comparison, so it must not be null. TotalCount is not checked against Items.Count.
        /// </summary>
        public SearchLibraries_Products_search_ProductsSearchResult(
            global::System.Collections.Generic.IReadOnlyList<
                ISearchLibraries_Products_search_Items> items,
            int totalCount)
        {
            Items = items;
            TotalCount = totalCount;
        }

        public global::System.Collections.Generic.IReadOnlyList<ISearchLibraries_Products_search_Items> Items { get; }

        public int TotalCount { get; }

        public virtual bool Equals(SearchLibraries_Products_search_ProductsSearchResult? other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // Only the exact same runtime type can be equal, so a derived result type never
            // matches this one.
            if (other.GetType() != this.GetType())
            {
                return false;
            }

            // The item lists are compared as sequences rather than by reference, and each item is
            // a value-compared product. The count must also match.
            return
                ComparisonHelper.SequenceEqual(Items, other.Items) &&
                TotalCount.Equals(other.TotalCount);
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

            return Equals((SearchLibraries_Products_search_ProductsSearchResult)obj);
        }

        public override int GetHashCode()
        {
            // unchecked allows each 397 * hash term to wrap on overflow, and each term is XORed
            // into the seed 5.
            unchecked
            {
                var hashCode = 5;
                // An empty list leaves the seed untouched. Since an int hashes to itself, no items
                // and TotalCount 0 give 5 ^ 0 = 5, and TotalCount 1 gives 5 ^ 397 = 392.
                foreach (var item in Items)
                {
                    hashCode ^= 397 * ((item.GetHashCode()));
                }

                hashCode ^= 397 * TotalCount.GetHashCode();
                return hashCode;
            }
        }
    }
}
