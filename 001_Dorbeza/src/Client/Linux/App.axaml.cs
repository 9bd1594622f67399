/*
 * Boots the Avalonia desktop client. The constructor builds the service provider, logs unobserved
 * task exceptions, loads settings, registers modals, applies the language and starts logging. When
 * the framework is ready, a hidden placeholder window holds the main-window slot while
 * InitCoreAsync starts the downloader. If the downloader reports a permission error, it runs a
 * sudo chown and retries. Success shows MainWindow, and failure shuts the app down with code -1.
 */
using System;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Net.NetworkInformation;
using System.Threading.Tasks;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.ApplicationLifetimes;
using Avalonia.Markup.Xaml;
using Avalonia.Media.Imaging;
using Avalonia.Platform;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Http;
using Microsoft.Extensions.Logging;
using Dorbeza.Client.Linux.Converters;
using Dorbeza.Client.Linux.Helpers;
using Dorbeza.Client.Linux.Interop;
using Dorbeza.Client.Linux.Models;
using Dorbeza.Client.Linux.Modals;
using Dorbeza.Client.Linux.Services;
using Dorbeza.Client.Linux.ViewModels;
using Dorbeza.Client.Linux.ViewModels.Modals;
using Dorbeza.Client.Linux.Views;
using NLog.Extensions.Logging;

namespace Dorbeza.Client.Linux;

public partial class App : Application
{
    /*
     * Main application startup
     */
    public MainWindow? DorbezaWindow { get; private set; }

    /// <summary>
    /// Hides the base Current with a cast to App, so callers reach Services and DorbezaWindow
    /// without casting.
    /// </summary>
    public new static App Current => (App)Application.Current!;

    public IServiceProvider Services { get; }

    public App()
    {
        // Services must exist before anything below, because every later step resolves its
        // dependencies from this provider.
        Services = ConfigureServices();
        TaskScheduler.UnobservedTaskException += (s, e) =>
        {
            Services.GetRequiredService<ILogger<App>>().LogCritical(e.Exception,
                "Application has encountered a fatal exception!: {Message}", e.Exception.Message);
        };
        var settingsService = Services.GetRequiredService<SettingsService>();
        // Settings are loaded before AppLanguage is read at the language step, so the saved
        // language is the one applied.
        settingsService.Reload(true);
        // Each setting changed from here on is reported to analytics with its name and value.
        settingsService.SettingChanged += (_, name) => AnalyticsManager.Instance.AppSettingsChange(name,
            typeof(SettingsService).GetProperty(name)?.GetValue(settingsService)?.ToString());
        var navService = Services.GetRequiredService<LinuxNavigationService>();
        // Each modal view model is paired with its view here, so the navigation service can open
        // these two modals.
        navService.RegisterModal<LibraryDetailModalViewModel, LibraryDetailModal>();
        navService.RegisterModal<SettingsModalViewModel, SettingsModal>();
        L.SetApplicationLanguage(settingsService.AppLanguage, Services.GetRequiredService<ILogger<App>>());
        if(PathHelpers.SetOpenSSLCertsPath(Services.GetRequiredService<ILogger<App>>()) is ErrorResult error)
            Services.GetRequiredService<ILogger<App>>().LogWarning("Unable to set OpenSSL Paths: {Message}", error.Message);
        Services.GetRequiredService<ZalraVexLogging>().Init();
    }

    public override void Initialize()
    {
        AvaloniaXamlLoader.Load(this);
    }

