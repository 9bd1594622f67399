using System;
using System.IO;
using System.Reflection;
using Dorbeza.Common.Helpers;
using Dorbeza.Common.Models;

namespace Dorbeza.Common;

/// <summary>
/// Every path except LinuxFolderName is recomputed on each read. CommonAppDataPath and AppDataPath
/// resolve to the same folder, so ServiceLogPath and ClientLogPath name one directory, and so do
/// SettingLocation and OldClientSettingLocation.
/// </summary>
public static class Constants
{
    /// The API url for our GraphQL endpoint.
    public const string CosmosApiUrl = "https://webservice.example/graphql";
    ///  Whether we should use any community resources.
    public const bool EnableCommunityAccelerationDefault = false;
    /// The name of our service.
    public const string ServiceName = "ZalraVex Background Service";
    /// The description of our service.
    public const string ServiceDescription = "Background Updater and Sync Service for ZalraVex Applications";

    /// Get's the currently running application version information.
    public static string AppVersion => Assembly.GetEntryAssembly()?.GetName()?.Version?.ToString() ?? "0.0.0.0";

    ///  Returns the Dorbeza Version represented by AppVersion.
    public static DorbezaVersion AppDorbezaVersion => new(AppVersion);

    /// An optimized method for determining what folder we should save things in.
    public static string CommonAppDataPath =>
          Path.Join(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), LinuxFolderName);

    /// An optimized method for determining what folder we should save things in.
    public static string AppDataPath =>
          Path.Join(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), LinuxFolderName);
    /// An optimized method for determining what folder we should save things in.
    public static string CachePath => "/tmp/dorbeza-sounds-manager/cache";
    /// An optimized method for determining what folder we should save things in.
    public static string TempPath => "/tmp/dorbeza-sounds-manager";
    /// An optimized method for determining what folder we should save things in.
    public static string DefaultDorbezaDownloadLocation => Path.Combine(CommonAppDataPath, "Downloads".PlatformAdjust());

    /// <summary>
    /// The trailing slash keeps this a directory path when other parts are joined onto it.
    /// </summary>
    public static string DefaultSamplerInstallLocation => Path.Join(
          Environment.GetFolderPath(Environment.SpecialFolder.UserProfile),
          ".local/share/DorbezaSampler/lib/");

    /// Where content for the sampler is installed.
    public static string DefaultContentInstallLocation => Path.Join(CommonAppDataPath, "Content".PlatformAdjust());

    /// Where effects (VST3 plugins) are installed: the user's VST3 folder.
    public static string DefaultEffectInstallLocation => Path.Join(
          Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".vst3");

    /// Where applications are installed (used on Windows only).
    public static string DefaultApplicationInstallLocation =>
          Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles), "Dorbeza");

    /// An optimized method for determining where the image cache is stored at.
    public static string ImagesCachePath => Path.Join(CachePath, "Images".PlatformAdjust());

    /// An optimized method for determining where the requests cache is stored at.
    public static string RequestsCachePath => Path.Join(CachePath, "Requests".PlatformAdjust());

    /// An optimized method for determining where the service is storing logs at.
    public static string ServiceLogPath => Path.Join(CommonAppDataPath, "Logs".PlatformAdjust());

    /// An optimized method for determining where the logs are stored at.
    public static string ClientLogPath => Path.Join(AppDataPath, "Logs".PlatformAdjust());

    /// An optimized method for determining where the settings are stored at.
    public static string SettingLocation => Path.Join(CommonAppDataPath, "Settings.json".PlatformAdjust());

    /// An optimized method for determining old client setting location
    public static string OldClientSettingLocation => Path.Join(AppDataPath, "Settings.json");

    /// An optimized method for determining old service setting location
    public static string OldCommonSettingLocation => Path.Join("/srv/zalravex", "Settings.json");

    /// An optimized method for determining the Element Audio Cache should call `EnsureElementCacheLocationExists` before
    /// using (or use `CreateIfNotExists)`.
    public static string ElementsAudioCachePath =>
          Path.Join(CachePath, "Elements".PlatformAdjust(), "Audio".PlatformAdjust());

    /// A method for determining the default location of the cached favorite elements
    public static string ElementsFavoritesPath => Path.Join(AppDataPath, "favorite_elements.json");

    /// <summary>
    /// Lowercases the whole string on Linux only, so "Downloads" becomes "downloads" there. Apply
    /// it to single segments, never to a full path that holds the home folder.
    /// </summary>
    public static string PlatformAdjust(this string path)
    {
        if (OperatingSystem.IsLinux())
        {
            // Invariant casing gives the same folder name whatever the user's culture is.
            return path.ToLowerInvariant();
        }

        return path;
    }

    /// <summary>
    /// This is fixed once, when the type is initialized. An existing .zalravex folder takes
    /// precedence over .dorbeza-sounds-manager. Creating either folder later has no effect until the
    /// process restarts.
    /// </summary>
    private static string LinuxFolderName { get; } =
          Directory.Exists(Path.Join(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".zalravex"))
                ? ".zalravex"
                : ".dorbeza-sounds-manager";

    /// When the checker for app updates should run.
    public static TimeSpan CheckForUpdatesTimer { get; } = TimeSpan.FromHours(24);

    /// When the main window refreshes to download new slider images.
    public static TimeSpan MainContentRefreshTimespan { get; } = TimeSpan.FromHours(24);
}
