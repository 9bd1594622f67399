using System.Runtime.Versioning;
using Dorbeza.BraveTo;
using Microsoft.Extensions.Logging;
using Microsoft.Win32;
using ApplicationType = Dorbeza.Common.Models.ApplicationType;

namespace Dorbeza.Helpers;

/// <summary>
/// The app's registry work around classic (exe/msi) installs. The uninstall-key lookup itself is
/// 006's Dorbeza.Common.Helpers.RegistryHelpers (shared with the service); this adds the MSI
/// install context, watching which uninstall keys an installer creates, and refreshing the
/// process environment from the registry.
/// </summary>
[SupportedOSPlatform("windows")]
public static class RegistryHelpers
{
    private const string UninstallKeyPath = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall";

    public enum MsiInstallContext
    {
        Unknown,
        User,
        Machine
    }

    public readonly record struct MsiInstall(string ProductCode, MsiInstallContext InstallContext);

    public static RegistryKey? GetClassicAppUninstallRegistryKey(string applicationId, ApplicationAssetType applicationType, ILogger logger)
    {
        ApplicationType? type = applicationType switch
        {
            ApplicationAssetType.Exe => ApplicationType.WinExe,
            ApplicationAssetType.Msi => ApplicationType.WinMsi,
            _ => null
        };
        if (type == null)
        {
            logger.LogDebug("{Type} has no uninstall registry key", applicationType);
            return null;
        }
        return Dorbeza.Common.Helpers.RegistryHelpers.GetClassicAppUninstallRegistryKey(applicationId, type.Value);
    }

    /// <summary>
    /// The products installed from an MSI upgrade code and whether each was installed per user or
    /// per machine, read from the Installer's UpgradeCodes keys (which store GUIDs "packed").
    /// </summary>
    public static IEnumerable<MsiInstall> GetMsiInstallContextsFromUpgradeId(Guid upgradeCode, ILogger logger)
    {
        var packedUpgradeCode = PackGuid(upgradeCode);
        var results = new List<MsiInstall>();
        foreach (var (hive, path, context) in new[]
                 {
                     (RegistryHive.LocalMachine, @"SOFTWARE\Classes\Installer\UpgradeCodes", MsiInstallContext.Machine),
                     (RegistryHive.CurrentUser, @"SOFTWARE\Microsoft\Installer\UpgradeCodes", MsiInstallContext.User)
                 })
        {
            try
            {
                using var baseKey = RegistryKey.OpenBaseKey(hive, RegistryView.Registry64);
                using var key = baseKey.OpenSubKey($@"{path}\{packedUpgradeCode}");
                if (key == null)
                    continue;
                foreach (var packedProductCode in key.GetValueNames())
                {
                    results.Add(new MsiInstall(UnpackGuid(packedProductCode), context));
                }
            }
            catch (Exception ex)
            {
                logger.LogWarning(ex, "Unable to read MSI upgrade codes from {Hive}", hive);
            }
        }
        return results;
    }

    /// <summary>
    /// Whether an installed MSI product (by product code) was installed per machine or per user,
    /// read from the Installer's Products keys; Unknown when neither has it.
    /// </summary>
    public static MsiInstallContext GetMsiInstallContextFromProductId(Guid productCode, ILogger logger)
    {
        var packedProductCode = PackGuid(productCode);
        foreach (var (hive, path, context) in new[]
                 {
                     (RegistryHive.LocalMachine, @"SOFTWARE\Classes\Installer\Products", MsiInstallContext.Machine),
                     (RegistryHive.CurrentUser, @"SOFTWARE\Microsoft\Installer\Products", MsiInstallContext.User)
                 })
        {
            try
            {
                using var baseKey = RegistryKey.OpenBaseKey(hive, RegistryView.Registry64);
                using var key = baseKey.OpenSubKey($@"{path}\{packedProductCode}");
                if (key != null)
                    return context;
            }
            catch (Exception ex)
            {
                logger.LogWarning(ex, "Unable to read MSI products from {Hive}", hive);
            }
        }
        return MsiInstallContext.Unknown;
    }

