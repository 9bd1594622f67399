/*
 * Reports app-usage analytics events to a StrawberryShake GraphQL client as fire-and-forget
 * mutations. Each public method writes a debug log, gathers the same context (system id, app
 * version, OS, platform version, language, country, user id) plus its own values, and passes an
 * ExecuteAsync call to RunMutationOffUiThread. Three pairs of methods share a start timestamp:
 * AppLaunch/AppClose, AppForegrounded/AppBackgrounded and ProductViewPage/ProductClosePage. If the
 * closing method runs before its opener, it sends a null duration.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Dorbeza.BraveTo;
using Dorbeza.Interop;
using Dorbeza.Models;
using StrawberryShake;
using OperatingSystem = Dorbeza.BraveTo.OperatingSystem;

namespace Dorbeza.Services;

public class AnalyticsManager(
    IBraveToApi cosmosApi, 
    ILogger<AnalyticsManager> logger,
    SettingsService settingsService,
    AccountManager accountManager,
    ZalraVexStateManager zalraVexStateManager )
{
    /// <summary>
    /// Resolved from the application's service container in the type's static initializer, so an
    /// unready container or a missing registration surfaces as a TypeInitializationException when
    /// Instance is first read.
    /// </summary>
    public static AnalyticsManager Instance { get; } = App.Current.Services.GetRequiredService<AnalyticsManager>();
    
    private readonly IBraveToApi _cosmosApi = cosmosApi;
    private readonly ILogger<AnalyticsManager> _logger = logger;
    private readonly SettingsService _settingsService = settingsService;
    private readonly AccountManager _accountManager = accountManager;
    private readonly ZalraVexStateManager _zalraVexStateManager = zalraVexStateManager;

    /// <summary>
    /// These stay null until their opening event runs, so durations come out null instead of being
    /// measured from DateTime.MinValue.
    /// </summary>
    private DateTime? _launchTime;
    private DateTime? _foregroundTime;
    private DateTime? _viewStartTime;

    /// <summary>
    /// Queues the call with Task.Run and returns at once without awaiting it. Thrown exceptions are
    /// discarded, and the returned IOperationResult is never inspected, so server-side errors go
    /// unnoticed too. Passing CancellationToken.None means a queued mutation cannot be cancelled.
    /// </summary>
    private static void RunMutationOffUiThread<T>(Func<CancellationToken, Task<IOperationResult<T>>> func) where T: class
    {
        // Run the task on a background thread to not block the UI
        Task.Run(async () =>
        {
            try
            {
                // Simply pass the cancellation token, no need for timeouts
                await func(CancellationToken.None);
            }
            catch (Exception)
            {
                // swallow all exceptions
            }
        });
    }

    public void AppLaunch()
    {
        _logger.LogDebug("Analytics Event | AppLaunch");

        // Counted on the calling thread before queuing, so the number reflects the state at the
        // moment of the call.
        int installedItems = _zalraVexStateManager.GetInstalledItems().Count;

        _launchTime = DateTime.UtcNow;

        // The lambda's arguments are evaluated inside the background task, so AppLanguage, User
        // and the system id are read when the task runs, not when AppLaunch was called. Only the
        // local installedItems is fixed in advance. A null system id is sent as an empty string.
        RunMutationOffUiThread<IAnalyticsAppLaunchResult>(
            token => _cosmosApi.AnalyticsAppLaunch.ExecuteAsync(
                ZalraVexAuth.GetSystemId() ?? string.Empty,
                Constants.AppVersion,
                OperatingSystem.Win,
                Constants.PlatformVersion.ToString(),
                _settingsService.AppLanguage,
                L.SystemCountry?.ToString().ToUpperInvariant(),
                _accountManager.User?.Id,
                installedItems,
                token
            )
        );
    }

    public void AppClose()
    {
        _logger.LogDebug("Analytics Event | AppClose");

        // Lifted nullable arithmetic gives null when _launchTime is null. Otherwise the double is
        // truncated by the cast: launch at 10:00:00.0 and close at 10:02:30.7 gives 150.7 seconds,
        // which is sent as 150.
        int? timeSinceOpen = (int?)(DateTime.UtcNow - _launchTime)?.TotalSeconds;

        RunMutationOffUiThread<IAnalyticsAppCloseResult>(
            token => _cosmosApi.AnalyticsAppClose.ExecuteAsync(
                ZalraVexAuth.GetSystemId() ?? string.Empty,
                Constants.AppVersion, 
                OperatingSystem.Win,
                Constants.PlatformVersion.ToString(),
                _settingsService.AppLanguage,
                L.SystemCountry?.ToString().ToUpperInvariant(),
                _accountManager.User?.Id,
                timeSinceOpen,
                token
            )
        );
    }

    public void AppForegrounded()
    {
        _logger.LogDebug("Analytics Event | AppForegrounded");

        // Each call overwrites the previous value, so the next AppBackgrounded measures only from
        // the latest foreground.
        _foregroundTime = DateTime.UtcNow;

        RunMutationOffUiThread<IAnalyticsAppForegroundedResult>(
            token => _cosmosApi.AnalyticsAppForegrounded.ExecuteAsync(
                ZalraVexAuth.GetSystemId() ?? string.Empty,
                Constants.AppVersion,
                OperatingSystem.Win,
                Constants.PlatformVersion.ToString(),
                _settingsService.AppLanguage,
                L.SystemCountry?.ToString().ToUpperInvariant(),
                _accountManager.User?.Id,
                token
            )
        );
    }

    public void AppBackgrounded()
    {
        _logger.LogDebug("Analytics Event | AppBackgrounded");

        // _foregroundTime is not cleared here. A second AppBackgrounded without a new
        // AppForegrounded in between measures again from the same earlier foreground time.
        int? timeSinceForeground = (int?)(DateTime.UtcNow - _foregroundTime)?.TotalSeconds;

        RunMutationOffUiThread<IAnalyticsAppBackgroundedResult>(
            token => _cosmosApi.AnalyticsAppBackgrounded.ExecuteAsync(
                ZalraVexAuth.GetSystemId() ?? string.Empty,
                Constants.AppVersion,
                OperatingSystem.Win,
                Constants.PlatformVersion.ToString(),
                _settingsService.AppLanguage,
                L.SystemCountry?.ToString().ToUpperInvariant(),
                _accountManager.User?.Id,
                timeSinceForeground,
                token
            )
        );
    }

    /// <summary>
    /// The AppPage value goes to the mutation unchanged, with no duration tracking.
    /// </summary>
    public void AppPageSwitch(AppPage appPage)
    {
        _logger.LogDebug("Analytics Event | AppPageSwitch: (Page: {})", appPage);

        RunMutationOffUiThread<IAnalyticsAppPageSwitchResult>(
            token => _cosmosApi.AnalyticsAppPageSwitch.ExecuteAsync(
                ZalraVexAuth.GetSystemId() ?? string.Empty,
                Constants.AppVersion,
                OperatingSystem.Win,
                Constants.PlatformVersion.ToString(),
                _settingsService.AppLanguage,
                L.SystemCountry?.ToString().ToUpperInvariant(),
                _accountManager.User?.Id,
                appPage,
                token
            )
        );
    }

    public void AppSettingsChange(string property, string value)
    {
        _logger.LogDebug("Analytics Event | AppSettingsChange: (Property: {}, Value: {})", property, value);

        // The property name is sent as given. A null value is replaced with the literal "DefVal"
        // before sending.
        RunMutationOffUiThread<IAnalyticsAppSettingsChangeResult>(
            token => _cosmosApi.AnalyticsAppSettingsChange.ExecuteAsync(
                ZalraVexAuth.GetSystemId() ?? string.Empty,
                Constants.AppVersion,
                OperatingSystem.Win,
                Constants.PlatformVersion.ToString(), 
                _settingsService.AppLanguage,
                L.SystemCountry?.ToString().ToUpperInvariant(),
                _accountManager.User?.Id,
                property,
                value ?? "DefVal",
                token
            )
        );
    }

    public void ProductViewPage(CosmosID id, DorbezaVersion version)
    {
        _logger.LogDebug("Analytics Event | ProductViewPage: (ID: {}, Version: {})", id, version);

        // There is one shared field for all products, so opening a second product before closing
        // the first replaces the start time.
        _viewStartTime = DateTime.UtcNow;
        
        // A default DorbezaVersion is sent as an empty string instead of its ToString form.
        RunMutationOffUiThread<IAnalyticsProductViewPageResult>(
            token => _cosmosApi.AnalyticsProductViewPage.ExecuteAsync(
                ZalraVexAuth.GetSystemId() ?? string.Empty,
                Constants.AppVersion,
                OperatingSystem.Win,
                Constants.PlatformVersion.ToString(), 
                _settingsService.AppLanguage,
                L.SystemCountry?.ToString().ToUpperInvariant(),
                _accountManager.User?.Id,
                id.Id,
                id.Type,
                version == default ? string.Empty : version.ToString(),
                token
            )
        );
    }

    public void ProductClosePage(CosmosID id, DorbezaVersion version)
    {
        _logger.LogDebug("Analytics Event | ProductClosePage: (ID: {}, Version: {})", id, version);

        // The ID is not checked against the product that was viewed, so the duration runs from the
        // latest ProductViewPage call of any product. Example: a view at 12:00:05 and a close at
        // 12:01:00 sends 55.
        int? timeSinceViewStart = (int?)(DateTime.UtcNow - _viewStartTime)?.TotalSeconds;
        
        RunMutationOffUiThread<IAnalyticsProductClosePageResult>(
            token => _cosmosApi.AnalyticsProductClosePage.ExecuteAsync(
                ZalraVexAuth.GetSystemId() ?? string.Empty,
                Constants.AppVersion,
                OperatingSystem.Win,
                Constants.PlatformVersion.ToString(), 
                _settingsService.AppLanguage,
                L.SystemCountry?.ToString().ToUpperInvariant(),
                _accountManager.User?.Id,
                id.Id,
                id.Type,
                version == default ? string.Empty : version.ToString(),
                timeSinceViewStart,
                token
            )
        );
    }
}
