using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Microsoft.Win32.SafeHandles;
using Dorbeza.Helpers;
using Dorbeza.Models;
using AppTheme = Dorbeza.Common.Models.AppTheme;
using SystemTheme = Dorbeza.Common.Models.SystemTheme;
using Dorbeza.Services;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using Windows.Win32;
using Windows.Win32.Foundation;
using Windows.Win32.Graphics.Gdi;
using Windows.Win32.Security;
using Windows.Win32.System.Power;
using Windows.Win32.UI.Shell;
using Windows.Win32.UI.WindowsAndMessaging;
using Point = System.Drawing.Point;

namespace Dorbeza.Interop
{
    /// <summary>
    /// Owns the single tray icon through the static _instance, along with a hidden 1x1 window. That
    /// window receives tray events, menu commands, taskbar restarts and theme changes.
    /// </summary>
    internal sealed class NotifyIcon : IDisposable
    {
        #region "Class Attributes"

        private const NOTIFY_ICON_DATA_FLAGS DEFAULT_FLAGS = NOTIFY_ICON_DATA_FLAGS.NIF_MESSAGE | NOTIFY_ICON_DATA_FLAGS.NIF_ICON | NOTIFY_ICON_DATA_FLAGS.NIF_TIP | NOTIFY_ICON_DATA_FLAGS.NIF_SHOWTIP;
        /// <summary>
        /// The shell sends this message to the message window for tray events. It must not collide
        /// with the other message IDs the window procedure checks.
        /// </summary>
        private const uint CallbackMessageId = 1025;

        private NOTIFYICONDATAW _notifyIconData;
        private bool _useNotificationIcons;
        private SafeFileHandle? _iconHandle;
        private readonly HWND _messageWindowHandle;
        private readonly HPOWERNOTIFY _powerNotifyHandle;
        /// <summary>
        /// Static so the delegate lives as long as any registered window class that points to it.
        /// The procedure reaches the object through _instance.
        /// </summary>
        private static readonly WNDPROC _onWindowMessageReceivedCallback = OnWindowMessageReceived;
        private readonly string _lightIconPath = "Assets/logo-light.ico";
        private readonly string _darkIconPath = "Assets/logo-dark.ico";
        private readonly string _lightNotificationIconPath = "Assets/logo-notification-light.ico";
        private readonly string _darkNotificationIconPath = "Assets/logo-notification-dark.ico";
        private readonly string _tooltip = "ZalraVex";
        /// <summary>
        /// Together with the message window handle, this identifies the icon for add, delete and
        /// rect queries. It must stay the same across rebuilds.
        /// </summary>
        private readonly uint _notifyIconIdentifier = 131586;
        private DestroyMenuSafeHandle? _contextMenuHandle;
        private uint _taskbarRestartMessageId;
        private bool _isIconCreated;
        private bool _disposing;
        private bool _disposed;

        private static NotifyIcon? _instance;

        /// <summary>
        /// Serializes icon rebuilds, which can come from theme changes, taskbar restarts and badge
        /// changes.
        /// </summary>
        private object _iconCreationLock = new object();

        #region "Right-Click Options"

        /// <summary>
        /// These menu IDs go through the same switch as tray mouse messages, so they must differ
        /// from WM_LBUTTONUP, WM_RBUTTONUP, WM_CONTEXTMENU and CallbackMessageId.
        /// </summary>
        public const uint CONTEXT_MSG_QUIT = 50001;
        public const uint CONTEXT_MSG_OPEN = 50002;

        #endregion

        #endregion

        #region "Injected Dependencies"

        private readonly ILogger<NotifyIcon> _logger;
        private readonly ZalraVexStateManager _stateManager;

        #endregion

        #region "Lifecycle Methods"

        /// <summary>
        /// Creates the notification icon, replacing any existing instance
        /// </summary>
        public static void CreateNotifyIcon(IServiceProvider serviceProvider)
        {
            // Destroy existing instance, if there is one
            if (_instance != null)
            {
                // Dispose sets _instance to null, so the check below then builds a fresh instance.
                DestroyNotifyIcon();
            }

            // Create new NotifyIcon class instance
            if (_instance == null)
            {
                _instance = new NotifyIcon(serviceProvider);
            }
        }

        /// <summary>
        /// Removes notification icons and sets the global instance to null. Once
        /// this function has been called, there's no recovering
        /// so a new object would need created from scratch.
        /// </summary>
        public static void DestroyNotifyIcon()
        {
            if (_instance != null)
            {
                _instance.Dispose();
            }
        }

        public static void ShowNotificationBadge(bool showBadge)
        {
            if (_instance == null)
            {
                return;
            }

            // Does nothing when the badge state is unchanged, which avoids reloading the icon and
            // re-adding it.
            if (_instance._useNotificationIcons == showBadge)
            {
                return;
            }

            _instance._useNotificationIcons = showBadge;
            // The whole icon is rebuilt because both the image and the tooltip depend on the badge
            // state.
            _instance.CreateIcon();
        }

