// The result class of the ElementsForPack operation: the data its result factory builds for IElementsForPackResult.
#nullable enable
using System.Collections.Generic;
using Dorbeza.BraveTo.State;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial class ElementsForPackResult : IElementsForPackResult
    {
        public ElementsForPackResult(
            global::Dorbeza.BraveTo.IElementsForPack_Elements_search elements_search)
        {
            Elements_search = elements_search;
        }

        public global::Dorbeza.BraveTo.IElementsForPack_Elements_search Elements_search { get; }
    }
}
