using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using StrawberryShake.Helper;

namespace Dorbeza.Cosmos
{
    [GeneratedCode("StrawberryShake", "12.15.2.0")]
    public class SearchLibraries_Libraries_search_LibrariesSearchResult
        : global::System.IEquatable<SearchLibraries_Libraries_search_LibrariesSearchResult>
        , ISearchLibraries_Libraries_search_LibrariesSearchResult
        , ISearchLibraries_Libraries_search
    {
        
        
        public SearchLibraries_Libraries_search_LibrariesSearchResult(global::System.Collections.Generic.IReadOnlyList<ISearchLibraries_Libraries_search_Items> items, global::System.Int32 totalCount)
        {
            Items = items;
            TotalCount = totalCount;
        }
        
        public global::System.Collections.Generic.IReadOnlyList<ISearchLibraries_Libraries_search_Items> Items { get; }
        
        public global::System.Int32 TotalCount { get; }
        
        public virtual global::System.Boolean Equals(SearchLibraries_Libraries_search_LibrariesSearchResult other)
        {
            if (other == null)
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
            
            return ComparisonHelper.SequenceEqual(Items, other.Items) && TotalCount == other.TotalCount;
        }
        public override global::System.Boolean Equals(global::System.Object obj)
        {
            if (obj == null)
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
            
            return Equals((SearchLibraries_Libraries_search_LibrariesSearchResult)obj);
        }
        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                
                var hashCode = 5;
                foreach (var _tmp0 in Items)
                {
                    hashCode ^= 397 * _tmp0.GetHashCode();
                }
                hashCode ^= 397 * TotalCount.GetHashCode();
            
                return hashCode;
            }
        }
    }
}
