// The result class of the ProductSearchInline operation: the data its result factory builds for IProductSearchInlineResult.
#nullable enable
using System.Collections.Generic;
using Dorbeza.BraveTo.State;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial class ProductSearchInlineResult : IProductSearchInlineResult
    {
        public ProductSearchInlineResult(
            global::Dorbeza.BraveTo.IProductSearchInline_Products_search products_search)
        {
            Products_search = products_search;
        }

        public global::Dorbeza.BraveTo.IProductSearchInline_Products_search Products_search { get; }
    }
}
