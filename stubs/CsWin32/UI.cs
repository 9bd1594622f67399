// Stands in for the Windows.Win32.UI.* / Graphics.Gdi / System.* types that Microsoft.Windows.CsWin32 generates.
using global::System.Runtime.InteropServices;
using Windows.Win32.Foundation;

namespace Windows.Win32.Graphics.Gdi
{
    public readonly struct HBRUSH
    {
        public readonly nint Value;
        public HBRUSH(nint value) => Value = value;
    }

    public readonly struct HMONITOR
    {
        public readonly nint Value;
        public HMONITOR(nint value) => Value = value;
        public static explicit operator HMONITOR(nint value) => new(value);
    }
}

namespace Windows.Win32.UI.HiDpi
{
    public enum MONITOR_DPI_TYPE
    {
        MDT_EFFECTIVE_DPI = 0,
        MDT_ANGULAR_DPI = 1,
        MDT_RAW_DPI = 2,
        MDT_DEFAULT = 0,
    }
}

namespace Windows.Win32.Security
{
    [StructLayout(LayoutKind.Sequential)]
    public unsafe struct SECURITY_ATTRIBUTES
    {
        public uint nLength;
        public void* lpSecurityDescriptor;
        public BOOL bInheritHandle;
    }
}

namespace Windows.Win32.System.Power
{
    public readonly struct HPOWERNOTIFY
    {
        public readonly nint Value;
        public HPOWERNOTIFY(nint value) => Value = value;
        public bool IsNull => Value == default;
    }

    public enum REGISTER_NOTIFICATION_FLAGS : uint
    {
        DEVICE_NOTIFY_WINDOW_HANDLE = 0,
        DEVICE_NOTIFY_SERVICE_HANDLE = 1,
    }
}

namespace Windows.Win32.System.SystemServices
{
    public enum SERVICE_ERROR : uint
    {
        SERVICE_ERROR_IGNORE = 0,
        SERVICE_ERROR_NORMAL = 1,
        SERVICE_ERROR_SEVERE = 2,
        SERVICE_ERROR_CRITICAL = 3,
    }
}

namespace Windows.Win32.System.Services
{
    public readonly struct SC_HANDLE
    {
        public readonly nint Value;
        public SC_HANDLE(nint value) => Value = value;
        public static implicit operator nint(SC_HANDLE value) => value.Value;
        public static explicit operator SC_HANDLE(nint value) => new(value);
    }

    public enum SERVICE_STATUS_CURRENT_STATE : uint
    {
        SERVICE_STOPPED = 1,
        SERVICE_START_PENDING = 2,
        SERVICE_STOP_PENDING = 3,
        SERVICE_RUNNING = 4,
        SERVICE_CONTINUE_PENDING = 5,
        SERVICE_PAUSE_PENDING = 6,
        SERVICE_PAUSED = 7,
    }

    [Flags]
    public enum SERVICE_ACCESS_RIGHTS : uint
    {
        SERVICE_QUERY_CONFIG = 0x0001,
        SERVICE_CHANGE_CONFIG = 0x0002,
        SERVICE_QUERY_STATUS = 0x0004,
        SERVICE_ENUMERATE_DEPENDENTS = 0x0008,
        SERVICE_START = 0x0010,
        SERVICE_STOP = 0x0020,
        SERVICE_PAUSE_CONTINUE = 0x0040,
        SERVICE_INTERROGATE = 0x0080,
        SERVICE_USER_DEFINED_CONTROL = 0x0100,
    }

    public enum SC_STATUS_TYPE
    {
        SC_STATUS_PROCESS_INFO = 0,
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct SERVICE_STATUS
    {
        public uint dwServiceType;
        public SERVICE_STATUS_CURRENT_STATE dwCurrentState;
        public uint dwControlsAccepted;
        public uint dwWin32ExitCode;
        public uint dwServiceSpecificExitCode;
        public uint dwCheckPoint;
        public uint dwWaitHint;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct SERVICE_STATUS_PROCESS
    {
        public uint dwServiceType;
        public SERVICE_STATUS_CURRENT_STATE dwCurrentState;
        public uint dwControlsAccepted;
        public uint dwWin32ExitCode;
        public uint dwServiceSpecificExitCode;
        public uint dwCheckPoint;
        public uint dwWaitHint;
        public uint dwProcessId;
        public uint dwServiceFlags;
    }
}

namespace Windows.Win32.UI.WindowsAndMessaging
{
    public readonly struct HICON
    {
        public readonly nint Value;
        public HICON(nint value) => Value = value;
        public static explicit operator HICON(nint value) => new(value);
    }

