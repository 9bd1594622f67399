// Result-path class of the PluginDownloadInfo operation that its result factory builds (IPluginDownloadInfo_Product_ProductPlugin, IPluginDownloadInfo_Product).
#nullable enable
using System.Collections.Generic;
using Dorbeza.BraveTo.State;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial class PluginDownloadInfo_Product_ProductPlugin : IPluginDownloadInfo_Product_ProductPlugin, IPluginDownloadInfo_Product
    {
        /// <summary>
        /// Assets is a required list and WinProps is nullable; both are assigned as passed, so a
        /// plugin product may have an empty asset list and no WinProps at all.
        /// </summary>
        public PluginDownloadInfo_Product_ProductPlugin(
            IReadOnlyList<global::Dorbeza.BraveTo.IPluginDownloadInfo_Product_Assets> assets,
            global::Dorbeza.BraveTo.IPluginDownloadInfo_Product_WinProps? winProps)
        {
            Assets = assets;
            WinProps = winProps;
        }

        public IReadOnlyList<global::Dorbeza.BraveTo.IPluginDownloadInfo_Product_Assets> Assets { get; }

        /// <summary>
        /// When set, this leads on to MinSupportedVersion, which is itself nullable, and from an
        /// OsVersion to a VersionNumber that is not nullable.
        /// </summary>
        public global::Dorbeza.BraveTo.IPluginDownloadInfo_Product_WinProps? WinProps { get; }
    }
}
