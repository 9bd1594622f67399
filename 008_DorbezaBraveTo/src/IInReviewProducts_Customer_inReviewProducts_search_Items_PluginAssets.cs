using System;
using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Transport.Http;
using Dorbeza;

namespace Dorbeza.BraveTo
{
    /// <summary>
    /// Plugin asset of an in-review product.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public interface IInReviewProducts_Customer_inReviewProducts_search_Items_PluginAssets
    {
        /// <summary>
        /// The type of asset
        /// </summary>
        global::Dorbeza.BraveTo.PluginAssetType AssetType { get; }

        /// <summary>
        /// The package file size
        /// </summary>
        double? PackageFileSize { get; }

        /// <summary>
        /// The version of the asset
        /// </summary>
        string Version { get; }
    }
}
