/*
 * One downloadable plugin asset: its type, its version and a non-null refresh URL. Unlike the
 * assets on product cards, it has no package size.
 */
using System;
using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Transport.Http;
using Dorbeza;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public interface IPluginDownloadInfo_Product_Assets
    {
        global::Dorbeza.BraveTo.PluginAssetType AssetType { get; }

        string PackageFileRefreshUrl { get; }

        string Version { get; }
    }
}
