// Result-path class of the LibraryDownloadInfo operation that its result factory builds (ILibraryDownloadInfo_Product).
#nullable enable
using System.Collections.Generic;
using Dorbeza.BraveTo.State;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial class LibraryDownloadInfo_Product_ProductPlugin : ILibraryDownloadInfo_Product
    {
        public LibraryDownloadInfo_Product_ProductPlugin(
)
        {

        }


    }
}
