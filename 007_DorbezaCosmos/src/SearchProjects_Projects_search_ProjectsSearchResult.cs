/*
 * Holds one page of project search results: the matched items plus a total count reported
 * alongside them. Equality requires the same items in the same order and the same count.
 * GetHashCode mixes each item's hash and the count.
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
    public class SearchProjects_Projects_search_ProjectsSearchResult
        : global::System.IEquatable<SearchProjects_Projects_search_ProjectsSearchResult>
        , ISearchProjects_Projects_search_ProjectsSearchResult
        , ISearchProjects_Projects_search
    {
        /// <summary>
        /// Stores the item list by reference and the count as given. Nothing ties TotalCount to
        /// Items.Count, so a page of 10 items may carry a TotalCount of 250.
        /// </summary>
        public SearchProjects_Projects_search_ProjectsSearchResult(global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.Cosmos.ISearchProjects_Projects_search_Items> items, int totalCount)
        {
            Items = items;
            TotalCount = totalCount;
        }

        public global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.Cosmos.ISearchProjects_Projects_search_Items> Items { get; }
        public int TotalCount { get; }

        public virtual bool Equals(SearchProjects_Projects_search_ProjectsSearchResult? other)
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

            // Items are compared as sequences, so each item's own value equality decides the
            // match. Two pages with the same items in a different order are not equal.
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

            return Equals((SearchProjects_Projects_search_ProjectsSearchResult)obj);
        }

        public override int GetHashCode()
        {
            var hashCode = 5;

            // Each item contributes 397 times its hash. With an empty list the value stays 5
            // before the count is added.
            foreach (var item in Items)
            {
                hashCode ^= 397 * item.GetHashCode();
            }

            // An int hashes to itself, so TotalCount = 3 XORs in 397 * 3 = 1191.
            hashCode ^= 397 * TotalCount.GetHashCode();

            return hashCode;
        }
    }
}