    public override async void OnFrameworkInitializationCompleted()
    {
        base.OnFrameworkInitializationCompleted();
        // Without a classic desktop lifetime, nothing is set up: no exit hook, window or
        // downloader init.
        if (ApplicationLifetime is not IClassicDesktopStyleApplicationLifetime appLifetime) return;
        appLifetime.Exit += OnExit;
        var iconBitmap = new Bitmap(AssetLoader.Open(new Uri("avares://Dorbeza.Client.Linux/Assets/Images/logo.ico")));
        // This tiny, transparent, undecorated, hidden window is only a placeholder main window
        // while InitCoreAsync awaits.
        var startupWindow = new Window()
        {
            Title = "Dorbeza Sounds Manager",
            IsVisible = false,
            WindowState = WindowState.Minimized,
            Width = 10,
            Height = 10,
            SystemDecorations = SystemDecorations.None,
            WindowStartupLocation = WindowStartupLocation.CenterScreen,
            Background = new Avalonia.Media.SolidColorBrush(Avalonia.Media.Colors.Transparent),
            Icon = new WindowIcon(iconBitmap)
        };
        appLifetime.MainWindow = startupWindow;
        // The method is async void, so the framework goes on while this awaits, and the
        // placeholder keeps the lifetime alive.
        if (!await InitCoreAsync())
        {
            appLifetime.TryShutdown(-1); // request shutdown if we can't start
            return;
        }
        appLifetime.MainWindow = DorbezaWindow = new MainWindow();
        DorbezaWindow.Show();
        // The startup window is closed only after DorbezaWindow is shown and assigned as MainWindow,
        // so the lifetime always has a live main window.
        startupWindow.Close();
        AnalyticsManager.Instance.AppLaunch();
        AnalyticsManager.Instance.AppForegrounded();
    }

    /// <summary>
    /// Logging shuts down after the downloader, the reverse of startup, where logging starts in the
    /// constructor before the downloader's Init.
    /// </summary>
    private void OnExit(object? sender, ControlledApplicationLifetimeExitEventArgs e)
    {
        AnalyticsManager.Instance.AppBackgrounded();
        AnalyticsManager.Instance.AppClose();
        Services.GetRequiredService<ZalraVexDownloader>().Shutdown();
        Services.GetRequiredService<ZalraVexLogging>().Shutdown();
    }

    private async Task<bool> InitCoreAsync()
    {
        var settingService = Services.GetRequiredService<SettingsService>();
        var downloader = Services.GetRequiredService<ZalraVexDownloader>();
        var dialogService = Services.GetRequiredService<DialogService>();
        var logger = Services.GetRequiredService<ILogger<App>>();
        // Init is called again after each successful chown. Any other result, error or not, ends
        // the loop and counts as success.
        while (downloader.Init() is ErrorResult { Message: "PERMISSION" })
        {
            // We're going to try to fix the permissions for the target directory and
            // try again. If we can't fix permissions, just kill the application and let the
            // user fix permissions. The repair takes the folder the engine's probe checks: a default
            // location itself, a custom one's "Dorbeza Hub Downloads" folder.
            var downloadLocation = ZalraVexDownloader.IsDefaultDownloadLocation(settingService.DorbezaDownloadLocation)
                ? settingService.DorbezaDownloadLocation
                : new[]
                { Path.Combine(settingService.DorbezaDownloadLocation, "Dorbeza Hub Downloads"),
                  Path.Combine(settingService.DorbezaDownloadLocation, "Dorbeza Sounds"),
                  settingService.DorbezaDownloadLocation }
                .FirstOrDefault(Directory.Exists) ?? settingService.DorbezaDownloadLocation;
            // Ownership goes recursively to the current user. The quoted path is escaped so the
            // shell reads it as one literal argument.
            var exitCode = await ProcessHelpers.RunCommandAsSudoAsync(
                command: $"chown {Environment.UserName}: -R \"{EscapeForDoubleQuotes(downloadLocation)}\"",
                prompt: L.Localized("service.permissionError.Prompt"),
                dialogService: dialogService,
                logger: logger);
            if (exitCode != 0)
                return false; // if we're not successful in fixing, kill the application
        }

        return true;
    }

    /// <summary>
    /// Backslashes are escaped first, so the backslashes added for quote, dollar and backtick are
    /// not doubled again. For example, a"b becomes a\"b.
    /// </summary>
    private static string EscapeForDoubleQuotes(string? value) =>
        (value ?? string.Empty)
            .Replace("\\", "\\\\")
            .Replace("\"", "\\\"")
            .Replace("$", "\\$")
            .Replace("`", "\\`");
}
