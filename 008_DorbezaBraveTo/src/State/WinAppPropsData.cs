/*
 * Holds the WinProps record of ProductApplicationData: a minimum supported OS version record, an
 * application id and an application file URL, all optional.
 */
using System.CodeDom.Compiler;
using StrawberryShake;
using StrawberryShake.Serialization;

namespace Dorbeza.BraveTo.State
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class WinAppPropsData 
    {
        public WinAppPropsData(
            string __typename,
            global::Dorbeza.BraveTo.State.OsVersionData? minSupportedVersion = null,
            string? applicationId = null,
            string? applicationFileUrl = null)
        {
            // Only __typename is checked. MinSupportedVersion may be null, or it may hold an
            // OsVersionData whose own name and number are null.
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
            MinSupportedVersion = minSupportedVersion;
            ApplicationId = applicationId;
            ApplicationFileUrl = applicationFileUrl;
        }

        public string? ApplicationFileUrl { get; }

        public string __typename { get; }

        public global::Dorbeza.BraveTo.State.OsVersionData? MinSupportedVersion { get; }

        public string? ApplicationId { get; }
    }
}
