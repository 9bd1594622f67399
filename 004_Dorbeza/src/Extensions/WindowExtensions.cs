/*
 * Gets the WinUI AppWindow for a XAML Window by going from its native window handle to a window
 * id.
 */
using Microsoft.UI;
using Microsoft.UI.Windowing;

using WinRT.Interop;

namespace Dorbeza.Extensions;

public static class WindowExtensions
{
    public static AppWindow GetAppWindow(this Microsoft.UI.Xaml.Window window) => AppWindow.GetFromWindowId(Win32Interop.GetWindowIdFromWindow(WindowNative.GetWindowHandle(window)));
}
