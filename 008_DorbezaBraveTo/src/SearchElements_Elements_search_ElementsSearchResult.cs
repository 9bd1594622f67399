using System;
using System.Collections.Generic;

namespace Dorbeza.BraveTo
{
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class SearchElements_Elements_search_ElementsSearchResult
        : System.IEquatable<SearchElements_Elements_search_ElementsSearchResult>
        , ISearchElements_Elements_search_ElementsSearchResult
    {
        public SearchElements_Elements_search_ElementsSearchResult(
            IReadOnlyList<global::Dorbeza.BraveTo.ISearchElements_Elements_search_Genres> genres,
            IReadOnlyList<global::Dorbeza.BraveTo.ISearchElements_Elements_search_Instruments> instruments,
            IReadOnlyList<global::Dorbeza.BraveTo.ISearchElements_Elements_search_Tags> tags,
            int totalCount,
            IReadOnlyList<global::Dorbeza.BraveTo.ISearchElements_Elements_search_Items> items)
        {
            Genres = genres;
            Instruments = instruments;
            Tags = tags;
            TotalCount = totalCount;
            Items = items;
        }

        public IReadOnlyList<global::Dorbeza.BraveTo.ISearchElements_Elements_search_Genres> Genres { get; }
        public IReadOnlyList<global::Dorbeza.BraveTo.ISearchElements_Elements_search_Instruments> Instruments { get; }
        public IReadOnlyList<global::Dorbeza.BraveTo.ISearchElements_Elements_search_Tags> Tags { get; }
        public int TotalCount { get; }
        public IReadOnlyList<global::Dorbeza.BraveTo.ISearchElements_Elements_search_Items> Items { get; }
        public virtual bool Equals(SearchElements_Elements_search_ElementsSearchResult other)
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

            return global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Genres, other.Genres)
                && global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Instruments, other.Instruments)
                && global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Tags, other.Tags)
                && Equals(TotalCount, other.TotalCount)
                && global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Items, other.Items);
        }

        public override bool Equals(object obj)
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

            return Equals((SearchElements_Elements_search_ElementsSearchResult)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = 5;

                foreach (var item in Genres)
                {
                    hashCode ^= 397 * item.GetHashCode();
                }

                foreach (var item in Instruments)
                {
                    hashCode ^= 397 * item.GetHashCode();
                }

                foreach (var item in Tags)
                {
                    hashCode ^= 397 * item.GetHashCode();
                }

                hashCode ^= 397 * TotalCount.GetHashCode();

                foreach (var item in Items)
                {
                    hashCode ^= 397 * item.GetHashCode();
                }

                return hashCode;
            }
        }
    }
}
