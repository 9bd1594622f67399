// Result-path class of the ApplicationDownloadInfo operation that its result factory builds (IApplicationDownloadInfo_Product_WinProps_MinSupportedVersion_VersionNumber).
#nullable enable
using System.Collections.Generic;
using Dorbeza.BraveTo.State;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial class ApplicationDownloadInfo_Product_WinProps_MinSupportedVersion_VersionNumber_OsVersionNumber : IApplicationDownloadInfo_Product_WinProps_MinSupportedVersion_VersionNumber
    {
        /// <summary>
        /// Only major is required, and minor and patch are nullable: (10, null, null) keeps both as
        /// null, which stays distinct from (10, 0, 0).
        /// </summary>
        public ApplicationDownloadInfo_Product_WinProps_MinSupportedVersion_VersionNumber_OsVersionNumber(
            int major,
            System.Nullable<int> minor,
            System.Nullable<int> patch)
        {
            Major = major;
            Minor = minor;
            Patch = patch;
        }

        /// <summary>
        /// Always present as a plain int, and no range check is made, so any int, including a
        /// negative one, is stored as given.
        /// </summary>
        public int Major { get; }

        /// <summary>
        /// Null means no minor part was supplied, so reading Value without checking HasValue first
        /// throws.
        /// </summary>
        public System.Nullable<int> Minor { get; }

        public System.Nullable<int> Patch { get; }
    }
}
