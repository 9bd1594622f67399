/*
 * Holds the app's fixed service addresses, package identifiers and telemetry settings, and derives
 * its storage locations from operating system special folders and the packaged app's local data
 * folders. Most members are expression-bodied properties, so their paths and version strings are
 * recomputed on each read rather than stored. PlatformVersion and the two timers are the
 * exceptions: they are set once, when the class is first used.
 */
using System.Reflection;
using Windows.Storage;
using Dorbeza.BraveTo;
using Dorbeza.Models;


namespace Dorbeza;

public static class Constants
{
    public const string CosmosUrl = "https://service.example";
    public const string ManageAccountUrl = "https://profile.portal.example";
    public const string BraveToApiUrl = "https://service.example/graphql";

    public const string TermsAndConditionsUrl = "https://portal.example/terms";
    public const string PrivacyPolicyUrl = "https://portal.example/privacy";
    public const string CustomerSupportUrl = "https://help.portal.example";
    public const string AcknowledgmentsUrl = "https://portal.example/acknowledgements";
    public const string PartnerUrl = "https://partners.portal.example";

    public const string WindowsAppPackageName = "Dorbeza.ZalraVex_rb9pth70m6nz6";
    public const string AppStartupTaskName = "Dorbeza.ZalraVex.StartupTask";

    public const string SentryEndpoint = "https://publickey@sentry.example/0";

    public static string SentryRelease => $"zalravex-windows@{AppVersion}";
    public static string AppVersion => Assembly.GetEntryAssembly()?.GetName()?.Version?.ToString() ?? "0.0.0.0";
    public static DorbezaVersion AppDorbezaVersion => new(AppVersion);

    public static string AppDataPath =>
        Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "ZalraVex");

    public static string DorbezaSamplerDataPath =>
        Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "DorbezaSampler");

    /// <summary>
    /// Both read ApplicationData.Current, which needs package identity, and the audio, image, video
    /// and log cache folders below are joined onto CachePath.
    /// </summary>
    public static string CachePath => ApplicationData.Current.LocalCacheFolder.Path;
    public static string TempPath => ApplicationData.Current.TemporaryFolder.Path;

    /// <summary>
    /// This default and DefaultElementDownloadLocation resolve to the same ZalraVex folder under
    /// the user profile, so both kinds of download share one directory.
    /// </summary>
    public static string
        DefaultDorbezaSoundsDownloadLocation =>
        Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.UserProfile),
                                                     "ZalraVex");

    public static string
        DefaultElementDownloadLocation =>
        Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.UserProfile),
                                                     "ZalraVex");

    public static string DefaultApplicationInstallLocation =>
        Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles), "Dorbeza");

    public static string
        DefaultVST3PluginInstallLocation => Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.CommonProgramFiles),
                                                     "VST3");

    public static string DefaultAAXPluginInstallLocation => Path.Combine(
        Environment.GetFolderPath(Environment.SpecialFolder.CommonProgramFiles),
                                                                         "Avid",
                                                                         "Audio",
                                                                         "Plug-Ins");

    /// <summary>
    /// The favorites file and settings.json live under AppDataPath in local application data, apart
    /// from the package cache folder.
    /// </summary>
    public static string ElementsFavoritesPath => Path.Join(AppDataPath, "favorite_elements.json");
    public static string AudioCachePath => Path.Join(CachePath, "Audio");
    public static string ImagesCachePath => Path.Join(CachePath, "Images");
    public static string VideoCachePath => Path.Join(CachePath, "Video");
    public static string LogPath => Path.Join(CachePath, "Logs");

    public static string SettingLocation => Path.Join(AppDataPath, "settings.json");

    /// <summary>
    /// Represents the version of the platform that the app is running on.
    /// </summary>
    public static DorbezaVersion PlatformVersion { get; } = DorbezaVersion.FromVersion(Environment.OSVersion.Version);

    /// <summary>
    /// Set once at type initialization: 24 hours between update checks, and the same interval for
    /// main content refreshes.
    /// </summary>
    public static TimeSpan CheckForUpdatesTimer { get; } = TimeSpan.FromHours(24);

    public static TimeSpan
        MainContentRefreshTimespan { get; } = TimeSpan.FromHours(24);

    /// <summary>
    /// Compile-time constant that gives this client's operating system as a value of the BraveTo
    /// enum.
    /// </summary>
    public const Dorbeza.BraveTo.OperatingSystem Platform =
        Dorbeza.BraveTo.OperatingSystem.Win;
}
