/*
 * Defines Linux-only flag values for Unix file permission bits, which combine with bitwise OR into
 * a numeric file mode.
 */
using System.Runtime.Versioning;

namespace Dorbeza.Common.Helpers
{
    /// <summary>
    /// Bits match octal modes: UserRead|UserWrite|GroupRead|OtherRead = 420 = 0644.
    /// </summary>
    [SupportedOSPlatform("linux")]
    [Flags]
    public enum UnixPermission
    {
        /// <summary>
        /// Each class holds three bits, each one shifted three places from the next: user 256-64,
        /// group 32-8, other 4-1.
        /// </summary>
        UserRead = 256,
        UserWrite = 128,
        UserExecute = 64,
        GroupRead = 32,
        GroupWrite = 16,
        GroupExecute = 8,
        OtherRead = 4,
        OtherWrite = 2,
        OtherExecute = 1
    }
}
