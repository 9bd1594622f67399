/*
 * Root result of ILibraryDownloadInfoQuery. Product is non-null but typed by a base interface;
 * callers test for the library subtype to reach its instruments.
 */
using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Transport.Http;
using Dorbeza;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public interface ILibraryDownloadInfoResult
    {
        /// <summary>
        /// Fetches a single product by Id
        /// </summary>
        global::Dorbeza.BraveTo.ILibraryDownloadInfo_Product Product { get; }
    }
}