        private NotifyIcon(IServiceProvider serviceProvider)
        {
            _logger = serviceProvider.GetRequiredService<ILogger<NotifyIcon>>();
            _stateManager = serviceProvider.GetRequiredService<ZalraVexStateManager>();
            // Removed again in Dispose.
            _stateManager.ItemStateChanged += StateManager_ItemStateChanged;

            // Create a background message handling window
            _messageWindowHandle = CreateMessageWindow();

            // Setup power notifications
            _powerNotifyHandle = PInvoke.RegisterSuspendResumeNotification((HANDLE)_messageWindowHandle, REGISTER_NOTIFICATION_FLAGS.DEVICE_NOTIFY_WINDOW_HANDLE);

            // Setup the notification icon
            CreateIcon();
        }

        /// <summary>
        /// Setup a notification icon in the system tray
        /// https://learn.microsoft.com/en-us/windows/win32/api/shellapi/nf-shellapi-shell_notifyiconw
        /// </summary>
        private void CreateIcon()
        {
            lock (_iconCreationLock)
            {
                // Destroy preexisting icon resource
                DestroyIcon();

                // Load a resource as an icon
                if (ThemeHelper.GetWindowsSystemTheme() == SystemTheme.Dark)
                {
                    // Light Icon
                    _iconHandle = PInvoke.LoadImage(null, _useNotificationIcons ? _lightNotificationIconPath : _lightIconPath, GDI_IMAGE_TYPE.IMAGE_ICON, 0, 0, IMAGE_FLAGS.LR_DEFAULTSIZE | IMAGE_FLAGS.LR_LOADFROMFILE | IMAGE_FLAGS.LR_SHARED);
                }
                else
                {
                    // Dark Icon
                    _iconHandle = PInvoke.LoadImage(null, _useNotificationIcons ? _darkNotificationIconPath : _darkIconPath, GDI_IMAGE_TYPE.IMAGE_ICON, 0, 0, IMAGE_FLAGS.LR_DEFAULTSIZE | IMAGE_FLAGS.LR_LOADFROMFILE | IMAGE_FLAGS.LR_SHARED);
                }

                // Ensure that the tooltip is less than 128 characters (+1 for the
                // null terminating character)
                string strippedText = _tooltip;

                if (_useNotificationIcons)
                {
                    // In English this is "ZalraVex (Updates Available)", 27 characters, well under
                    // the limit. Only a long translation gets cut.
                    strippedText = $"{_tooltip} ({L.Localized("Updates Available")})";
                }

                if (strippedText.Length > 128)
                {
                    strippedText = strippedText.Substring(0, 128);
                }

                // Allocate notifyicondata
                _notifyIconData = new NOTIFYICONDATAW
                {
                    cbSize = (uint)Marshal.SizeOf(_notifyIconData),
                    uFlags = DEFAULT_FLAGS,
                    hWnd = _messageWindowHandle,
                    uID = _notifyIconIdentifier,
                    uCallbackMessage = CallbackMessageId,
                    hIcon = (HICON)_iconHandle.DangerousGetHandle(),
                    szTip = strippedText,
                    Anonymous = new NOTIFYICONDATAW._Anonymous_e__Union { uVersion = 4 }
                };

                // Add the icon, looking for success (this function returns a BOOL
                // primitive, cast to a bool)
                _isIconCreated = PInvoke.Shell_NotifyIcon(NOTIFY_ICON_MESSAGE.NIM_ADD, in _notifyIconData);

                // Support modern callback signatures
                _ = PInvoke.Shell_NotifyIcon(NOTIFY_ICON_MESSAGE.NIM_SETVERSION, in _notifyIconData);
            }
        }

        // Removes the notification icon from the notification area(s)
        private void DestroyIcon()
        {
            // Nothing to delete when the add failed or the icon was already removed. This also
            // makes repeated calls harmless.
            if (!_isIconCreated)
            {
                return;
            }
            // Cleared before the delete, so a reentrant or repeated call returns early.
            _isIconCreated = false;
            _ = (bool)PInvoke.Shell_NotifyIcon(NOTIFY_ICON_MESSAGE.NIM_DELETE, in _notifyIconData);
            try
            {
                if (_iconHandle != null && !_iconHandle.IsInvalid)
                {
                    _iconHandle.Dispose();
                    // Nulled so the next CreateIcon loads a fresh handle.
                    _iconHandle = null;
                }
            }
            catch (Exception)
            {
                // Intentionally ignore exceptions here
            }
        }
        #endregion

