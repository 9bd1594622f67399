/*
 * Plugin subtype of the download-info product. It holds the non-null list of assets and an
 * optional WinProps that holds the minimum supported version.
 */
using System.Collections.Generic;
using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Transport.Http;
using Dorbeza;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public interface IPluginDownloadInfo_Product_ProductPlugin : IPluginDownloadInfo_Product
    {
        IReadOnlyList<global::Dorbeza.BraveTo.IPluginDownloadInfo_Product_Assets> Assets { get; }

        global::Dorbeza.BraveTo.IPluginDownloadInfo_Product_WinProps? WinProps { get; }
    }
}
