using System.Collections.Generic;
using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Transport.Http;
using Dorbeza;

namespace Dorbeza.BraveTo
{
    /// <summary>
    /// Library variant of the download info product.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public interface ILibraryDownloadInfo_Product_ProductLibrary : ILibraryDownloadInfo_Product
    {
        /// <summary>
        /// The latest version of the product
        /// </summary>
        string LatestVersion { get; }

        /// <summary>
        /// Instruments in the library
        /// </summary>
        IReadOnlyList<global::Dorbeza.BraveTo.ILibraryDownloadInfo_Product_Instruments> Instruments { get; }
    }
}
