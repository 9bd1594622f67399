using System.Runtime.Versioning;
using Dorbeza.Common.Models;
using Microsoft.Win32;

namespace Dorbeza.Common.Helpers;

[SupportedOSPlatform("windows")]
public static class RegistryHelpers
{
    private const string UninstallKeyPath = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall";

    /// <summary>
    /// Opens the uninstall entry named by the application id (for MSI installs the product code) of
    /// a classic (exe or msi) install, looking at the machine's 64-bit and 32-bit views and then the
    /// current user's. Returns null when there is none.
    /// </summary>
    public static RegistryKey? GetClassicAppUninstallRegistryKey(string applicationId, ApplicationType applicationType)
    {
        if (applicationType != ApplicationType.WinExe && applicationType != ApplicationType.WinMsi)
            return null;

        foreach (var (hive, view) in new[]
                 {
                     (RegistryHive.LocalMachine, RegistryView.Registry64),
                     (RegistryHive.LocalMachine, RegistryView.Registry32),
                     (RegistryHive.CurrentUser, RegistryView.Default)
                 })
        {
            using var baseKey = RegistryKey.OpenBaseKey(hive, view);
            var key = baseKey.OpenSubKey($@"{UninstallKeyPath}\{applicationId}");
            if (key != null)
                return key;
        }

        return null;
    }
}
