/*
 * Keeps an observable list of installed or downloading libraries whose catalog release is newer
 * than the local version, for the UI to bind to. A timer or a caller runs CheckForUpdatesAsync,
 * which, one check at a time, clears the list, asks the downloader for a hub update, compares
 * local item states against a Cosmos library search, fills the list sorted and can start downloads
 * right away. Between checks, item state change events remove entries once installed at the target
 * version, or flag them as updating. The count and status properties derive from the list, so
 * every change raises their notifications by hand.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using System.Timers;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Extensions.Logging;
using Dorbeza.Client.Linux.Interop;
using Dorbeza.Client.Linux.Models;
using Polly;
using Polly.CircuitBreaker;
using Polly.Timeout;
using Dorbeza.Cosmos;
using StrawberryShake;

namespace Dorbeza.Client.Linux.Services;

public class UpdateManager : ObservableObject
{
    private readonly ILogger<UpdateManager> _logger;
    private readonly ICosmosApi _cosmos;
    private readonly ZalraVexStateManager _zalraVexStateManager;
    private readonly SettingsService _settingsService;
    private readonly LinuxDispatcherService _dispatcherService;
    private readonly DialogService _dialogService;
    private readonly ZalraVexDownloader _zalraVexDownloader;
    /// <summary>
    /// System.Timers.Timer raises Elapsed on a thread-pool thread and repeats each interval, which
    /// is why the handler dispatches to the UI thread.
    /// </summary>
    private readonly System.Timers.Timer _updateCheckTimer;
    /// <summary>
    /// While this is true, the state change handler ignores events.
    /// </summary>
    private bool _isCheckingForUpdates;
    /// <summary>
    /// Serializes checks: a timer tick arriving during a manual check waits instead of clearing the
    /// list in the middle of it.
    /// </summary>
    private readonly SemaphoreSlim _updateLock = new(1, 1);

    public ObservableCollection<UpdatableItemModel> UpdatableItems { get; } = new();

    /// <summary>
    /// Derived from the collection count, so no notification fires on its own; every change below
    /// raises it explicitly.
    /// </summary>
    public int OutOfDateCount => UpdatableItems.Count;

    public bool ItemsUpToDate => UpdatableItems.Count == 0;

    public bool IsCheckingForUpdates
    {
        get => _isCheckingForUpdates;
        // UpdateStatus and HasUpdateStatus depend on this flag, so they are notified along with
        // it.
        set
        {
            SetProperty(ref _isCheckingForUpdates, value);
            OnPropertyChanged(nameof(UpdateStatus));
            OnPropertyChanged(nameof(HasUpdateStatus));
        }
    }

    /// <summary>
    /// The checking text wins; otherwise the up-to-date text shows only when the list is empty, and
    /// with pending items the value is null, making HasUpdateStatus false.
    /// </summary>
    public string UpdateStatus
        => IsCheckingForUpdates ? "Checking for updates..." : ItemsUpToDate ? "All your apps and sounds are up to date!" : null;

    public bool HasUpdateStatus => !string.IsNullOrEmpty(UpdateStatus);

    public UpdateManager(ILogger<UpdateManager> logger, ICosmosApi cosmos, ZalraVexStateManager zalraVexStateManager, SettingsService settingsService, LinuxDispatcherService dispatcherService, DialogService dialogService, ZalraVexDownloader zalraVexDownloader)
    {
        _logger = logger;
        _cosmos = cosmos;
        _zalraVexStateManager = zalraVexStateManager;
        _settingsService = settingsService;
        _dispatcherService = dispatcherService;
        _dialogService = dialogService;
        _zalraVexDownloader = zalraVexDownloader;

        // Started here, so the first automatic check happens one interval after construction, not
        // immediately.
        _updateCheckTimer = new System.Timers.Timer(Constants.CheckForUpdatesTimer.TotalMilliseconds);
        _updateCheckTimer.Elapsed += UpdateCheckTimer_Elapsed;
        _updateCheckTimer.Start();

        _zalraVexStateManager.ItemStateChanged += async (s, e) =>
        {
            var state = _zalraVexStateManager.GetItemState(e.ItemType, e.ItemId);
            // A missing state counts as Uninstalled, so such an entry stays in the list with
            // IsUpdating false.
            if (state is null)
            {
                state = new ItemState
                {
                    ItemType = e.ItemType,
                    Id = e.ItemId,
                    State = DorbezaDownloaderDownloadState.Uninstalled
                };
            }

            // The state lookup above still runs, but during a check the list is being cleared and
            // rebuilt from current states, so the event is dropped.
            if (IsCheckingForUpdates)
                // There is a lot of flux happening right now, so we don't care about processing Immediate state changes
                return;

            await _dispatcherService.RunOnUIThreadAsync(() =>
            {
                try
                {
                    // Entries match on both id and item type.
                    var itemToUpdate = UpdatableItems.FirstOrDefault(x => x.Id == state.Id && x.ItemType == state.ItemType);
                    if (itemToUpdate is null)
                        // Not needed at this time
                        return;

                    // Removal needs Installed at exactly the version the entry targets; installed
                    // at any other version, the entry stays.
                    if (state.State == DorbezaDownloaderDownloadState.Installed && state.Version == itemToUpdate.Version)
                    {
                        UpdatableItems.Remove(itemToUpdate);
                        return;
                    }

                    // For example, a Paused download still counts as updating; Installed at a
                    // different version or Uninstalled clears the flag.
                    itemToUpdate.IsUpdating = state.State is DorbezaDownloaderDownloadState.Downloading or DorbezaDownloaderDownloadState.Installing or DorbezaDownloaderDownloadState.Paused;
                }
                finally
                {
                    // Runs even on the early returns above, keeping bound count and status in step
                    // with the list.
                    OnPropertyChanged(nameof(OutOfDateCount));
                    OnPropertyChanged(nameof(ItemsUpToDate));
                    OnPropertyChanged(nameof(UpdateStatus));
                    OnPropertyChanged(nameof(HasUpdateStatus));
                }
            });
        };
    }

    /// <summary>
    /// Background checks pass silent as true, so failures to start downloads show no dialog, and an
    /// error from the library check is only logged.
    /// </summary>
    private async void UpdateCheckTimer_Elapsed(object? sender, ElapsedEventArgs e)
    {
        _logger.LogInformation("Update Check Timer: Checking for Updates...");
        // Execute on UI thread
        await _dispatcherService.RunOnUIThreadAsync(async () =>
        {
            if (await CheckForUpdatesAsync(true, CancellationToken.None) is ErrorResult error)
                _logger.LogWarning("Error running background update check: {Message}", error.Message);
        });
    }

    /// <summary>
    /// Returns the library check's error as is, or success; silent only controls whether failed
    /// automatic downloads raise an alert.
    /// </summary>
    public async Task<Result> CheckForUpdatesAsync(bool silent, CancellationToken cancellationToken)
    {
        // Waiting happens before the try, so the finally block releases only a semaphore this call
        // actually holds; cancelling while waiting throws without releasing.
        await _updateLock.WaitAsync(cancellationToken);
        try
        {
            // Checks again, since the wait may have lasted through a whole other check.
            cancellationToken.ThrowIfCancellationRequested();

            _logger.LogInformation("Checking for updates...");
            IsCheckingForUpdates = true;
            // Clearing first means that, during the check, bound views see an empty list together
            // with the checking status.
            UpdatableItems.Clear();
            OnPropertyChanged(nameof(OutOfDateCount));
            OnPropertyChanged(nameof(ItemsUpToDate));
            OnPropertyChanged(nameof(UpdateStatus));
            OnPropertyChanged(nameof(HasUpdateStatus));

            // hub update check
            _zalraVexDownloader.CheckForHubUpdate();

            var itemsToUpdate = new List<UpdatableItemModel>();

            var libraryUpdates = await CheckForLibraryUpdatesAsync(cancellationToken);
            if (libraryUpdates is ErrorResult<List<UpdatableItemModel>> err)
            {
                return err;
            }
            else
            {
                itemsToUpdate.AddRange(libraryUpdates.Data);
            }

            // Only library entries are gathered here, so in practice the order is alphabetical by
            // name.
            foreach (var item in itemsToUpdate.OrderBy(x => x.ItemType).ThenBy(x => x.Name))
                UpdatableItems.Add(item);

            // Automatic updates start only for items with no state or an Installed state, so
            // downloads already in progress or paused are not restarted.
            if (_settingsService.AutomaticallyKeepSoundsUpToDate)
            {
                // Enumerating the live collection while awaiting works because the state change
                // handler leaves it untouched while IsCheckingForUpdates is true.
                foreach (var item in UpdatableItems)
                {
                    var state = _zalraVexStateManager.GetItemState(item.ItemType, item.Id);
                    if (state is null || state.State == DorbezaDownloaderDownloadState.Installed)
                    {
                        if (await _zalraVexDownloader.StartInstrumentLibraryDownloadAsync(item.Id, item.Name, item.Version) is ErrorResult error && !silent)
                        {
                            await _dialogService.AlertQueuedAsync(error.Message, L.Localized("Unable to update") + " " + item.Name);
                        }
                    }
                }
            }

            return new SuccessResult();
        }
        finally
        {
            // Notifications fire first, then the flag setter notifies the status again; the lock
            // is released last, so a queued check starts only after this state is reset.
            OnPropertyChanged(nameof(OutOfDateCount));
            OnPropertyChanged(nameof(ItemsUpToDate));
            OnPropertyChanged(nameof(UpdateStatus));
            OnPropertyChanged(nameof(HasUpdateStatus));
            IsCheckingForUpdates = false;
            _updateLock.Release();
        }
    }

    private async Task<Result<List<UpdatableItemModel>>> CheckForLibraryUpdatesAsync(CancellationToken cancellationToken)
    {
        try
        {
            var updates = new List<UpdatableItemModel>();

            // The query is lazy and runs in the loop after the search returns; Downloading is
            // included so an in-progress download still appears, with IsUpdating set.
            var downloadedLibraries = _zalraVexStateManager.GetItemStateList().Where(x => (x.State == DorbezaDownloaderDownloadState.Installed || x.State == DorbezaDownloaderDownloadState.Downloading) && x.ItemType == DorbezaDownloaderItemType.Library);

            // EnsureNoErrors throws when the response carries errors, sending control to the catch
            // below.
            var cosmosLibrariesResult = await _cosmos.SearchLibraries.ExecuteAsync(null!, null!, null!, _settingsService.AppLanguage, cancellationToken);
            cosmosLibrariesResult.EnsureNoErrors();
            // If Data is null, the list is null, and every library is skipped with a warning while
            // the result is still success with no entries.
            var cosmosLibraries = cosmosLibrariesResult.Data?.Libraries_search.Items.ToList();

            foreach (var library in downloadedLibraries)
            {
                var id = library.Id;
                var version = library.Version;
                var cosmosLibrary = cosmosLibraries?.FirstOrDefault(x => x.Id == id);

                if (cosmosLibrary is null)
                {
                    _logger.LogWarning("Unable to determine the library cosmos pair for id {Id}", id);
                    continue;
                }

                var cosmosVersionString = cosmosLibrary.LatestReleasedVersion?.Version;
                if (string.IsNullOrEmpty(cosmosVersionString))
                {
                    _logger.LogWarning("Unable to determine the library cosmos version for id {Id}", id);
                    continue;
                }

                var cosmosVersion = new DorbezaVersion(cosmosVersionString);
                // Only a catalog version that the > operator ranks strictly newer than the local
                // one yields an entry; equal or older versions are skipped.
                if (!(cosmosVersion > version))
                    // Library is up-to-date
                    continue;

                updates.Add(new UpdatableItemModel
                {
                    Id = cosmosLibrary.Id,
                    Name = cosmosLibrary.Title,
                    Image = !string.IsNullOrEmpty(cosmosLibrary.ImageUrl) ? new ImageSet(new Uri(cosmosLibrary.ImageUrl)) : default,
                    ItemType = DorbezaDownloaderItemType.Library,
                    Version = cosmosVersion,
                    IsUpdating = library.State != DorbezaDownloaderDownloadState.Installed,
                    DownloadCommand = new AsyncRelayCommand(async () =>
                    {
                        // The command reads the state again when invoked, since the entry may be
                        // older than the current download state.
                        var state = _zalraVexStateManager.GetItemState(DorbezaDownloaderItemType.Library, cosmosLibrary.Id);
                        if (state is not null && state.State != DorbezaDownloaderDownloadState.Installed)
                            // Already downloaded or downloading...
                            return;

                        // Downloads the catalog version captured during the check, the same
                        // version the state change handler compares against for removal.
                        if (await _zalraVexDownloader.StartInstrumentLibraryDownloadAsync(cosmosLibrary.Id, cosmosLibrary.Title, cosmosVersion) is ErrorResult error)
                            await _dialogService.AlertQueuedAsync(error.Message, L.Localized("Unable to update") + " " + cosmosLibrary.Title);
                    })
                });
            }

            return new SuccessResult<List<UpdatableItemModel>>(updates);
        }
        catch (Exception e)
        {
            // Unwraps one level so an HTTP or timeout failure inside an AggregateException is
            // recognized below.
            if (e is AggregateException ae && ae.InnerException is not null)
                e = ae.InnerException;

            // Connection, timeout and open-circuit failures return the localized connection
            // message without logging.
            if (e is HttpRequestException or TimeoutException or TimeoutRejectedException or BrokenCircuitException)
                return new ErrorResult<List<UpdatableItemModel>>(L.Localized("httpConnectionError"));

            // A TaskCanceledException also gets the connection message.
            if (e is TaskCanceledException)
                return new ErrorResult<List<UpdatableItemModel>>(L.Localized("httpConnectionError"));

            // Any other exception is logged, and its raw message is returned to the caller.
            _logger.LogError(e, "Unable to check for library updates");
            return new ErrorResult<List<UpdatableItemModel>>(e.Message);
        }
    }
}
