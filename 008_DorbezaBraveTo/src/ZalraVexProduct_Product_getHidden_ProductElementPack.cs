// Result-path class of the ZalraVexProduct operation that its result factory builds (IZalraVexProduct_Product_getHidden).
#nullable enable
using System.Collections.Generic;
using Dorbeza.BraveTo.State;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial class ZalraVexProduct_Product_getHidden_ProductElementPack : IZalraVexProduct_Product_getHidden
    {
        public ZalraVexProduct_Product_getHidden_ProductElementPack(
)
        {

        }


    }
}
