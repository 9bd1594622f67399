/*
 * Wraps two Linux libc calls. Set passes a path and a numeric permission mode to chmod and turns
 * any nonzero return into an ErrorResult that carries that status. GetUID returns the calling
 * process's real user id.
 */
using System.Runtime.InteropServices;
using System.Runtime.Versioning;

namespace Dorbeza.Common.Helpers
{
    [SupportedOSPlatform("linux")]
    public static class Chmod
    {
        [DllImport("libc")]
        private static extern int chmod(string pathname, int mode);

        [DllImport("libc")]
        private static extern uint getuid();

        public static Result Set(string name, UnixPermission permissions)
        {
            var result = chmod(name, (int)permissions);

            if (result != 0)
                return new ErrorResult($"Could not set Unix socket permissions. Status: {result}");

            return new SuccessResult();
        }

        public static uint GetUID()
        {
            return getuid();
        }
    }
}
