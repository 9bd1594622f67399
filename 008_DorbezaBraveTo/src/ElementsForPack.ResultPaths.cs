// Result-path interfaces of the ElementsForPack operation that the generated classes implement and the
// factories return; each lists the fields common to every type that implements it.
#nullable enable
using System.Collections.Generic;
using Dorbeza.BraveTo.State;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IElementsForPack_Elements_search_ElementsSearchResult : IElementsForPack_Elements_search
    {
        IReadOnlyList<IElementsForPack_Elements_search_Items> Items { get; }
        int TotalCount { get; }
    }

}
