// Result-path class of the ApplicationDownloadInfo operation that its result factory builds (IApplicationDownloadInfo_Product_WinProps_MinSupportedVersion).
#nullable enable
using System.Collections.Generic;
using Dorbeza.BraveTo.State;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial class ApplicationDownloadInfo_Product_WinProps_MinSupportedVersion_OsVersion : IApplicationDownloadInfo_Product_WinProps_MinSupportedVersion
    {
        /// <summary>
        /// Stores both arguments as given, with no check or conversion, so the object holds exactly
        /// what the result factory passes in.
        /// </summary>
        public ApplicationDownloadInfo_Product_WinProps_MinSupportedVersion_OsVersion(
            string versionName,
            IApplicationDownloadInfo_Product_WinProps_MinSupportedVersion_VersionNumber versionNumber)
        {
            VersionName = versionName;
            VersionNumber = versionNumber;
        }

        /// <summary>
        /// Get-only and set once in the constructor, so the version name cannot change after
        /// construction.
        /// </summary>
        public string VersionName { get; }

        /// <summary>
        /// Typed by the interface rather than a class, so any implementer, such as the
        /// OsVersionNumber class, can be held here.
        /// </summary>
        public IApplicationDownloadInfo_Product_WinProps_MinSupportedVersion_VersionNumber VersionNumber { get; }
    }
}
