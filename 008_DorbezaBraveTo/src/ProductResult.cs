// The result class of the Product operation: the data its result factory builds for IProductResult.
#nullable enable
using System.Collections.Generic;
using Dorbeza.BraveTo.State;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial class ProductResult : IProductResult
    {
        public ProductResult(
            global::Dorbeza.BraveTo.IProduct_Product product)
        {
            Product = product;
        }

        public global::Dorbeza.BraveTo.IProduct_Product Product { get; }
    }
}
