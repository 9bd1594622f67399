/*
 * Shows native Windows message boxes with error, information or warning icons. Show passes the
 * app's main window as the owner when there is one, and the prompt variants return true only when
 * the user picks Yes.
 */
using Windows.Win32;
using Windows.Win32.Foundation;
using Windows.Win32.UI.WindowsAndMessaging;

namespace Dorbeza.Helpers;

internal static class Win32Dialog
{
    internal static MESSAGEBOX_RESULT Show(string title, string message, MESSAGEBOX_STYLE style)
    {
        var hWnd = App.Current?.DorbezaWindow?.Handle;
        // Without a window handle, a default HWND is passed and the box has no owner window;
        // MessageBox blocks until it is closed.
        return PInvoke.MessageBox(hWnd != null ? new HWND(hWnd.Value) : default, message, title, style);
    }

    public static void ShowError(string title, string message)
    {
        Show(title, message, MESSAGEBOX_STYLE.MB_ICONERROR);
    }

    public static void ShowInfo(string title, string message)
    {
        Show(title, message, MESSAGEBOX_STYLE.MB_ICONINFORMATION);
    }

    public static void ShowWarning(string title, string message)
    {
        Show(title, message, MESSAGEBOX_STYLE.MB_ICONWARNING);
    }

    public static bool ShowErrorPrompt(string title, string question)
    {
        var result = Show(title, question, MESSAGEBOX_STYLE.MB_YESNO | MESSAGEBOX_STYLE.MB_ICONERROR);

        return result == MESSAGEBOX_RESULT.IDYES;
    }

    public static bool ShowInfoPrompt(string title, string question)
    {
        var result = Show(title, question, MESSAGEBOX_STYLE.MB_YESNO | MESSAGEBOX_STYLE.MB_ICONINFORMATION);

        return result == MESSAGEBOX_RESULT.IDYES;
    }
}
