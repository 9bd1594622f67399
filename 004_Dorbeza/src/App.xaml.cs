using System.Security;
using Microsoft.UI.Dispatching;
using Microsoft.UI.Xaml;
using Microsoft.Windows.AppLifecycle;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Dorbeza.Services;
using Dorbeza.Common.Models;
using Microsoft.UI.Xaml.Markup;

// To learn more about WinUI, the WinUI project structure,
// and more about our project templates, see: http://aka.ms/winui-project-info.

namespace Dorbeza;

public partial class App : Application, IXamlMetadataProvider
{
    private readonly DispatcherQueue _dispatcher;

    /// <summary>
    /// Marks the exception as unhandled for Sentry and names its source, logs it, then reports it
    /// directly.
    /// </summary>
    [SecurityCritical]
    private void OnWinUIUnhandledException(object sender, Microsoft.UI.Xaml.UnhandledExceptionEventArgs e)
    {
        var exception = e.Exception;
        
        if (exception != null)
        {
            exception.Data[Sentry.Protocol.Mechanism.HandledKey] = false;
            exception.Data[Sentry.Protocol.Mechanism.MechanismKey] = "Application.UnhandledException";
            exception.Data["Dorbeza:Sentry:Handled"] = true;
            
            Services?.GetRequiredService<ILogger<App>>()?.LogCritical(exception, "{Message}", e.Message);
            
            Sentry.SentrySdk.CaptureException(exception);
            
            // Ensure Sentry events are flushed before the process terminates
            Sentry.SentrySdk.FlushAsync(TimeSpan.FromSeconds(2)).GetAwaiter().GetResult();
        }
    }
    
    /// <summary>
    /// Logs the exception when the container and logger exist; otherwise it goes straight to
    /// Sentry.
    /// </summary>
    private void OnUnobservedTaskException(object _, UnobservedTaskExceptionEventArgs e)
    {
        if (Services?.GetRequiredService<ILogger<App>>() is { } logger)
            logger.LogCritical(e.Exception, "{Message}", e.Exception.Message);
        else
            Sentry.SentrySdk.CaptureException(e.Exception);
    }

    /// <summary>
    /// Only Exception instances are reported; other thrown objects are ignored.
    /// </summary>
    private void OnAppDomainUnloadedException(object sender, System.UnhandledExceptionEventArgs e)
    {
        if (e.ExceptionObject is Exception exception)
        {
            if (Services?.GetRequiredService<ILogger<App>>() is { } logger)
                logger.LogCritical(exception, "{Message}", exception.Message);
            else
                Sentry.SentrySdk.CaptureException(exception);
        }
    }

    /// <summary>
    /// Initializes the singleton application object.  This is the first line of authored code
    /// executed, and as such is the logical equivalent of main() or WinMain().
    /// </summary>
    public App()
    {
        _dispatcher = DispatcherQueue.GetForCurrentThread();

        // Sentry starts first so that failures during service setup below are also reported.
        Sentry.SentrySdk.Init(o =>
                              {
                                  o.Dsn = Constants.SentryEndpoint;
                                  o.Release = Constants.SentryRelease;
                                  o.StackTraceMode = Sentry.StackTraceMode.Enhanced;
                                  o.IsGlobalModeEnabled = true;
                                  o.AutoSessionTracking = true;
                                  o.CaptureFailedRequests = false;
                                  o.Environment = "production";
                                  // About one in ten transactions, and one in ten profiles, are
                                  // sampled.
                                  o.TracesSampleRate = 0.1;
                                  o.ProfilesSampleRate = 0.1;
                                  // The app's own WinUI handler reports these, so the built-in
                                  // integration stays off to avoid duplicate events.
                                  o.DisableWinUiUnhandledExceptionIntegration();
                                  // Cancellations are routine and never reported.
                                  o.AddExceptionFilterForType<OperationCanceledException>();
                                  o.SetBeforeSend((sentryEvent, hint) =>
                                  {
                                      // Drop GraphQL unexpected errors in Sentry; they are expected from the server
                                      if (sentryEvent.Exception is StrawberryShake.GraphQLClientException gql &&
                                          string.Equals(gql.Message, "Unexpected error", StringComparison.OrdinalIgnoreCase))
                                      {
                                          return null; // drop event
                                      }

                                      return sentryEvent;
                                  });
                              });

        // Subscribe to WinUI exceptions
        Current.UnhandledException += OnWinUIUnhandledException;

        // Subscribe to task exceptions
        TaskScheduler.UnobservedTaskException += OnUnobservedTaskException;

        // Subscribe to AppDomain exceptions
        AppDomain.CurrentDomain.UnhandledException += OnAppDomainUnloadedException;

        AppDomain.CurrentDomain.ProcessExit += OnProcessExit;

        // Settings must load before the theme is chosen, because RequestedTheme can only be set at
        // startup and not once the app is running.
        Services = ConfigureServices();

        var userSettingService = Services.GetRequiredService<SettingsService>();
        userSettingService.Reload();
        
        // Any other theme value leaves the system theme in effect.
        switch (userSettingService.Theme)
        {
            case AppTheme.Light:
                RequestedTheme = ApplicationTheme.Light;
                break;
            case AppTheme.Dark:
                RequestedTheme = ApplicationTheme.Dark;
                break;
        }
        
        this.InitializeComponent();
    }

    /// <summary>
    /// Invoked when the application is launched.
    /// </summary>
    /// <param name="args">Details about the launch request and process.</param>
    protected override async void OnLaunched(LaunchActivatedEventArgs args)
    {
        // One instance runs: a later launch (a deep link such as the DorbezaID sign-in callback)
        // hands its activation to the running instance, which takes it in OnActivated, and exits.
        var mainInstance = AppInstance.FindOrRegisterForKey("Dorbeza");
        if (!mainInstance.IsCurrent)
        {
            await mainInstance.RedirectActivationToAsync(AppInstance.GetCurrent().GetActivatedEventArgs());
            Exit();
            return;
        }
        mainInstance.Activated += (_, e) => OnActivated(e);

        // Notifications start before the first activation, which may come from a notification.
        var notificationManager = Current.Services.GetRequiredService<NotificationManager>();
        notificationManager.Init();

        // Reads the activation from AppInstance, so launch goes through the same path as later
        // activations.
        var activatedArgs = AppInstance.GetCurrent().GetActivatedEventArgs();
        OnActivated(activatedArgs);
    }

    public DorbezaWindow DorbezaWindow { get; private set; }

    public static new App Current => (App)Application.Current;

    /// <summary>
    /// Kept as the concrete ServiceProvider so it can be disposed on exit.
    /// </summary>
    public ServiceProvider Services { get; }

    /// <summary>
    /// Queued onto the dispatcher captured in the constructor, so callers on any thread reach the
    /// UI thread. The first activation creates the window; later ones reuse it.
    /// </summary>
    public void OnActivated(AppActivationArguments args)
    {
        _dispatcher.TryEnqueue(() =>
        {
            if (DorbezaWindow == null)
            {
                DorbezaWindow = new DorbezaWindow();
                DorbezaWindow.Init(args);
            }
            else
            {
                DorbezaWindow.ActivateWindowWithArguments(args);
            }
        });
    }

    /// <summary>
    /// Disposing the container disposes the singletons it created.
    /// </summary>
    private void OnProcessExit(object sender, EventArgs e)
    {
        Services.Dispose();
    }
}
