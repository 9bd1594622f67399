// The result class of the PluginDownloadInfo operation: the data its result factory builds for IPluginDownloadInfoResult.
#nullable enable
using System.Collections.Generic;
using Dorbeza.BraveTo.State;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial class PluginDownloadInfoResult : IPluginDownloadInfoResult
    {
        public PluginDownloadInfoResult(
            global::Dorbeza.BraveTo.IPluginDownloadInfo_Product product)
        {
            Product = product;
        }

        public global::Dorbeza.BraveTo.IPluginDownloadInfo_Product Product { get; }
    }
}
