/*
 * Hosts the app's single top-level window and runs its startup sequence. The constructor wires
 * window events, a Win32 subclass procedure and the tray icon. Init then checks directory write
 * access, client migration and core initialisation, and shows an error, migration or loading view
 * until startup succeeds. Later activations from the taskbar, protocol links, notifications or a
 * startup task are parsed into an AppArgumentHolder and routed through ProcessActivationArguments.
 * The _isInit and _delayedInit flags decide whether an activation runs init, only shows the
 * window, or hands its arguments to the existing MainView.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Microsoft.UI.Windowing;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Media;
using Microsoft.Windows.AppLifecycle;
using Microsoft.Windows.AppNotifications;
using Dorbeza.BraveTo;
using Dorbeza.Helpers;
using Dorbeza.Helpers.DeepLinkParser;
using Dorbeza.Modals;
using Dorbeza.Models;
using Dorbeza.Models.Products;
using Dorbeza.MvvmMessages;
using Dorbeza.Services;
using Dorbeza.Shared.Messages;
using Dorbeza.ViewModels;
using Dorbeza.ViewModels.Modals;
using Dorbeza.Views;
using Sentry;
using Windows.ApplicationModel.Activation;
using Windows.Foundation.Collections;
using Windows.Globalization;
using Windows.Graphics;
using Windows.Storage;
using Windows.System;
using Windows.Win32;
using Windows.Win32.Foundation;
using Windows.Win32.UI.Shell;
using Windows.Win32.UI.WindowsAndMessaging;
using WinRT.Interop;

namespace Dorbeza;

/// <summary>
/// The closing, closed, activated and subclass handlers, and ProcessActivationArguments, all read
/// _isInit, so their behaviour depends on how far Init got.
/// </summary>
public class DorbezaWindow : Window
{
    /// <summary>
    /// Minimum and default sizes are in unscaled units and are multiplied by the DPI scaling factor
    /// before use.
    /// </summary>
    private const int MinWindowWidth = 660;
    private const int MinWindowHeight = 450;
    private const int WindowWidth = 1120;
    private const int WindowHeight = 1600;
    /// <summary>
    /// Space kept between the window and each edge of the work area when the default size is
    /// clamped.
    /// </summary>
    private const int EdgePadding = 16;

    public nint Handle => WindowNative.GetWindowHandle(this);
    /// <summary>
    /// Static, so other code can read it without a window reference; it is reset to false when the
    /// window is deactivated.
    /// </summary>
    public static bool IsAltKeyPressed { get; set; }
    /// <summary>
    /// Set by ShowWindowInternal and HideWindowInternal alongside the AppVisibilityChangedMessage
    /// they send.
    /// </summary>
    public static bool IsWindowVisible { get; set; }

    /// <summary>
    /// Holding the delegate in a field keeps it from being garbage collected while native code
    /// still calls it through the subclass.
    /// </summary>
    private readonly SUBCLASSPROC _subClassProc;
    private readonly ILogger<DorbezaWindow> _logger;

    /// <summary>
    /// Becomes true only in OnInitSuccess, after core and SDK initialisation both succeed; shutdown
    /// and event handlers check it before touching those services.
    /// </summary>
    private bool _isInit;
    /// <summary>
    /// Set while the migration view is showing; the next activation that asks to show the window
    /// re-runs Init.
    /// </summary>
    private bool _delayedInit;

    /// <summary>
    /// Shows no window and runs no service initialisation; callers must call Init with the
    /// activation arguments afterwards.
    /// </summary>
    public DorbezaWindow()
    {
        _logger = App.Current.Services.GetRequiredService<ILogger<DorbezaWindow>>();
        _logger.LogInformation("Acquired logger for DorbezaWindow, entering startup sequence...");

        // Get the Dispatcher service up and running ASAP so that any messages on a non-UI thread can be
        // forwarded.
        App.Current.Services.GetRequiredService<WindowsDispatcherService>().SetUIThread();

        AppWindow.SetIcon("Assets/logo.ico");
        AppWindow.Title = "ZalraVex";
        Title = "ZalraVex";
        AppWindow.Closing += AppWindow_Closing;
        Closed += DorbezaWindow_Closed;
        Activated += DorbezaWindow_Activated;

        SystemBackdrop = new DesktopAcrylicBackdrop();

        // Stores the delegate first so that the same instance is passed to SetWindowSubclass and
        // kept alive.
        _subClassProc = WindowSubClass;
        PInvoke.SetWindowSubclass((HWND)Handle, _subClassProc, 0, 0);

        Interop.NotifyIcon.CreateNotifyIcon(App.Current.Services);
        ExtendsContentIntoTitleBar = true;
    }

    /// <summary>
    /// Public entry point: converts the platform activation arguments and runs the private startup
    /// sequence.
    /// </summary>
    public void Init(AppActivationArguments args)
    {
        Init(ParseActivationArguments(args));
    }

    /// <summary>
    /// Each failure branch replaces Content with an error or migration view, shows the window only
    /// when the arguments ask for it, and returns without setting _isInit.
    /// </summary>
    private void Init(AppArgumentHolder arguments)
    {
        try
        {
            _logger.LogInformation("Ensuring file system is writable...");
            // Runs before any other service is touched, so a blocked data directory stops startup
            // with a plain, unlocalised message.
            if (!FileSystemHelpers.TestZalraVexDirectory())
            {
                _logger.LogWarning("User does not have write access! Displaying startup error message if applicable...");
                Content = new StartupErrorView(new StartupErrorView.StartupErrorInfo(
                    "Access Denied",
                    $"ZalraVex does not have access to the following directories:\n"
                    + $"{Constants.AppDataPath}\n"
                    + $"{Constants.DorbezaSamplerDataPath}\n\n"
                    + $"Please check your anti-virus software to make sure it's not blocking ZalraVex and try again."));

                if (arguments.ShowWindow)
                {
                    ShowWindowInternal();
                }
                return;
            }

            // Logging must be initialised here because the migration path returns before the
            // normal logging init further down.
            if (ClientMigrationManager.IsClientMigrationRequired() && !ClientMigrationManager.BlockFutureMigrationsInThisProcess)
            {
                _logger.LogInformation("Migration required!");
                _logger.LogInformation("Init Core logging now as migration can cause auth init events.");
                App.Current.Services.GetRequiredService<Interop.ZalraVexLogging>().Init();
                Content = new StartupMigrationView();

                if (arguments.ShowWindow)
                {
                    ShowWindowInternal();
                }

                // Leaves _isInit false, so shutdown handlers skip core services, and
                // ProcessActivationArguments calls Init again on the next visible activation.
                _delayedInit = true;

                return;
            }

            // Loading view covers the time spent on language, notification, logging and core
            // initialisation below.
            Content = new StartupLoadingView();
            RegistryHelpers.SetEnvironmentVariables(_logger);

            var navigationService = App.Current.Services.GetRequiredService<NavigationService>();
            navigationService.RegisterModal<ConfirmPurchaseModalViewModel, ConfirmPurchaseModal>();
            navigationService.RegisterModal<ProductGalleryModalViewModel, ProductGalleryModal>();
            navigationService.RegisterModal<ProductReviewsModalViewModel, ProductReviewsModal>();
            navigationService.RegisterModal<SupportModalViewModel, SupportModal>();
            navigationService.RegisterModal<TextModalViewModel, TextModal>();

            // The language code returned by SetApplicationLanguage is applied to the WinRT
            // language override and also tagged on the crash reporting scope.
            var setLanguageCode = L.SetApplicationLanguage(App.Current.Services.GetRequiredService<SettingsService>().AppLanguage, _logger);
            ApplicationLanguages.PrimaryLanguageOverride = setLanguageCode;
            // The country tag is only added when a system country is available.
            SentrySdk.ConfigureScope(scope =>
            {
                scope.SetTag("locale", setLanguageCode);
                if (L.SystemCountry is {} country)
                {
                    scope.SetTag("country", country.ToString().ToUpperInvariant());
                }
            });

            App.Current.Services.GetRequiredService<NotificationManager>().Init();

            App.Current.Services.GetRequiredService<Interop.ZalraVexLogging>().Init();

            var account = App.Current.Services.GetRequiredService<AccountManager>();

            // Core downloader initialisation uses the account's auth; OnInitSuccess runs only when
            // the result is neither a directory-access error nor a general error.
            if (HandleCoreInitResult(App.Current.Services.GetRequiredService<Interop.ZalraVexDownloader>().Init(account.Auth)))
            {
                OnInitSuccess();
            }

            // Returns true on success; on failure it shows a StartupErrorView and returns false,
            // so OnInitSuccess is skipped.
            bool HandleCoreInitResult(Result coreInitResult)
            {
                if (coreInitResult is Interop.ZalraVexDownloader.NoDirectoryAccessResult coreNoDirectoryAccessError)
                {
                    _logger.LogWarning("Core initialization failed: {Reason}", coreNoDirectoryAccessError.Message);

                    var info = new StartupErrorView.StartupErrorInfo(
                        L.Localized("Startup Error"),
                        coreNoDirectoryAccessError.Message);

                    // Retry and reset buttons are only offered when the result names the specific
                    // directory that failed; Directory.None gets a plain error view.
                    if (coreNoDirectoryAccessError.DirectoryType != Interop.ZalraVexDownloader.NoDirectoryAccessResult.Directory.None)
                    {
                        // Retry re-runs core init through this same function, so repeated failures
                        // keep replacing the error view until one succeeds.
                        info.PrimaryButtonAction = () =>
                        {
                            if (HandleCoreInitResult(App.Current.Services.GetRequiredService<Interop.ZalraVexDownloader>().Init(account.Auth)))
                            {
                                OnInitSuccess();
                            }
                        };
                        info.PrimaryButtonContent = L.Localized("Retry");
                        // Resets only the download location that failed to its default setting,
                        // then retries core init the same way as the Retry button.
                        info.SecondaryButtonAction = () =>
                        {
                            var settings = App.Current.Services.GetRequiredService<SettingsService>();
                            switch (coreNoDirectoryAccessError.DirectoryType)
                            {
                                case Interop.ZalraVexDownloader.NoDirectoryAccessResult.Directory.DorbezaSounds:
                                    settings.DorbezaSoundsDownloadLocation = Constants.DefaultDorbezaSoundsDownloadLocation;
                                    break;
                                case Interop.ZalraVexDownloader.NoDirectoryAccessResult.Directory.Elements:
                                    settings.ElementDownloadLocation = Constants.DefaultElementDownloadLocation;
                                    break;
                            }
                            if (HandleCoreInitResult(App.Current.Services.GetRequiredService<Interop.ZalraVexDownloader>().Init(account.Auth)))
                            {
                                OnInitSuccess();
                            }
                        };
                        info.SecondaryButtonContent = L.Localized("Use Default Location");
                    }

                    // Content is replaced even when the window is hidden, so a later visible
                    // activation shows this error.
                    Content = new StartupErrorView(info);

                    if (arguments.ShowWindow)
                    {
                        ShowWindowInternal();
                    }
                    return false;
                }
                else if (coreInitResult is ErrorResult coreErrorResult)
                {
                    _logger.LogWarning("Core initialization failed: {Reason}", coreErrorResult.Message);
                    Content = new StartupErrorView(new StartupErrorView.StartupErrorInfo(
                        L.Localized("Startup Error"),
                        coreErrorResult.Message));

                    if (arguments.ShowWindow)
                    {
                        ShowWindowInternal();
                    }
                    return false;
                }

                // Any result that is not one of the two error types counts as success.
                return true;
            }

            // SDK init depends on core init having succeeded, so it only happens here.
            void OnInitSuccess()
            {
                App.Current.Services.GetRequiredService<Interop.SdkManager>().Init(account.Auth);

                // Clearing _delayedInit stops later activations from running Init again after a
                // migration.
                _isInit = true;
                _delayedInit = false;

                AnalyticsManager.Instance.AppLaunch();

                // The original activation arguments are processed only now, so a protocol or
                // notification launch is handled once MainView can be created.
                ProcessActivationArguments(arguments);

                // Runs in the background with a 30-second timeout, so a slow or missing updater
                // does not hold up startup.
                if (ClientMigrationManager.IsCommonMigrationRequired())
                {
                    Task.Run(async () =>
                    {
                        var updater = App.Current.Services.GetRequiredService<DorbezaUpdaterIPC>();
                        var cts = new CancellationTokenSource(TimeSpan.FromSeconds(30));
                        await updater.SendMessageAsync(new RunMigration(), cts.Token);
                    });
                }
            }
        }
        catch (Exception ex)
        {
            _logger.LogCritical(ex, "Startup Error! Displaying startup error message if applicable...");
            Content = new StartupErrorView(new StartupErrorView.StartupErrorInfo(
                L.Localized("Startup Error"),
                ex.Message
            ));

            if (arguments.ShowWindow)
            {
                ShowWindowInternal();
            }
        }
    }

    /// <summary>
    /// Used for plain activations: the window is shown with the standard launch area.
    /// </summary>
    public void ActivateWindowWithDefaultArguments()
    {
        ProcessActivationArguments(new(ShowWindow: true));
    }

    /// <summary>
    /// Routes a later activation of the running app through the same parsing as startup.
    /// </summary>
    public void ActivateWindowWithArguments(AppActivationArguments args)
    {
        ProcessActivationArguments(ParseActivationArguments(args));
    }

    /// <summary>
    /// Notification clicks currently map to a standard launch that only shows the window.
    /// </summary>
    public void ActivateWindowWithNotificationArguments(AppNotificationActivatedEventArgs args)
    {
        ProcessActivationArguments(ParseNotificationActivationArguments(args));
    }

    /// <summary>
    /// Applies the theme to the window's content (Default follows the system).
    /// </summary>
    public void SetTheme(ElementTheme theme)
    {
        if (Content is FrameworkElement root)
        {
            root.RequestedTheme = theme;
        }
    }

    /// <summary>
    /// Shows (or clears) the attention badge on the taskbar button, used while updates are pending.
    /// </summary>
    public void ShowTaskbarBadge(bool show)
    {
        // Badge failures are only logged, so the caller never sees an exception from this method.
        try
        {
            if (show)
            {
                Microsoft.Windows.BadgeNotifications.BadgeNotificationManager.Current.SetBadgeAsGlyph(
                    Microsoft.Windows.BadgeNotifications.BadgeNotificationGlyph.Attention);
            }
            else
            {
                Microsoft.Windows.BadgeNotifications.BadgeNotificationManager.Current.ClearBadge();
            }
        }
        catch (Exception ex)
        {
            _logger.LogWarning(ex, "Unable to update the taskbar badge");
        }
    }

    /// <summary>
    /// The order of the checks matters: delayed init wins, then background launches, then
    /// incomplete init, then reuse of an existing MainView, and only then is a new MainView built.
    /// </summary>
    private void ProcessActivationArguments(AppArgumentHolder args)
    {
        _logger.LogInformation("Processing activation arguments: {Args}", args);

        // After the migration view, the first visible activation restarts Init with these
        // arguments instead of handling them here.
        if (_delayedInit && args.ShowWindow)
        {
            _logger.LogInformation($"{nameof(_delayedInit)} = true and {nameof(args.ShowWindow)} = true. ZalraVex will run the init process.");
            Init(args);
            return;
        }

        // Background launches, such as the startup task or the launchproduct link, return without
        // showing the window.
        if (!args.ShowWindow)
        {
            _logger.LogInformation($"{nameof(args.ShowWindow)} = false, ZalraVex will launch in lite mode.");
            return;
        }

        // While an error view is showing, the window is brought forward but the arguments are
        // otherwise dropped.
        if (!_isInit)
        {
            _logger.LogInformation($"{nameof(_isInit)} = false, ZalraVex will stop processing normal activation.");
            ShowWindowInternal();
            return;
        }

        // A hidden or already open MainView receives the arguments directly, and the view models
        // that HideWindowInternal deactivated are re-activated.
        if (Content is MainView existingMainView)
        {
            existingMainView.ProcessArguments(args);
            // Re-activation and the content refresh run on an async-void helper, so the window is
            // shown without waiting for the refresh.
            AsyncUtil.RunAsyncVoid(async () =>
            {
                existingMainView.ViewModel.IsActive = true;
                if (existingMainView.CurrentContentPageDataContext is ObservableRecipient recipient)
                {
                    recipient.IsActive = true;
                }
                if (existingMainView.CurrentContentPageDataContext is BaseViewModel baseViewModel)
                {
                    await baseViewModel.RefreshContentIfNeeded();
                }
            });
            ShowWindowInternal();
            return;
        }

        // The first visible activation builds MainView with the initial arguments and a callback
        // for later ones.
        Content = new MainView(args, arguments =>
        {
            var dialogService = App.Current.Services.GetRequiredService<WindowsDialogService>();
            var navigationService = App.Current.Services.GetRequiredService<NavigationService>();
            var logger = App.Current.Services.GetRequiredService<ILogger<DorbezaWindow>>();
            var productResolver = App.Current.Services.GetRequiredService<ProductResolver>();

            // This action is executed when you activate the window while its already open
            switch (arguments.Area)
            {
                // Each case has a type guard on Arguments; an area whose argument is not a string,
                // or an unlisted area, does nothing.
                case LaunchArea.DorbezaIdCallback when arguments.Arguments is string url:
                    // DorbezaIdCallbackForward returns true when the native session accepted the
                    // link; anything else is a failed sign-in.
                    if (!App.Current.Services.GetRequiredService<AccountManager>().DorbezaIdCallbackForward(url))
                    {
                        AsyncUtil.RunAsyncVoid(() =>
                        {
                            return dialogService.AlertQueuedAsync(
                                "Unknown Reason",
                                L.Localized("Sign in failed"));
                        });
                    }
                    break;

                case LaunchArea.ProductView
                    when arguments.Arguments is string url:
                    AsyncUtil.RunAsyncVoid(async () =>
                    {
                        // When the link cannot be resolved to a product ID, no navigation happens.
                        var prodId = await productResolver.ResolveAsync(url);
                        if (prodId is {} id)
                        {
                            if (id.Type == ProductType.Elementpack)
                            {
                                navigationService.NavigateTo<ElementPackDetailView>(
                                    new ProductLoadInfo(id));
                            }
                            else
                            {
                                navigationService.NavigateTo<ProductDetailView>(
                                    new ProductLoadInfo(id));
                            }
                        }
                    });
                    break;

                // Same resolution as ProductView, but the load info asks the detail page to
                // request a review.
                case LaunchArea.ProductReview
                    when arguments.Arguments is string url:
                    AsyncUtil.RunAsyncVoid(async () =>
                    {
                        var prodId = await productResolver.ResolveAsync(url);
                        if (prodId is {} id)
                        {
                            if(id.Type == ProductType.Elementpack)
                            {
                                navigationService.NavigateTo<ElementPackDetailView>(
                                    new ProductLoadInfo(id, RequestReview: true));
                            }
                            else
                            {
                                navigationService.NavigateTo<ProductDetailView>(
                                    new ProductLoadInfo(id, RequestReview: true));
                            }
                            }
                    });
                    break;

                case LaunchArea.Search
                    when arguments.Arguments is string updatedQuery:
                    // This wont retain the browser history, just keep pushing the same view to the stack
                    navigationService.NavigateTo<SearchView>(updatedQuery);
                    break;

                // Unknown links are only logged; the parse error text arrives as the argument.
                case LaunchArea.UnknownProtocol
                    when arguments.Arguments is string msg:
                    logger.LogError("{Message}", msg);
                    break;
            }
        });
        ((MainView)Content).SetInitialView();
        // The title bar comes from the new MainView, so it has to be set after Content is
        // replaced.
        SetTitleBar(((MainView)Content).GetTitlebar());

        ShowWindowInternal();
    }

    /// <summary>
    /// Maps each activation kind to an AppArgumentHolder; kinds other than startup task,
    /// notification and protocol give a plain visible launch.
    /// </summary>
    private AppArgumentHolder ParseActivationArguments(AppActivationArguments args)
    {
        // The startup task is the only kind that gives ShowWindow false by default.
        if (args.Kind == ExtendedActivationKind.StartupTask)
        {
            // Launched at sign-in, start without showing the window
            return new(ShowWindow: false);
        }

        if (args.Kind == ExtendedActivationKind.AppNotification)
        {
            return ParseNotificationActivationArguments((AppNotificationActivatedEventArgs)args.Data);
        }

        if (args.Kind == ExtendedActivationKind.Protocol)
        {
            // URIs from DorbezaID callback should contain the whole URI
            // Others contain the status as the root path
            // grab the root path or the whole URI whichever min length
            var protocolArgs = (ProtocolActivatedEventArgs)args.Data;
            try
            {
                // Any exception from parsing the URI is caught below and turned into an
                // UnknownProtocol launch carrying the exception message.
                var parser = DeepLinkParser.Create(protocolArgs.Uri);
                // The root is lowercased and has trailing slashes removed, so matching ignores
                // case and a final slash; a null root becomes an empty string.
                var root = parser.Root?.ToLowerInvariant()?.TrimEnd('/') ?? string.Empty;
                // Universal links keep the host as the first root segment, so
                // host/product/platform/id splits into four parts and index 3 is the product ID.
                if (root.StartsWith("app.storefront.example") || root.StartsWith("links.storefront.example"))
                {
                    // Format /product/{platformName}/{productGuid}
                    var parts = root.Split("/", StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries);
                    // Fewer than four non-empty segments means the ID position does not exist, and
                    // the launch becomes UnknownProtocol.
                    if (parts.Length < 4)
                    {
                        return new(true, LaunchArea.UnknownProtocol, $"Unable to parse universal link, expected at least 4 parts, but got {parts.Length}: {root}");
                    }

                    var arg2 = parts[3];

                    return new(true, LaunchArea.ProductView, arg2);
                }

                // The optional from query value is passed along with every custom-scheme result,
                // and stays empty when it is absent.
                var from = string.Empty;
                if (parser.TryGetValue("from", out var launchedFrom))
                {
                    from = launchedFrom;
                }

                // Routes that need a query value match only when that key is present; otherwise
                // they fall to the default arm, which shows the window with an UnknownProtocol
                // error.
                return parser.Root?.ToLowerInvariant()?.TrimEnd('/') switch
                {
                    "museidcallback" => new AppArgumentHolder(true, LaunchArea.DorbezaIdCallback, protocolArgs.Uri.ToString(), from),
                    "product/store" when parser.ContainsKey("id") => new(true, LaunchArea.ProductView, parser["id"], from),
                    "product/review" when parser.ContainsKey("id") => new(true, LaunchArea.ProductReview, parser["id"], from),
                    "search" when parser.ContainsKey("query") => new(true, LaunchArea.Search, parser["query"], from),
                    "launchproduct" => new(false, LaunchArea.Standard, Arguments: null, from),
                    _ => new(
                        true,
                        LaunchArea.UnknownProtocol,
                        Arguments: "Unable to parse provided url scheme! Unknown path: " + root,
                        from)
                };
            }
            catch (Exception ex)
            {
                return new(
                    ShowWindow: true,
                    LaunchArea.UnknownProtocol,
                    ex.Message
                );
            }
        }
        // Also reached for the plain launch kind, where no arguments are carried.
        return new(ShowWindow: true);
    }

    /// <summary>
    /// The notification's arguments are not read; every notification activation opens the standard
    /// view.
    /// </summary>
    private AppArgumentHolder ParseNotificationActivationArguments(AppNotificationActivatedEventArgs args)
    {
        return new AppArgumentHolder(
            ShowWindow: true,
            Area: LaunchArea.Standard
        );
    }

    /// <summary>
    /// Does nothing until init has completed, so analytics events never fire for error or migration
    /// views.
    /// </summary>
    private void DorbezaWindow_Activated(object sender, WindowActivatedEventArgs args)
    {
        if (!_isInit)
        {
            return;
        }

        // Alt state is cleared when focus is lost, and subscribers are told, so the flag is not
        // left set after an Alt+Tab.
        if (args.WindowActivationState == WindowActivationState.Deactivated && IsAltKeyPressed)
        {
            IsAltKeyPressed = false;
            WeakReferenceMessenger.Default.Send(new AltKeyPressStateChangedMessage(false));
        }

        if (args.WindowActivationState == WindowActivationState.Deactivated)
        {
            AnalyticsManager.Instance.AppBackgrounded();
        }
        else
        {
            AnalyticsManager.Instance.AppForegrounded();
        }
    }

    /// <summary>
    /// Before init, or when minimize-to-tray is off, the close is allowed to continue to the Closed
    /// handler.
    /// </summary>
    private void AppWindow_Closing(AppWindow sender, AppWindowClosingEventArgs args)
    {
        if (!_isInit)
        {
            return;
        }

        // Cancelling the close and hiding keeps the process and its services running behind the
        // tray icon.
        if (App.Current.Services.GetRequiredService<SettingsService>().MinimizeToTray)
        {
            args.Cancel = true;
            HideWindowInternal();

            // A missing value or any value that is not true counts as not yet shown, so the hint
            // notification appears once per install.
            if (!ApplicationData.Current.LocalSettings.Values.TryGetValue("FIRST_HIDE", out var value) || value as bool? != true)
            {
                ApplicationData.Current.LocalSettings.Values["FIRST_HIDE"] = true;
                App.Current.Services.GetRequiredService<NotificationManager>().ShowSystemNotification(
                    L.Localized("hideNotification.title"),
                    L.Localized("hideNotification.text"),
                    isPersistent: false);
            }
        }
    }

    /// <summary>
    /// Services that were only started on a successful init are shut down only when _isInit is
    /// true; notifications and logging are shut down in every case.
    /// </summary>
    private void DorbezaWindow_Closed(object sender, WindowEventArgs args)
    {
        _logger.LogDebug("DorbezaWindow_Closed, _isInit={}", _isInit);

        // Hiding first takes the window off screen while the shutdown calls below run.
        AppWindow.Hide();

        Interop.NotifyIcon.DestroyNotifyIcon();

        if (_isInit)
        {
            AnalyticsManager.Instance.AppClose();
            App.Current.Services.GetRequiredService<AudioPlaybackManager>().Stop();
        }

        App.Current.Services.GetRequiredService<NotificationManager>().Shutdown();

        // Shutdown follows roughly the reverse of Init: SDK, then downloader, then account, and
        // logging comes last.
        if (_isInit)
        {
            App.Current.Services.GetRequiredService<Interop.SdkManager>().Shutdown();
            App.Current.Services.GetRequiredService<Interop.ZalraVexDownloader>().Shutdown();
            App.Current.Services.GetRequiredService<AccountManager>().Dispose();
        }
        App.Current.Services.GetRequiredService<Interop.ZalraVexLogging>().Shutdown();

        // if init went smoothly, try to stop updater service
        if (_isInit)
        {
            // Stopping the updater is limited to five seconds through the cancellation token.
            var updaterCts = new CancellationTokenSource(TimeSpan.FromSeconds(5));
            App.Current.Services.GetRequiredService<DorbezaUpdaterIPC>().TryStopService(updaterCts.Token);
        }
    }

    /// <summary>
    /// An already visible window is only brought to the foreground and keeps its size and position;
    /// a hidden one is resized and centred first.
    /// </summary>
    private void ShowWindowInternal()
    {
        if (AppWindow.IsVisible)
        {
            // Already open
            Activate();
            PInvoke.SetForegroundWindow((HWND)Handle);
            PInvoke.SetActiveWindow((HWND)Handle);
            return;
        }

        // Uses the display the window is on, or the primary display when none is found.
        var displayArea = DisplayArea.GetFromWindowId(AppWindow.Id, DisplayAreaFallback.Primary);
        var scale = DpiHelper.GetScalingFactor(Handle);

        // Scale the window size based on the scaling factor
        double windowWidth = WindowWidth * scale;
        double windowHeight = WindowHeight * scale;

        // Constrain the width and height to fit within the display's work area
        int maxWidth = displayArea.WorkArea.Width - EdgePadding * 2;  // Padding to fit perfectly
        int maxHeight = displayArea.WorkArea.Height - EdgePadding * 2; // Padding to fit perfectly

        if (windowWidth > maxWidth)
            windowWidth = maxWidth;

        if (windowHeight > maxHeight)
            windowHeight = maxHeight;

        // The 80% limit applies to height only; width is limited only by the padded work area.
        if (windowHeight > displayArea.WorkArea.Height * 0.8)
        {
            windowHeight = displayArea.WorkArea.Height * 0.8;
        }

        // Calculate the center position of the screen
        double posX = (displayArea.WorkArea.Width - windowWidth) / 2;
        // Continuing the example, the window is placed at X 260 and Y 104, centred within the work
        // area's size.
        double posY = (displayArea.WorkArea.Height - windowHeight) / 2;
        
        AppWindow.MoveAndResize(new RectInt32
            { Width = (int)windowWidth, Height = (int)windowHeight, X = (int)posX, Y = (int)posY }, displayArea);
        Activate();

        // On very rare occasions the window still isn't setting focus
        // So I am doing it manually here on top of Activate()
        PInvoke.SetForegroundWindow((HWND)Handle);
        PInvoke.SetActiveWindow((HWND)Handle);

        // The static flag and the visibility message are only updated on the hidden-to-visible
        // path, not when an already visible window is refocused.
        IsWindowVisible = true;
        WeakReferenceMessenger.Default.Send(new AppVisibilityChangedMessage(true));
    }

    /// <summary>
    /// Paired with ShowWindowInternal: it hides the window, marks it invisible, deactivates view
    /// models and stops audio playback.
    /// </summary>
    private void HideWindowInternal()
    {
        AppWindow.Hide();
        IsWindowVisible = false;

        // View models are deactivated and the navigation stack cleared only when MainView is
        // showing and its current page's data context is an ObservableRecipient.
        if (Content is MainView mainView && mainView.CurrentContentPageDataContext is ObservableRecipient recipient)
        {
            mainView.ViewModel.IsActive = false;
            recipient.IsActive = false;
            mainView.ClearNavigationStack();
        }

        WeakReferenceMessenger.Default.Send(new AppVisibilityChangedMessage(false));
        App.Current.Services.GetRequiredService<AudioPlaybackManager>().Stop();

        // Forces a collection after the pages and view models have been released.
        GC.Collect();
    }

    /// <summary>
    /// Handles four window messages and passes every other message to DefSubclassProc.
    /// </summary>
    private LRESULT WindowSubClass(HWND hWnd, uint uMsg, WPARAM wParam, LPARAM lParam, nuint uIdSubclass,
        nuint dwRefData)
    {
        switch (uMsg)
        {
            // Set minimum window size
            case PInvoke.WM_GETMINMAXINFO:
                // With scale 1.5, the minimum tracking size becomes 990 by 675.
                var scale = DpiHelper.GetScalingFactor(Handle);

                // The MINMAXINFO is copied out of the lParam pointer, changed, and written back,
                // since the change only takes effect in native memory.
                var minMaxInfo = Marshal.PtrToStructure<MINMAXINFO>(lParam);
                minMaxInfo.ptMinTrackSize.X = (int)(MinWindowWidth * scale);
                minMaxInfo.ptMinTrackSize.Y = (int)(MinWindowHeight * scale);
                Marshal.StructureToPtr(minMaxInfo, lParam, true);

                return (LRESULT)0;

            // System Shutdown
            case PInvoke.WM_ENDSESSION:
                _logger.LogDebug("WM_ENDSESSION");

                // wParam is zero when the session is not ending, so the services keep running.
                if (wParam.Value == 0)
                {
                    return (LRESULT)0;
                }

                // Same service shutdown as the Closed handler, without analytics, audio, the
                // notification manager or the updater.
                if (_isInit)
                {
                    App.Current.Services.GetRequiredService<Interop.SdkManager>().Shutdown();
                    App.Current.Services.GetRequiredService<Interop.ZalraVexDownloader>().Shutdown();
                    App.Current.Services.GetRequiredService<AccountManager>().Dispose();
                }
                App.Current.Services.GetRequiredService<Interop.ZalraVexLogging>().Shutdown();

                return (LRESULT)0;

            // Suspend and resume are forwarded as messages; every other power event is ignored,
            // and the message is not passed to the default handler.
            case PInvoke.WM_POWERBROADCAST:
                _logger.LogDebug("WM_POWERBROADCAST");

                // Did user close the laptop lid?
                if ((PInvoke.PBT_APMSUSPEND) == wParam)
                {
                    WeakReferenceMessenger.Default.Send(new SystemSuspendStateChangedMessage(SystemSuspendStateChangedMessage.SuspendReason.Suspend));
                }
                // Did the system resume from suspend?
                else if ((PInvoke.PBT_APMRESUMEAUTOMATIC) == wParam)
                {
                    WeakReferenceMessenger.Default.Send(new SystemSuspendStateChangedMessage(SystemSuspendStateChangedMessage.SuspendReason.Resume));
                }

                return (LRESULT)1;

            // App theme changed
            case PInvoke.WM_SETTINGCHANGE:
                // For this message, lParam points to a string naming the changed setting;
                // ImmersiveColorSet is the one that signals a theme change.
                var lParamStr = Marshal.PtrToStringAuto(lParam);
                if (lParamStr is "ImmersiveColorSet")
                {
                    WeakReferenceMessenger.Default.Send(new AppThemeChangedMessage());
                }

                return (LRESULT)0;

            default:
                // Every other message gets default handling, so the window behaves normally.
                return PInvoke.DefSubclassProc(hWnd, uMsg, wParam, lParam);
        }
    }
}
