/*
 * Central values for the client: the catalog API URL, the app version read from the entry
 * assembly, and the data, cache, temp, log and settings paths.
 */
using System;
using System.IO;
using System.Reflection;
using Dorbeza.Client.Linux.Models;

namespace Dorbeza.Client.Linux;

public static class Constants
{
    public const string CosmosApiUrl = "https://catalog-api.example/graphql";
    /// <summary>
    /// Deducted from current program assembly
    /// </summary>
    public static string AppVersion =>
        Assembly.GetEntryAssembly()?.GetName()?.Version?.ToString() ?? "0.0.0.0";

    /// <summary>
    /// Builds a new DorbezaVersion on every access.
    /// </summary>
    public static DorbezaVersion AppDorbezaVersion => new(AppVersion);

    public static string AppDataPath =>
        Path.Join(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".local", "share",
            "dorbeza-sounds-manager");

    /// <summary>
    /// Cache and temp data live under /tmp, while settings and logs live under the user's
    /// ~/.local/share/dorbeza-sounds-manager.
    /// </summary>
    public static string CachePath => Path.Join("/tmp/dorbeza-sounds-manager/", "cache");
    public static string TempPath => "/tmp/dorbeza-sounds-manager";

    public static string DefaultDorbezaSoundsDownloadLocation => Environment.GetFolderPath(Environment.SpecialFolder.UserProfile);

    /// <summary>
    /// This gives /tmp/dorbeza-sounds-manager/cache/images.
    /// </summary>
    public static string ImagesCachePath => Path.Join(CachePath, "images");

    public static string RequestsCachePath => Path.Join(CachePath, "requests");

    public static string LogPath => Path.Join(AppDataPath, "logs"); 

    public static string SettingLocation => Path.Join(AppDataPath, "settings.json");

    public static string OldCommonSettingLocation => Path.Join("/srv/zalravex", "Settings.json");

    /// <summary>
    /// A 24-hour interval.
    /// </summary>
    public static TimeSpan CheckForUpdatesTimer { get; } = TimeSpan.FromHours(24);
}
