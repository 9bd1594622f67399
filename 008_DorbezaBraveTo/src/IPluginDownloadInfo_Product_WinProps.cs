/*
 * Holds only the optional minimum supported version, so a null here or a null inside it both mean
 * no minimum was given.
 */
using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Transport.Http;
using Dorbeza;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public interface IPluginDownloadInfo_Product_WinProps
    {
        global::Dorbeza.BraveTo.IPluginDownloadInfo_Product_WinProps_MinSupportedVersion? MinSupportedVersion { get; }
    }
}
