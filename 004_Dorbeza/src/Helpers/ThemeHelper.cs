/*
 * Reads the light/dark preference for apps and for the OS from the current user's Personalize
 * registry key, and converts between the SystemTheme and AppTheme enums, falling back to the live
 * apps setting for any AppTheme other than Light or Dark.
 */
using Microsoft.Extensions.Logging;
using Microsoft.Win32;
using Dorbeza.Common.Models;

namespace Dorbeza.Helpers;

public static class ThemeHelper
{
    /// <summary>
    /// Retrieves the system theme set for apps
    /// 1 stands for light, 0 for dark
    /// </summary>
    /// <returns></returns>
    public static SystemTheme GetWindowsAppsTheme(ILogger? logger = null)
    {
        try
        {
            using var personalizationSubKey =
                Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Themes\Personalize");
            // A missing key, a missing value or a non-integer value counts as Light, as does a
            // read failure below; any integer other than 1 gives Dark.
            return personalizationSubKey?.GetValue("AppsUseLightTheme") is not int appsUseLightTheme
                ? SystemTheme.Light
                : appsUseLightTheme == 1
                    ? SystemTheme.Light
                    : SystemTheme.Dark;
        }
        catch (Exception exception)
        {
            logger?.LogError(exception, "Unable to determine the windows app theme");
            return SystemTheme.Light;
        }
    }

    /// <summary>
    /// Retrieves the system theme set for the OS
    /// 1 stands for light, 0 for dark
    /// </summary>
    /// <returns></returns>
    public static SystemTheme GetWindowsSystemTheme(ILogger? logger = null)
    {
        try
        {
            using var personalizationSubKey =
                Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Themes\Personalize");
            // Unlike the apps setting, a missing or non-integer value here, and any read failure,
            // falls back to Dark.
            return personalizationSubKey?.GetValue("SystemUsesLightTheme") is not int systemUsesLightTheme
                ? SystemTheme.Dark
                : systemUsesLightTheme == 1
                    ? SystemTheme.Light
                    : SystemTheme.Dark;
        }
        catch (Exception exception)
        {
            logger?.LogError(exception, "Unable to determine the windows system theme");
            return SystemTheme.Dark;
        }
    }
}

public static class ThemeExtensions
{
    public static AppTheme ToAppTheme(this SystemTheme theme) => theme switch
    {
        SystemTheme.Light => AppTheme.Light,
        SystemTheme.Dark => AppTheme.Dark,
        _ => AppTheme.Light
    };

    public static SystemTheme ToSystemTheme(this AppTheme theme) => theme switch
    {
        AppTheme.Light => SystemTheme.Light,
        AppTheme.Dark => SystemTheme.Dark,
        _ => ThemeHelper.GetWindowsAppsTheme()
    };
}
