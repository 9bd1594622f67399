// Result-path interfaces of the ProductSearchInline operation that the generated classes implement and the
// factories return; each lists the fields common to every type that implements it.
#nullable enable
using System.Collections.Generic;
using Dorbeza.BraveTo.State;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IProductSearchInline_Products_search_Items
    {
        string IconImageUrl { get; }
        string Id { get; }
        ProductType ProductType { get; }
        string Title { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IProductSearchInline_Products_search_ProductsSearchResult : global::Dorbeza.BraveTo.IProductSearchInline_Products_search
    {
        IReadOnlyList<IProductSearchInline_Products_search_Items> Items { get; }
    }

}
