using System.Runtime.Versioning;
using System.Security.Principal;

namespace Dorbeza.Helpers;

[SupportedOSPlatform("windows")]
public static class SecurityHelpers
{
    /// <summary>
    /// Whether the signed-in user's token holds the group with this SID (for example S-1-5-32-544,
    /// the built-in Administrators).
    /// </summary>
    public static bool IsCurrentUserInGroup(string sid)
    {
        using var identity = WindowsIdentity.GetCurrent();
        return identity.Groups?.Any(group => group.Value == sid) == true
               || new WindowsPrincipal(identity).IsInRole(new SecurityIdentifier(sid));
    }
}
