using System;
using System.CodeDom.Compiler;
using StrawberryShake.Helper;

namespace Dorbeza.Cosmos
{
    [GeneratedCode("StrawberryShake", "12.15.2.0")]
    public class SearchLibraries_Libraries_search_Items_LatestBetaVersion_Demos_LibraryDemo
        : global::System.IEquatable<SearchLibraries_Libraries_search_Items_LatestBetaVersion_Demos_LibraryDemo>
        , ISearchLibraries_Libraries_search_Items_LatestBetaVersion_Demos_LibraryDemo
        , ISearchLibraries_Libraries_search_Items_LatestBetaVersion_Demos
        , ILibraryDemo
    {
        
        
        public SearchLibraries_Libraries_search_Items_LatestBetaVersion_Demos_LibraryDemo(
            global::System.String title, 
            global::System.String type, 
            global::System.Boolean featured, 
            global::System.String url)
        {
            Title = title;
            Type = type;
            Featured = featured;
            Url = url;
        }
        
        public global::System.String Title { get; }
        
        public global::System.String Type { get; }
        
        public global::System.Boolean Featured { get; }
        
        public global::System.String Url { get; }
        
        public virtual global::System.Boolean Equals(SearchLibraries_Libraries_search_Items_LatestBetaVersion_Demos_LibraryDemo other)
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
            
            return Title.Equals(other.Title) && Type.Equals(other.Type) && Featured == other.Featured && Url.Equals(other.Url);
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
            
            return Equals((SearchLibraries_Libraries_search_Items_LatestBetaVersion_Demos_LibraryDemo)obj);
        }
        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                
                var hashCode = 5;
                hashCode ^= 397 * Title.GetHashCode();
                hashCode ^= 397 * Type.GetHashCode();
                hashCode ^= 397 * Featured.GetHashCode();
                hashCode ^= 397 * Url.GetHashCode();
            
                return hashCode;
            }
        }
    }
}
