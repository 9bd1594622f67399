/*
 * Structured version in which Major is always set and Minor and Patch are nullable; for example,
 * Major 2 with null Minor and Patch leaves the lower parts unknown rather than zero.
 */
using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Transport.Http;
using Dorbeza;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public interface IPluginDownloadInfo_Product_WinProps_MinSupportedVersion_VersionNumber
    {
        int Major { get; }

        int? Minor { get; }

        int? Patch { get; }
    }
}
