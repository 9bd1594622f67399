/*
 * Names an operating system version and links to its numeric parts in OsVersionNumberData.
 * WinAppPropsData and WinEffectPropsData use it for MinSupportedVersion.
 */
using System.CodeDom.Compiler;
using StrawberryShake;
using StrawberryShake.Serialization;

namespace Dorbeza.BraveTo.State
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class OsVersionData 
    {
        public OsVersionData(
            string __typename,
            string? versionName = null,
            global::Dorbeza.BraveTo.State.OsVersionNumberData? versionNumber = null)
        {
            // A null __typename throws ArgumentNullException; VersionName and VersionNumber are
            // both optional and no check ties them together.
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
            VersionName = versionName;
            VersionNumber = versionNumber;
        }

        public string __typename { get; }

        public string? VersionName { get; }

        public global::Dorbeza.BraveTo.State.OsVersionNumberData? VersionNumber { get; }
    }
}
