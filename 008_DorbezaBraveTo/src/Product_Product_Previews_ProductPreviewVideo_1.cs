// Result-path class of the Product operation that its result factory builds (IProduct_Product_Previews_1).
#nullable enable
using System.Collections.Generic;
using Dorbeza.BraveTo.State;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial class Product_Product_Previews_ProductPreviewVideo_1 : IProduct_Product_Previews_1
    {
        public Product_Product_Previews_ProductPreviewVideo_1(
            string assetFileUrl)
        {
            AssetFileUrl = assetFileUrl;
        }

        public string AssetFileUrl { get; }
    }
}
