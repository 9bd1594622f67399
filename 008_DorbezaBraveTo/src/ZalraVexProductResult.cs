// The result class of the ZalraVexProduct operation: the data its result factory builds for IZalraVexProductResult.
#nullable enable
using System.Collections.Generic;
using Dorbeza.BraveTo.State;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial class ZalraVexProductResult : IZalraVexProductResult
    {
        public ZalraVexProductResult(
            global::Dorbeza.BraveTo.IZalraVexProduct_Product_getHidden? product_getHidden)
        {
            Product_getHidden = product_getHidden;
        }

        public global::Dorbeza.BraveTo.IZalraVexProduct_Product_getHidden? Product_getHidden { get; }
    }
}