    /// <summary>
    /// Runs the installer and returns the uninstall keys that were not there before it ran (the ids
    /// the installer registered), with the installer's result.
    /// </summary>
    public static (IEnumerable<string> AppIds, Result Result) ListenToUninstallRegistryChanges(Func<Result> install, ILogger logger)
    {
        var before = GetUninstallKeyNames(logger);
        var result = install();
        var after = GetUninstallKeyNames(logger);
        after.ExceptWith(before);
        logger.LogInformation("AppID Extractor: {Count} new uninstall key(s)", after.Count);
        return (after.ToList(), result);
    }

    /// <summary>
    /// Reloads the process's environment variables from the registry (machine, then user; a user
    /// Path is appended to the machine Path), so that variables installers have set since the app
    /// started are seen by the processes it launches.
    /// </summary>
    public static void SetEnvironmentVariables(ILogger logger)
    {
        try
        {
            var machine = Environment.GetEnvironmentVariables(EnvironmentVariableTarget.Machine);
            var user = Environment.GetEnvironmentVariables(EnvironmentVariableTarget.User);
            foreach (System.Collections.DictionaryEntry entry in machine)
            {
                Environment.SetEnvironmentVariable((string)entry.Key, (string?)entry.Value);
            }
            foreach (System.Collections.DictionaryEntry entry in user)
            {
                var name = (string)entry.Key;
                var value = (string?)entry.Value;
                if (string.Equals(name, "Path", StringComparison.OrdinalIgnoreCase) && machine["Path"] is string machinePath)
                {
                    value = machinePath.TrimEnd(';') + ";" + value;
                }
                Environment.SetEnvironmentVariable(name, value);
            }
        }
        catch (Exception ex)
        {
            logger.LogWarning(ex, "Unable to refresh environment variables from the registry");
        }
    }

    private static HashSet<string> GetUninstallKeyNames(ILogger logger)
    {
        var names = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        foreach (var (hive, view) in new[]
                 {
                     (RegistryHive.LocalMachine, RegistryView.Registry64),
                     (RegistryHive.LocalMachine, RegistryView.Registry32),
                     (RegistryHive.CurrentUser, RegistryView.Default)
                 })
        {
            try
            {
                using var baseKey = RegistryKey.OpenBaseKey(hive, view);
                using var key = baseKey.OpenSubKey(UninstallKeyPath);
                if (key != null)
                    names.UnionWith(key.GetSubKeyNames());
            }
            catch (Exception ex)
            {
                logger.LogWarning(ex, "Unable to list uninstall keys in {Hive} {View}", hive, view);
            }
        }
        return names;
    }

    // The Installer stores a GUID with each of its first three groups reversed and each byte of the
    // last two groups nibble-swapped: {12345678-90AB-CDEF-1234-567890ABCDEF} -> 87654321BA09FEDC2143658709BADCFE.
    private static string PackGuid(Guid guid)
    {
        var n = guid.ToString("N").ToUpperInvariant();
        var chars = new char[32];
        Reverse(n, chars, 0, 8);
        Reverse(n, chars, 8, 4);
        Reverse(n, chars, 12, 4);
        for (var i = 16; i < 32; i += 2)
        {
            chars[i] = n[i + 1];
            chars[i + 1] = n[i];
        }
        return new string(chars);
    }

    private static string UnpackGuid(string packed)
    {
        // Packing is its own inverse.
        return Guid.TryParseExact(packed, "N", out var guid) ? "{" + new Guid(PackGuid(guid)).ToString().ToUpperInvariant() + "}" : packed;
    }

    private static void Reverse(string source, char[] target, int start, int length)
    {
        for (var i = 0; i < length; i++)
            target[start + i] = source[start + length - 1 - i];
    }
}
