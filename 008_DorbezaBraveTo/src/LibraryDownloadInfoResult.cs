// The result class of the LibraryDownloadInfo operation: the data its result factory builds for ILibraryDownloadInfoResult.
#nullable enable
using System.Collections.Generic;
using Dorbeza.BraveTo.State;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial class LibraryDownloadInfoResult : ILibraryDownloadInfoResult
    {
        public LibraryDownloadInfoResult(
            global::Dorbeza.BraveTo.ILibraryDownloadInfo_Product product)
        {
            Product = product;
        }

        public global::Dorbeza.BraveTo.ILibraryDownloadInfo_Product Product { get; }
    }
}
