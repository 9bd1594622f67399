using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.Extensions.Logging;
using Dorbeza.Client.Common.Helpers;
using Dorbeza.Client.Common.Services;
using Dorbeza.Common;
using Dorbeza.Common.Messages;
using Dorbeza.Common.Messages.Actions;
using Dorbeza.Common.Models;
using Dorbeza.Common.Services;
using System.Diagnostics;
using System.Threading;
using System.Threading.Tasks;
#if WINDOWS
using Windows.Win32;
using Windows.Win32.Foundation;
using Windows.Win32.Security;
#endif

namespace Dorbeza.Client.Common.ViewModels;

/// <summary>
/// The constructor wires up all handlers and message registrations before it starts the background
/// service. This way an early connection change or message is not missed.
/// </summary>
public class MainViewModel : ObservableRecipient
{
    private readonly ILogger<MainViewModel> _logger;
    private readonly IDialogService _dialogService;
    private readonly IDispatcherService _dispatcherService;
    private readonly DorbezaBackgroundService _dorbezaBackgroundService;
    private readonly ZalraVexStateManager _zalraVexStateManager;
    private readonly IAppManager _appManager;

    private bool _hasCheckedForUpdatesOnStartup;

    public UpdateManager UpdateManager { get; }

    public AsyncRelayCommand ManuallyStartBackgroundServiceCommand { get; }

    private bool _showStatusPane;
    public bool ShowStatusPane
    {
        // The pane stays hidden while the service is disconnected, whatever the toggle says.
        get => _showStatusPane && IsDorbezaBackgroundServiceRunning;
        set => SetProperty(ref _showStatusPane, value);
    }

    public RelayCommand ToggleStatusPaneCommand { get; }

    public AsyncRelayCommand UpdateZalraVexCommand { get; }

    private string? _statusPaneDescription;
    public string? StatusPaneDescription
    {
        get => _statusPaneDescription;
        set => SetProperty(ref _statusPaneDescription, value);
    }

    private string? _statusPaneFormattedSpeed;
    public string? StatusPaneFormattedSpeed
    {
        get => _statusPaneFormattedSpeed;
        set => SetProperty(ref _statusPaneFormattedSpeed, value);
    }

    private string? _statusPaneFormattedTime;
    public string? StatusPaneFormattedTime
    {
        get => _statusPaneFormattedTime;
        set => SetProperty(ref _statusPaneFormattedTime, value);
    }

    private double _statusPaneProgress;
    public double StatusPaneProgress
    {
        get => _statusPaneProgress;
        set => SetProperty(ref _statusPaneProgress, value);
    }

    /// <summary>
    /// The bar starts indeterminate until the first progress value arrives.
    /// </summary>
    private bool _statusPaneIndeterminate = true;
    public bool StatusPaneIndeterminate
    {
        get => _statusPaneIndeterminate;
        set => SetProperty(ref _statusPaneIndeterminate, value);
    }

    private bool _isDorbezaBackgroundServiceRunning;

    public bool IsDorbezaBackgroundServiceRunning
    {
        get => _isDorbezaBackgroundServiceRunning;
        set
        {
            if (SetProperty(ref _isDorbezaBackgroundServiceRunning, value))
            {
                // ShowStatusPane reads this flag, so bindings must re-read it when the flag
                // changes.
                OnPropertyChanged(nameof(ShowStatusPane));
            }
        }
    }

    public bool IsBeta { get; }

