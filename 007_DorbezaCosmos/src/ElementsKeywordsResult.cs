using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using StrawberryShake.Helper;

namespace Dorbeza.Cosmos
{
    [GeneratedCode("StrawberryShake", "12.15.2.0")]
    public class ElementsKeywordsResult
        : global::System.IEquatable<ElementsKeywordsResult>
        , IElementsKeywordsResult
    {
        
        
        public ElementsKeywordsResult(global::System.Collections.Generic.IReadOnlyList<IElementsKeywords_Elements_keywords> elements_Keywords)
        {
            Elements_keywords = elements_Keywords;
        }
        
        public global::System.Collections.Generic.IReadOnlyList<IElementsKeywords_Elements_keywords> Elements_keywords { get; }
        
        public virtual global::System.Boolean Equals(ElementsKeywordsResult other)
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
            
            return ComparisonHelper.SequenceEqual(Elements_keywords, other.Elements_keywords);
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
            
            return Equals((ElementsKeywordsResult)obj);
        }
        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                
                var hashCode = 5;
                foreach (var _tmp0 in Elements_keywords)
                {
                    hashCode ^= 397 * _tmp0.GetHashCode();
                }
            
                return hashCode;
            }
        }
    }
}
