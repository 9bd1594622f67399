/*
 * Holds the WinProps record of ProductPluginData: a minimum supported OS version record, an
 * application id and an AetherCoreFileUrl, all optional. It matches WinAppPropsData except that
 * this URL field takes the place of ApplicationFileUrl.
 */
using System.CodeDom.Compiler;
using StrawberryShake;
using StrawberryShake.Serialization;

namespace Dorbeza.BraveTo.State
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class WinEffectPropsData 
    {
        public WinEffectPropsData(
            string __typename,
            global::Dorbeza.BraveTo.State.OsVersionData? minSupportedVersion = null,
            string? applicationId = null,
            string? aetherCoreFileUrl = null)
        {
            // A null __typename throws ArgumentNullException; the other three arguments are stored
            // without checks.
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
            MinSupportedVersion = minSupportedVersion;
            ApplicationId = applicationId;
            AetherCoreFileUrl = aetherCoreFileUrl;
        }

        public string? AetherCoreFileUrl { get; }

        public string __typename { get; }

        public global::Dorbeza.BraveTo.State.OsVersionData? MinSupportedVersion { get; }

        public string? ApplicationId { get; }
    }
}
