using System.Runtime.InteropServices;
using System.Runtime.Versioning;

namespace Dorbeza.Client.Linux.Helpers;

[SupportedOSPlatform("linux")]
public static class Chmod
{
    /// <summary>
    /// Abstraction for linux shared system call for chmod
    ///  
    /// Reference User chmod manpages for specific usage info
    /// </summary>
    /// <param name="pathname"></param>
    /// <param name="mode"></param>
    /// <returns>
    /// Zero return value means no issues arose
    /// Negative value result from error
    /// </returns>
    [ DllImport( "libc" ) ]
    private static extern int chmod(string pathname, int mode);

    [ DllImport( "libc" ) ]
    private static extern uint getuid();

    /// <summary>
    /// Mode bits are passed straight to chmod; the path is relative to the current directory unless
    /// absolute.
    /// </summary>
    public static Result Set(string name, UnixPermission permissions)
    {
        var result = chmod(name, (int)permissions);
        
        // chmod returns -1 on failure; the specific errno is not read here.
        if ( result != 0 )
        {
            return new ErrorResult($"Could not set Unix socket permissions. Status: {result}");
        }
        
        return new SuccessResult();
    }

    /// <summary>
    /// Returns the real user id of this process, which may differ from the effective id.
    /// </summary>
    public static uint GetUID()
    {
        return getuid();
    }
}
