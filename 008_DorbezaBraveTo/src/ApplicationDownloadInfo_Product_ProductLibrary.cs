// Result-path class of the ApplicationDownloadInfo operation that its result factory builds (IApplicationDownloadInfo_Product).
#nullable enable
using System.Collections.Generic;
using Dorbeza.BraveTo.State;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial class ApplicationDownloadInfo_Product_ProductLibrary : IApplicationDownloadInfo_Product
    {
        public ApplicationDownloadInfo_Product_ProductLibrary(
)
        {

        }


    }
}
