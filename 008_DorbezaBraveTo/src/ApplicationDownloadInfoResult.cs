// The result class of the ApplicationDownloadInfo operation: the data its result factory builds for IApplicationDownloadInfoResult.
#nullable enable
using System.Collections.Generic;
using Dorbeza.BraveTo.State;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial class ApplicationDownloadInfoResult : IApplicationDownloadInfoResult
    {
        public ApplicationDownloadInfoResult(
            IApplicationDownloadInfo_Product product)
        {
            Product = product;
        }

        public IApplicationDownloadInfo_Product Product { get; }
    }
}
