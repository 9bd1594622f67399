// Result-path class of the ApplicationDownloadInfo operation that its result factory builds (IApplicationDownloadInfo_Product_WinProps).
#nullable enable
using System.Collections.Generic;
using Dorbeza.BraveTo.State;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial class ApplicationDownloadInfo_Product_WinProps_WinAppProps : IApplicationDownloadInfo_Product_WinProps
    {
        /// <summary>
        /// Wraps one minimum-supported-version object and stores it unchanged, with no null check.
        /// </summary>
        public ApplicationDownloadInfo_Product_WinProps_WinAppProps(
            IApplicationDownloadInfo_Product_WinProps_MinSupportedVersion minSupportedVersion)
        {
            MinSupportedVersion = minSupportedVersion;
        }

        /// <summary>
        /// Typed by the interface, so it can hold the OsVersion class or any other implementer;
        /// with no setter, the value is fixed at construction.
        /// </summary>
        public IApplicationDownloadInfo_Product_WinProps_MinSupportedVersion MinSupportedVersion { get; }
    }
}
