// Result-path class of the ApplicationDownloadInfo operation that its result factory builds (IApplicationDownloadInfo_Product_Assets).
#nullable enable
using System.Collections.Generic;
using Dorbeza.BraveTo.State;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial class ApplicationDownloadInfo_Product_Assets_ApplicationAssetInfo : IApplicationDownloadInfo_Product_Assets
    {
        /// <summary>
        /// The constructor stores the three values exactly as given, with no null or format checks.
        /// The getters only return them, so an instance never changes after it is built.
        /// </summary>
        public ApplicationDownloadInfo_Product_Assets_ApplicationAssetInfo(
            ApplicationAssetType assetType,
            string packageFileRefreshUrl,
            string version)
        {
            AssetType = assetType;
            PackageFileRefreshUrl = packageFileRefreshUrl;
            Version = version;
        }

        /// <summary>
        /// AssetType is assigned once, in the constructor, and keeps that value for the life of the
        /// object.
        /// </summary>
        public ApplicationAssetType AssetType { get; }

        public string PackageFileRefreshUrl { get; }

        public string Version { get; }
    }
}
