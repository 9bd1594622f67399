// The result class of the SearchElements operation: the data its result factory builds for ISearchElementsResult.
#nullable enable
using System.Collections.Generic;
using Dorbeza.BraveTo.State;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial class SearchElementsResult : ISearchElementsResult
    {
        public SearchElementsResult(
            global::Dorbeza.BraveTo.ISearchElements_Elements_search elements_search)
        {
            Elements_search = elements_search;
        }

        public global::Dorbeza.BraveTo.ISearchElements_Elements_search Elements_search { get; }
    }
}