        private void StateManager_ItemStateChanged(object? sender, ZalraVexStateManager.ItemStateChangedEventArgs e)
        {
            // The menu header shows the installed version, so it is rebuilt only when one of these
            // items changes.
            if (e.Id == CosmosID.DorbezaSampler || e.Id == CosmosID.ZalraVex)
            {
                // Rebuild the context menu
                RebuildContextMenu();
            }
        }

        private unsafe HWND CreateMessageWindow()
        {
            // The GUID gives each instance its own class name, so recreating the icon never
            // collides with an earlier registration.
            string name = $"ZalraVex_NotifyIcon_Handler_{Guid.NewGuid()}";

            WNDCLASSW wndClass = new WNDCLASSW
            {
                style = 0,
                lpfnWndProc = _onWindowMessageReceivedCallback,
                cbClsExtra = 0,
                cbWndExtra = 0,
                hInstance = new HINSTANCE(nint.Zero),
                hIcon = new HICON(nint.Zero),
                hCursor = new HCURSOR(nint.Zero),
                hbrBackground = new HBRUSH(nint.Zero)
            };

            // Register the class while its name strings are pinned, display any errors, and
            // request a create for a message handling window
            fixed (char* lpszMenuName = string.Empty)
            fixed (char* lpszClassName = name)
            {
                wndClass.lpszMenuName = lpszMenuName;
                wndClass.lpszClassName = lpszClassName;
                _ = PInvoke.RegisterClass(in wndClass);
            }

            // Explorer broadcasts this registered message when the taskbar restarts. Tray icons
            // are lost then and must be added again.
            _taskbarRestartMessageId = PInvoke.RegisterWindowMessage("TaskbarCreated");

            var hWnd = PInvoke.CreateWindowEx(WINDOW_EX_STYLE.WS_EX_LEFT, name, "", WINDOW_STYLE.WS_OVERLAPPED, 0, 0, 1, 1, new HWND(nint.Zero), null, null, null);

            // Throwing here fails the constructor, so _instance stays null.
            if (hWnd == nint.Zero)
            {
                _logger.LogError("Message window handle was not a valid pointer");
                throw new Win32Exception("Message window handle was not a valid pointer");
            }

            return hWnd;
        }

        private void RebuildContextMenu()
        {
            _logger.LogDebug("Rebuilding context menu...");

            // The old menu is freed before the new one is built. ShowContextMenu rebuilds it
            // lazily if it is still null.
            _contextMenuHandle?.Dispose();
            _contextMenuHandle = null;

            var appDorbezaVersion = Constants.AppDorbezaVersion;

            // A default version means the product is not installed.
            string dorbezaString = appDorbezaVersion == default(DorbezaVersion) ? L.Localized("Not Installed") : $"{appDorbezaVersion}";

            _contextMenuHandle = PInvoke.CreatePopupMenu_SafeHandle();
            // A grayed header line with ID 0, so it never produces one of the handled commands.
            _ = PInvoke.AppendMenu(_contextMenuHandle, MENU_ITEM_FLAGS.MF_GRAYED | MENU_ITEM_FLAGS.MF_HELP, 0, $"ZalraVex: {dorbezaString}");
            _ = PInvoke.AppendMenu(_contextMenuHandle, MENU_ITEM_FLAGS.MF_SEPARATOR, 0, null);
            _ = PInvoke.AppendMenu(_contextMenuHandle, MENU_ITEM_FLAGS.MF_BYCOMMAND, CONTEXT_MSG_OPEN, L.Localized("Open ZalraVex"));
            _ = PInvoke.AppendMenu(_contextMenuHandle, MENU_ITEM_FLAGS.MF_BYCOMMAND, CONTEXT_MSG_QUIT, L.Localized("Quit"));
        }

        // OnWindowMessageReceived is a callback invoked by Windows when a message is sent to our window
        // https://learn.microsoft.com/en-us/windows/win32/api/winuser/nc-winuser-wndproc
        // We implement this message handler to tell Windows "what to do" when certain events happen
        private static LRESULT OnWindowMessageReceived(HWND hWnd, uint messageId, WPARAM wParam, LPARAM lParam)
        {
            // Ensure our object instance was not destroyed before processing the message
            if (_instance != null)
            {
                // Handle the taskbar being restarted; recreate our icon
                if (messageId == _instance._taskbarRestartMessageId)
                {
                    // After a taskbar restart the old icon no longer exists. Clearing the flag
                    // skips NIM_DELETE before the icon is added again.
                    _instance._isIconCreated = false;
                    _instance.CreateIcon();
                }

                // We handle WM_COMMAND, when from a menu item
                if (messageId == PInvoke.WM_COMMAND)
                {
                    _instance.ProcessWindowMessage((uint)wParam);
                }

                // We handle this message to allow our callback message to be sent
                if (messageId == CallbackMessageId)
                {
                    // With uVersion 4, the low word of lParam carries the tray event, such as
                    // WM_LBUTTONUP or WM_CONTEXTMENU.
                    _instance.ProcessWindowMessage((uint)lParam & 0xFFFF);
                }

                // Watch for Windows theme changed events
                // https://learn.microsoft.com/en-us/windows/win32/winmsg/wm-settingchange
                // Check for broadcast messages and if the message is about a configuration parameter
                // otherwise we'll be processing WM_SETTINGCHANGE messages that the UI Thread should have handled
                if (messageId == PInvoke.WM_SETTINGCHANGE && Marshal.PtrToStringAuto(lParam) == "ImmersiveColorSet")
                {
                    // Refresh the icon
                    _instance.CreateIcon();
                }
            }

            // Pass unhandled messages to the default window procedure
            // https://learn.microsoft.com/en-us/windows/win32/api/winuser/nf-winuser-defwindowproca#remarks
            return PInvoke.DefWindowProc(hWnd, messageId, wParam, lParam);
        }

