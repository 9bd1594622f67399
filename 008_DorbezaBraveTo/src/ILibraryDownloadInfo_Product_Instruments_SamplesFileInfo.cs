using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Transport.Http;
using Dorbeza;

namespace Dorbeza.BraveTo
{
    /// <summary>
    /// Samples file of an instrument, with the same nullable shape as the definition file.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public interface ILibraryDownloadInfo_Product_Instruments_SamplesFileInfo
    {
        /// <summary>
        /// The URL to which to make request to get a new refreshed url to download file
        /// </summary>
        string? FileRefreshUrl { get; }

        /// <summary>
        /// The path where the file will be stored
        /// </summary>
        string? LocalPath { get; }

        /// <summary>
        /// The md5 checksum
        /// </summary>
        string? Md5Checksum { get; }
    }
}