    public readonly struct HCURSOR
    {
        public readonly nint Value;
        public HCURSOR(nint value) => Value = value;
    }

    public delegate LRESULT WNDPROC(HWND hWnd, uint msg, WPARAM wParam, LPARAM lParam);

    [StructLayout(LayoutKind.Sequential)]
    public unsafe struct WNDCLASSW
    {
        public uint style;
        public WNDPROC lpfnWndProc;
        public int cbClsExtra;
        public int cbWndExtra;
        public HINSTANCE hInstance;
        public HICON hIcon;
        public HCURSOR hCursor;
        public Windows.Win32.Graphics.Gdi.HBRUSH hbrBackground;
        public char* lpszMenuName;
        public char* lpszClassName;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct MINMAXINFO
    {
        public global::System.Drawing.Point ptReserved;
        public global::System.Drawing.Point ptMaxSize;
        public global::System.Drawing.Point ptMaxPosition;
        public global::System.Drawing.Point ptMinTrackSize;
        public global::System.Drawing.Point ptMaxTrackSize;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct TPMPARAMS
    {
        public uint cbSize;
        public RECT rcExclude;
    }

    [Flags]
    public enum MESSAGEBOX_STYLE : uint
    {
        MB_OK = 0x0,
        MB_YESNO = 0x4,
        MB_ICONERROR = 0x10,
        MB_ICONWARNING = 0x30,
        MB_ICONINFORMATION = 0x40,
    }

    public enum MESSAGEBOX_RESULT
    {
        IDOK = 1,
        IDCANCEL = 2,
        IDYES = 6,
        IDNO = 7,
    }

    public enum SHOW_WINDOW_CMD
    {
        SW_HIDE = 0,
        SW_SHOWNORMAL = 1,
        SW_SHOW = 5,
    }

    [Flags]
    public enum WINDOW_EX_STYLE : uint
    {
        WS_EX_LEFT = 0,
    }

    [Flags]
    public enum WINDOW_STYLE : uint
    {
        WS_OVERLAPPED = 0,
    }

    [Flags]
    public enum MENU_ITEM_FLAGS : uint
    {
        MF_BYCOMMAND = 0x0,
        MF_GRAYED = 0x1,
        MF_SEPARATOR = 0x800,
        MF_HELP = 0x4000,
    }

    [Flags]
    public enum TRACK_POPUP_MENU_FLAGS : uint
    {
        TPM_LEFTALIGN = 0x0,
        TPM_RIGHTBUTTON = 0x2,
    }

    public enum GDI_IMAGE_TYPE : uint
    {
        IMAGE_BITMAP = 0,
        IMAGE_ICON = 1,
        IMAGE_CURSOR = 2,
    }

    [Flags]
    public enum IMAGE_FLAGS : uint
    {
        LR_DEFAULTSIZE = 0x40,
        LR_LOADFROMFILE = 0x10,
        LR_SHARED = 0x8000,
    }
}

namespace Windows.Win32.UI.Shell.PropertiesSystem
{
    [StructLayout(LayoutKind.Sequential)]
    public struct PROPERTYKEY
    {
        public Guid fmtid;
        public uint pid;
    }
}

namespace Windows.Win32.UI.Shell
{
    using Windows.Win32.UI.Shell.PropertiesSystem;
    using Windows.Win32.UI.WindowsAndMessaging;

    public delegate LRESULT SUBCLASSPROC(HWND hWnd, uint uMsg, WPARAM wParam, LPARAM lParam, nuint uIdSubclass, nuint dwRefData);

    [Flags]
    public enum NOTIFY_ICON_DATA_FLAGS : uint
    {
        NIF_MESSAGE = 0x1,
        NIF_ICON = 0x2,
        NIF_TIP = 0x4,
        NIF_STATE = 0x8,
        NIF_INFO = 0x10,
        NIF_GUID = 0x20,
        NIF_REALTIME = 0x40,
        NIF_SHOWTIP = 0x80,
    }

    public enum NOTIFY_ICON_MESSAGE : uint
    {
        NIM_ADD = 0,
        NIM_MODIFY = 1,
        NIM_DELETE = 2,
        NIM_SETFOCUS = 3,
        NIM_SETVERSION = 4,
    }

