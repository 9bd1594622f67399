using System;
using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Transport.Http;
using Dorbeza;

namespace Dorbeza.BraveTo
{
    /// <summary>
    /// Application asset in a sounds page card.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public interface IDorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_Product_AppAssets
    {
        /// <summary>
        /// The type of asset
        /// </summary>
        global::Dorbeza.BraveTo.ApplicationAssetType AssetType { get; }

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
