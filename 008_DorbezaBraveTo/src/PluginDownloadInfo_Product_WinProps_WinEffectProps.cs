// Result-path class of the PluginDownloadInfo operation that its result factory builds (IPluginDownloadInfo_Product_WinProps).
#nullable enable
using System.Collections.Generic;
using Dorbeza.BraveTo.State;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial class PluginDownloadInfo_Product_WinProps_WinEffectProps : IPluginDownloadInfo_Product_WinProps
    {
        /// <summary>
        /// The minimum supported version is nullable and stored without checks, so a null here
        /// means no minimum was given; when set, its OsVersion form holds an optional name and a
        /// required version number.
        /// </summary>
        public PluginDownloadInfo_Product_WinProps_WinEffectProps(
            global::Dorbeza.BraveTo.IPluginDownloadInfo_Product_WinProps_MinSupportedVersion? minSupportedVersion)
        {
            MinSupportedVersion = minSupportedVersion;
        }

        public global::Dorbeza.BraveTo.IPluginDownloadInfo_Product_WinProps_MinSupportedVersion? MinSupportedVersion { get; }
    }
}
