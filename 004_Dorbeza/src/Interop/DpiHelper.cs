/*
 * Returns the primary monitor's effective DPI as a scale factor relative to 96 DPI.
 */
using Windows.Win32;

namespace Dorbeza.Interop;

public static class DpiHelper
{
    public static double GetScalingFactor()
    {
        uint dpiX, dpiY;
        // The display id's raw value is cast to an HMONITOR for the native call.
        var primaryMonitorHandle = Microsoft.UI.Windowing.DisplayArea.Primary.DisplayId.Value;
        PInvoke.GetDpiForMonitor((Windows.Win32.Graphics.Gdi.HMONITOR)(nint)primaryMonitorHandle, Windows.Win32.UI.HiDpi.MONITOR_DPI_TYPE.MDT_EFFECTIVE_DPI, out dpiY, out dpiX);
        // 96 DPI is 100% scaling, so 144 DPI gives 1.5.
        return dpiX / 96.0;
    }
}
