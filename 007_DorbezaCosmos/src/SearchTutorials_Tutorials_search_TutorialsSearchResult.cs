/*
 * Holds one page of tutorial search results: the returned items and a total count supplied with
 * them. Two pages are equal only if they hold equal items in the same order and the same count.
 * The hash mixes in each item and then the count.
 */
#nullable enable
using System.Buffers;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Transport.Http;
using StrawberryShake.Serialization;
using StrawberryShake.Transport;

namespace Dorbeza.Cosmos
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "12.15.2.0")]
    public class SearchTutorials_Tutorials_search_TutorialsSearchResult
        : global::System.IEquatable<SearchTutorials_Tutorials_search_TutorialsSearchResult>
        , ISearchTutorials_Tutorials_search_TutorialsSearchResult
        , ISearchTutorials_Tutorials_search
    {
        /// <summary>
        /// Keeps the list reference and the count. The count is not derived from the list, so it
        /// can exceed Items.Count, for example 10 items with a TotalCount of 42.
        /// </summary>
        public SearchTutorials_Tutorials_search_TutorialsSearchResult(global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.Cosmos.ISearchTutorials_Tutorials_search_Items> items, int totalCount)
        {
            Items = items;
            TotalCount = totalCount;
        }

        public global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.Cosmos.ISearchTutorials_Tutorials_search_Items> Items { get; }
        public int TotalCount { get; }

        public virtual bool Equals(SearchTutorials_Tutorials_search_TutorialsSearchResult? other)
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

            // Sequence equality relies on each item's own Equals, so items of different concrete
            // types never match even with equal values.
            return global::StrawberryShake.Helper.ComparisonHelper.SequenceEqual(Items, other.Items) && TotalCount == other.TotalCount;
        }

        public override bool Equals(object? obj)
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

            return Equals((SearchTutorials_Tutorials_search_TutorialsSearchResult)obj);
        }

        public override int GetHashCode()
        {
            var hashCode = 5;

            // An empty page leaves the hash at 5 before the count. Reordered items give the same
            // hash, while Equals still tells them apart.
            foreach (var item in Items)
            {
                hashCode ^= 397 * item.GetHashCode();
            }

            // TotalCount = 42 XORs in 397 * 42 = 16674.
            hashCode ^= 397 * TotalCount.GetHashCode();

            return hashCode;
        }
    }
}