    [Flags]
    public enum KNOWN_FOLDER_FLAG : uint
    {
        KF_FLAG_DEFAULT = 0,
    }

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
    public struct NOTIFYICONDATAW
    {
        public uint cbSize;
        public HWND hWnd;
        public uint uID;
        public NOTIFY_ICON_DATA_FLAGS uFlags;
        public uint uCallbackMessage;
        public HICON hIcon;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 128)]
        public string szTip;
        public uint dwState;
        public uint dwStateMask;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
        public string szInfo;
        public _Anonymous_e__Union Anonymous;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string szInfoTitle;
        public uint dwInfoFlags;
        public Guid guidItem;
        public nint hBalloonIcon;

        [StructLayout(LayoutKind.Explicit)]
        public struct _Anonymous_e__Union
        {
            [FieldOffset(0)] public uint uTimeout;
            [FieldOffset(0)] public uint uVersion;
        }
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct NOTIFYICONIDENTIFIER
    {
        public uint cbSize;
        public HWND hWnd;
        public uint uID;
        public Guid guidItem;
    }

    [ComImport, Guid("43826d1e-e718-42ee-bc55-a1e261c37bfe"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IShellItem
    {
        void BindToHandler([MarshalAs(UnmanagedType.Interface)] object? pbc, in Guid bhid, in Guid riid, [MarshalAs(UnmanagedType.IUnknown)] out object ppv);
        void GetParent([MarshalAs(UnmanagedType.Interface)] out IShellItem ppsi);
        void GetDisplayName(uint sigdnName, out PWSTR ppszName);
        void GetAttributes(uint sfgaoMask, out uint psfgaoAttribs);
        void Compare([MarshalAs(UnmanagedType.Interface)] IShellItem psi, uint hint, out int piOrder);
    }

    [ComImport, Guid("7e9fb0d3-919f-4307-ab2e-9b1860310c93"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IShellItem2 : IShellItem
    {
        // IShellItem slots, repeated in vtable order.
        new void BindToHandler([MarshalAs(UnmanagedType.Interface)] object? pbc, in Guid bhid, in Guid riid, [MarshalAs(UnmanagedType.IUnknown)] out object ppv);
        new void GetParent([MarshalAs(UnmanagedType.Interface)] out IShellItem ppsi);
        new void GetDisplayName(uint sigdnName, out PWSTR ppszName);
        new void GetAttributes(uint sfgaoMask, out uint psfgaoAttribs);
        new void Compare([MarshalAs(UnmanagedType.Interface)] IShellItem psi, uint hint, out int piOrder);
        // IShellItem2 slots before GetString (not called, kept for the vtable layout).
        void GetPropertyStore(int flags, in Guid riid, [MarshalAs(UnmanagedType.IUnknown)] out object ppv);
        void GetPropertyStoreWithCreateObject(int flags, [MarshalAs(UnmanagedType.IUnknown)] object punkCreateObject, in Guid riid, [MarshalAs(UnmanagedType.IUnknown)] out object ppv);
        void GetPropertyStoreForKeys(nint rgKeys, uint cKeys, int flags, in Guid riid, [MarshalAs(UnmanagedType.IUnknown)] out object ppv);
        void GetPropertyDescriptionList(in PROPERTYKEY keyType, in Guid riid, [MarshalAs(UnmanagedType.IUnknown)] out object ppv);
        void Update([MarshalAs(UnmanagedType.Interface)] object pbc);
        void GetProperty(in PROPERTYKEY key, nint ppropvar);
        void GetCLSID(in PROPERTYKEY key, out Guid pclsid);
        void GetFileTime(in PROPERTYKEY key, out long pft);
        void GetInt32(in PROPERTYKEY key, out int pi);
        void GetString(in PROPERTYKEY key, out PWSTR ppsz);
        void GetUInt32(in PROPERTYKEY key, out uint pui);
        void GetUInt64(in PROPERTYKEY key, out ulong pull);
        void GetBool(in PROPERTYKEY key, out int pf);
    }

    [ComImport, Guid("70629033-e363-4a28-a567-0db78006e6d7"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public unsafe interface IEnumShellItems
    {
        void Next(uint celt, [MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.Interface, SizeParamIndex = 0), Out] IShellItem[] rgelt, uint* pceltFetched);
        void Skip(uint celt);
        void Reset();
        void Clone([MarshalAs(UnmanagedType.Interface)] out IEnumShellItems ppenum);
    }
}
