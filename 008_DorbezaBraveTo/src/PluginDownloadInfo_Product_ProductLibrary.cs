// Result-path class of the PluginDownloadInfo operation that its result factory builds (IPluginDownloadInfo_Product).
#nullable enable
using System.Collections.Generic;
using Dorbeza.BraveTo.State;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial class PluginDownloadInfo_Product_ProductLibrary : IPluginDownloadInfo_Product
    {
        public PluginDownloadInfo_Product_ProductLibrary(
)
        {

        }


    }
}
