/*
 * Minimum supported version, given as an optional display name plus a non-null structured number.
 * The number can be used even when VersionName is null.
 */
using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Transport.Http;
using Dorbeza;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public interface IPluginDownloadInfo_Product_WinProps_MinSupportedVersion
    {
        string? VersionName { get; }

        global::Dorbeza.BraveTo.IPluginDownloadInfo_Product_WinProps_MinSupportedVersion_VersionNumber VersionNumber { get; }
    }
}