    public MainViewModel(ILogger<MainViewModel> logger, IDialogService dialogService, IDispatcherService dispatcherService, DorbezaBackgroundService dorbezaBackgroundService, ZalraVexStateManager zalraVexStateManager, IAppManager appManager, UpdateManager updateManager)
    {
        _logger = logger;
        _dialogService = dialogService;
        _dispatcherService = dispatcherService;
        _dorbezaBackgroundService = dorbezaBackgroundService;
        _zalraVexStateManager = zalraVexStateManager;
        _appManager = appManager;
        UpdateManager = updateManager;

        _zalraVexStateManager.StateChanged += ZalraVexStateManager_StateChanged;
        _dorbezaBackgroundService.IsConnectedStatusChanged += async (_, isConnected) =>
        {
            // The running flag is bound in the UI, so the change is applied on the UI thread.
            await _dispatcherService.RunOnUIThreadAsync(async () =>
            {
                IsDorbezaBackgroundServiceRunning = isConnected;

                // Check for update if connected
                if (isConnected && !_hasCheckedForUpdatesOnStartup)
                {
                    // The flag is set before awaiting, so a reconnect during the check does not
                    // start a second one.
                    _hasCheckedForUpdatesOnStartup = true;

                    if (await UpdateManager.CheckForUpdatesAsync(true, CancellationToken.None) is ErrorResult error)
                    {
                        // A failed check clears the flag, so the next connection tries again.
                        _hasCheckedForUpdatesOnStartup = false;
                        _logger.LogWarning("Unable to check for updates on startup: {Message}", error.Message);
                    }
                }
            });
        };

        // Setup commands
        ManuallyStartBackgroundServiceCommand = new AsyncRelayCommand(ManuallyStartBackgroundService);
        ToggleStatusPaneCommand = new RelayCommand(() => ShowStatusPane = !ShowStatusPane);
        UpdateZalraVexCommand = new AsyncRelayCommand(async () =>
        {
            if (await UpdateManager.ApplyPendingZalraVexUpdateAsync() is ErrorResult error)
            {
                await _dialogService.AlertQueuedAsync(error.Message, "Unable to update Dorbeza Hub");
            }
        });

        // Update items and tell UI
        WeakReferenceMessenger.Default.Register<MainViewModel, DownloadStatusMessage>(this, async (sender, m) =>
        {
            // Update the state
            sender._zalraVexStateManager.UpdateItemState(m.ItemType, m.Id, m.Name, m.Version, m.Progress, m.State, m.BytesPerSecond, m.SecondsRemaining);

            // Alert the user that something failed
            await sender._dispatcherService.RunOnUIThreadAsync(async () =>
            {
                // The item state above is updated on the messenger's thread. The pane refreshes
                // through StateChanged, which dispatches to the UI. Only a Failed state raises an
                // alert.
                if (m.State is DorbezaDownloaderDownloadState.Failed)
                {
                    await sender._dialogService.AlertQueuedAsync($"Something went wrong, please try again later\n\nID: {m.Id}\nType: {m.ItemType}", $"Unable to download {m.Name}");
                }
            });
        });

        // Update our state with the server state
        WeakReferenceMessenger.Default.Register<MainViewModel, UpdateAppStateAction>(this, (sender, m) =>
        {
            // These handlers use the recipient argument instead of capturing this, so the weak
            // registration does not keep the view model alive.
            sender._zalraVexStateManager.SyncState(m.AppState);
        });

        // Attempt to alert the user
        WeakReferenceMessenger.Default.Register<MainViewModel, AlertMessage>(this, async (sender, m) => await sender._dispatcherService.RunOnUIThreadAsync(async () => await sender._dialogService.AlertQueuedAsync(m.Description, m.Title)));

        // Handle launch application
        WeakReferenceMessenger.Default.Register<MainViewModel, LaunchApplicationMessage>(this, async (sender, m) => await sender._dispatcherService.RunOnUIThreadAsync(async () =>
        {
            if (await sender._appManager.LaunchAppAsync(m.ApplicationId, m.ApplicationName, m.ApplicationVersion, m.ApplicationType) is ErrorResult error)
            {
                await sender._dialogService.AlertQueuedAsync(error.Message, $"Unable to launch {m.ApplicationName}");
            }
        }));

        // Handle launch path
        WeakReferenceMessenger.Default.Register<MainViewModel, LaunchPathMessage>(this, async (sender, m) =>
        {
            // Shell execute with the "open" verb opens documents in their associated app and
            // folders in Explorer, not only executables.
            try
            {
                Process.Start(new ProcessStartInfo
                {
                    FileName = m.Path,
                    UseShellExecute = true,
                    Verb = "open"
                });
            }
            catch (Exception ex)
            {
                sender._logger.LogWarning(ex, "Unable to open path {Path}", m.Path);
                await sender._dispatcherService.RunOnUIThreadAsync(async () => await sender._dialogService.AlertQueuedAsync(ex.Message, $"Unable to open {m.Path}"));
            }
        });

        // Manage the background service
        _dorbezaBackgroundService.StartAndConnect();
    }

    /// <summary>
    /// This is an event handler, so async void is the only signature that fits. The state manager
    /// can raise it from any thread.
    /// </summary>
    private async void ZalraVexStateManager_StateChanged(object? sender, EventArgs e)
    {
        // Update the UI
        await _dispatcherService.RunOnUIThreadAsync(() => UpdateStatusPanel());
    }

    private async Task ManuallyStartBackgroundService(CancellationToken cancellationToken)
    {
        if (await _dorbezaBackgroundService.ManuallyStartBackgroundServiceAsync(cancellationToken) is ErrorResult error)
        {
            await _dialogService.AlertQueuedAsync($"Unable to restart background service, please check the logs for more information.\n\nError: {error.Message}", "Connection Failed");
        }
    }

    /// <summary>
    /// This runs on the UI thread because every property set here is bound.
    /// </summary>
    private void UpdateStatusPanel()
    {
        // Set the basic information
        StatusPaneDescription = _zalraVexStateManager.Description;

        // Decide if the pane should be visible
        ShowStatusPane = !string.IsNullOrEmpty(StatusPaneDescription);

        // Map telemetry data
        var bytesPerSecond = _zalraVexStateManager.BytesPerSecond;
        // Estimates longer than 30 whole days are hidden. TimeSpan.Days truncates, so 30 days and
        // 23 hours is still shown.
        var timeRemaining = _zalraVexStateManager.TimeRemaining;
        var progress = _zalraVexStateManager.Progress;

        // Format the time remaining
        StatusPaneFormattedTime = timeRemaining is not null && timeRemaining.Value.Days <= 30
            ? UnitHelpers.GetFriendlyTimeSpan(timeRemaining.Value)
            : null;

        // Format the speed
        if (bytesPerSecond is not null)
        {
            // Example: the speed and its unit are joined with a space, such as "1.5 MB/s".
            var (speed, unitString) = UnitHelpers.GetFriendlyBytesSpeed(bytesPerSecond.Value);
            StatusPaneFormattedSpeed = $"{speed} {unitString}";
        }
        else
        {
            StatusPaneFormattedSpeed = null;
        }

        // Update the indeterminate progress
        StatusPaneProgress = progress ?? 0;
        // Unknown progress shows 0 with an indeterminate bar.
        StatusPaneIndeterminate = !progress.HasValue;
    }
}
