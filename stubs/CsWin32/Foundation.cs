// Stands in for the Windows.Win32.Foundation types that Microsoft.Windows.CsWin32 generates.
using global::System.Runtime.InteropServices;

namespace Windows.Win32.Foundation;

public readonly struct HWND : IEquatable<HWND>
{
    public readonly nint Value;
    public HWND(nint value) => Value = value;
    public static implicit operator nint(HWND value) => value.Value;
    public static explicit operator HWND(nint value) => new(value);
    public static explicit operator HANDLE(HWND value) => new(value.Value);
    public static bool operator ==(HWND left, HWND right) => left.Value == right.Value;
    public static bool operator !=(HWND left, HWND right) => !(left == right);
    public bool Equals(HWND other) => Value == other.Value;
    public override bool Equals(object? obj) => obj is HWND other && Equals(other);
    public override int GetHashCode() => Value.GetHashCode();
}

public readonly struct BOOL
{
    public readonly int Value;
    public BOOL(bool value) => Value = value ? 1 : 0;
    public static implicit operator bool(BOOL value) => value.Value != 0;
    public static implicit operator BOOL(bool value) => new(value);
}

public readonly struct HANDLE
{
    public readonly nint Value;
    public HANDLE(nint value) => Value = value;
    public static implicit operator nint(HANDLE value) => value.Value;
    public static explicit operator HANDLE(nint value) => new(value);
}

public readonly struct HINSTANCE
{
    public readonly nint Value;
    public HINSTANCE(nint value) => Value = value;
    public static implicit operator nint(HINSTANCE value) => value.Value;
}

public readonly struct LRESULT
{
    public readonly nint Value;
    public LRESULT(nint value) => Value = value;
    public static implicit operator nint(LRESULT value) => value.Value;
    public static explicit operator LRESULT(nint value) => new(value);
}

public readonly struct WPARAM
{
    public readonly nuint Value;
    public WPARAM(nuint value) => Value = value;
    public static implicit operator nuint(WPARAM value) => value.Value;
    public static implicit operator WPARAM(nuint value) => new(value);
}

public readonly struct LPARAM
{
    public readonly nint Value;
    public LPARAM(nint value) => Value = value;
    public static implicit operator nint(LPARAM value) => value.Value;
    public static implicit operator LPARAM(nint value) => new(value);
    public static explicit operator uint(LPARAM value) => (uint)value.Value;
}

public readonly struct HRESULT
{
    public readonly int Value;
    public HRESULT(int value) => Value = value;
    public static implicit operator int(HRESULT value) => value.Value;
    public static explicit operator HRESULT(int value) => new(value);
    public bool Succeeded => Value >= 0;
    public bool Failed => Value < 0;

    public HRESULT ThrowOnFailure()
    {
        Marshal.ThrowExceptionForHR(Value);
        return this;
    }
}

public unsafe readonly struct PWSTR
{
    public readonly char* Value;
    public PWSTR(char* value) => Value = value;
    public override string? ToString() => Value is null ? null : new string(Value);
}

public struct RECT
{
    public int left;
    public int top;
    public int right;
    public int bottom;
}

public enum WIN32_ERROR : uint
{
    ERROR_SUCCESS = 0,
    ERROR_SERVICE_ALREADY_RUNNING = 1056,
    ERROR_SERVICE_DISABLED = 1058,
    ERROR_SINGLETON_RESOURCE_INSTALLED_IN_ACTIVE_USER = 15653,
}