        private RECT GetNotifyIconLocation()
        {
            var identifier = new NOTIFYICONIDENTIFIER
            {
                uID = _notifyIconIdentifier,
                hWnd = _messageWindowHandle,
            };
            // Set after construction because the size is taken from the struct itself.
            identifier.cbSize = (uint)Marshal.SizeOf(identifier);

            // Throws if the shell cannot report a rect for this icon, for example when the icon is
            // not present.
            PInvoke.Shell_NotifyIconGetRect(identifier, out RECT iconLocation).ThrowOnFailure();

            return iconLocation;
        }

        private unsafe void ProcessWindowMessage(uint param)
        {
            // One switch handles both menu command IDs and tray mouse events, so all case values
            // must be distinct.
            switch (param)
            {
                case NotifyIcon.CONTEXT_MSG_QUIT:
                    App.Current.Exit();
                    break;

                case PInvoke.WM_LBUTTONUP: // Left-click on the icon
                case CallbackMessageId:
                case NotifyIcon.CONTEXT_MSG_OPEN:
                    App.Current.DorbezaWindow?.ActivateWindowWithDefaultArguments();
                    break;

                // For keyboard activation there is no cursor position, so the menu opens at the
                // icon's top-left corner.
                case PInvoke.WM_CONTEXTMENU:
                    // Keyboard activation of context menu
                    var location = GetNotifyIconLocation();
                    var point = new Point(location.left, location.top);
                    ShowContextMenu(point);

                    break;

                case PInvoke.WM_RBUTTONUP: // Right-click on the icon.
                    {
                        // The context menu should just be shown at the mouse
                        // position
                        Point cursorPoint;
                        // Screen coordinates, which is what TrackPopupMenuEx expects.
                        _ = PInvoke.GetCursorPos(&cursorPoint);
                        ShowContextMenu(cursorPoint);
                    }
                    break;
            }
        }

        private void ShowContextMenu(Point p)
        {
            // Supposed to be a bugfix, make window to appear in-focus and process
            // menu dismissal (by default they don't!)
            _ = PInvoke.SetForegroundWindow(_messageWindowHandle);

            TRACK_POPUP_MENU_FLAGS uFlags = default;

            // The menu is built lazily when no item state change has built it yet.
            if (_contextMenuHandle == null)
            {
                RebuildContextMenu();
            }

            _ = PInvoke.TrackPopupMenuEx(_contextMenuHandle, (uint)uFlags, p.X, p.Y, _messageWindowHandle, null);
            // A benign message after the menu returns forces the task switch the shell needs, so
            // the next menu opens and dismisses correctly.
            _ = PInvoke.PostMessage(_messageWindowHandle, PInvoke.WM_NULL, default, default);
        }

        public void Dispose()
        {
            // Guards against reentry and a second dispose. The finalizer also calls Dispose.
            if (_disposing || _disposed)
            {
                return;
            }

            try
            {
                _disposing = true;

                _stateManager.ItemStateChanged -= StateManager_ItemStateChanged;

                _contextMenuHandle?.Dispose();

                if (!_powerNotifyHandle.IsNull)
                {
                    PInvoke.UnregisterSuspendResumeNotification(_powerNotifyHandle);
                }

                PInvoke.DestroyWindow(_messageWindowHandle);
                DestroyIcon();
                // Once _instance is null, the window procedure ignores later messages and
                // CreateNotifyIcon can build a new instance.
                _instance = null;
            }
            finally
            {
                // The object is marked disposed even if a step above throws, so cleanup is never
                // retried.
                _disposing = false;
                _disposed = true;
                GC.SuppressFinalize(this);
            }
        }

        /// <summary>
        /// Runs only if Dispose was never called, because Dispose suppresses finalization.
        /// </summary>
        ~NotifyIcon()
        {
            Dispose();
        }
    }
}
