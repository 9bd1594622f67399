using System;
using System.Runtime.InteropServices;
using System.Text;

namespace Dorbeza.Common.Interop;

/// <summary>
/// Manage strings passed into and out of unmanaged side
/// </summary>
public class NativeUtf8String : IDisposable
{
    /// <summary>
    /// Encodes the string as UTF-8, appends a zero terminator and copies the bytes to unmanaged
    /// memory. For example, "hé" takes 3 bytes plus 1 for the terminator. A '\0' inside str ends
    /// the string as native code reads it.
    /// </summary>
    public NativeUtf8String(string str)
    {
        var strBytes = Encoding.UTF8.GetBytes(str);
        
        Array.Resize(ref strBytes, strBytes.Length + 1);
        strBytes[strBytes.Length - 1] = 0;

        // Unmanaged memory is not collected by the garbage collector, and there is no finalizer.
        // Only Dispose frees it.
        var ptr = Marshal.AllocHGlobal(strBytes.Length);
        Marshal.Copy(strBytes, 0, ptr, strBytes.Length);

        Value = ptr;
    }

    public IntPtr Value { get; }

    public void Dispose()
    {
        Marshal.FreeHGlobal(Value);
    }

    /// <summary>
    /// Parse an already existing null terminated
    /// string pointer into a .NET string
    /// </summary>
    public static string Parse(IntPtr nativeUtf8Str)
    {
        //
        // Check null pointer
        if (nativeUtf8Str == IntPtr.Zero)
            return string.Empty;

        //
        // Search for null terminator
        int strLen = 0;

        // The pointer must reference a zero-terminated buffer. The scan counts bytes until the
        // first zero.
        while (Marshal.ReadByte(nativeUtf8Str, strLen) != 0)
            strLen++;

        //
        // Copy string bytes to new managed array
        var buffer = new byte[strLen];
        // Copies only the bytes; the native memory is not freed here and stays owned by the
        // caller.
        Marshal.Copy(nativeUtf8Str, buffer, 0, buffer.Length);

        return Encoding.UTF8.GetString(buffer);
    }
}
