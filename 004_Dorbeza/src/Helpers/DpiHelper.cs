/*
 * Returns a window's DPI divided by the 96-DPI baseline as a double; 144 DPI gives 1.5.
 */
using Windows.Win32;
using Windows.Win32.Foundation;

namespace Dorbeza.Helpers;
public static class DpiHelper
{
    public static double GetScalingFactor(nint hwnd)
    {
        return 1.0 * PInvoke.GetDpiForWindow(new HWND(hwnd)) / 96;
    }
}
