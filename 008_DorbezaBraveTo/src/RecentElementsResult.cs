// The result class of the RecentElements operation: the data its result factory builds for IRecentElementsResult.
#nullable enable
using System.Collections.Generic;
using Dorbeza.BraveTo.State;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial class RecentElementsResult : IRecentElementsResult
    {
        public RecentElementsResult(
            global::Dorbeza.BraveTo.IRecentElements_Elements_recent_search elements_recent_search)
        {
            Elements_recent_search = elements_recent_search;
        }

        public global::Dorbeza.BraveTo.IRecentElements_Elements_recent_search Elements_recent_search { get; }
    }
}
