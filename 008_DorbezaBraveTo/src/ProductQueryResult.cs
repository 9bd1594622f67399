// The result class of the ProductQuery operation: the data its result factory builds for IProductQueryResult.
#nullable enable
using System.Collections.Generic;
using Dorbeza.BraveTo.State;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial class ProductQueryResult : IProductQueryResult
    {
        public ProductQueryResult(
            global::Dorbeza.BraveTo.IProductQuery_Products products)
        {
            Products = products;
        }

        public global::Dorbeza.BraveTo.IProductQuery_Products Products { get; }
    }
}
