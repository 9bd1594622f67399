// The result class of the ResolveProduct operation: the data its result factory builds for IResolveProductResult.
#nullable enable
using System.Collections.Generic;
using Dorbeza.BraveTo.State;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial class ResolveProductResult : IResolveProductResult
    {
        public ResolveProductResult(
            global::Dorbeza.BraveTo.IResolveProduct_Product product)
        {
            Product = product;
        }

        public global::Dorbeza.BraveTo.IResolveProduct_Product Product { get; }
    }
}
