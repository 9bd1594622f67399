using System.Collections.ObjectModel;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using Polly.CircuitBreaker;
using Polly.Timeout;
#if WINDOWS
using Windows.Management.Deployment;
using Windows.Networking.Connectivity;
#endif
using Microsoft.Extensions.Logging;
using Dorbeza.Client.Common.Models;
using Dorbeza.Common;
using Dorbeza.Common.Messages;
using Dorbeza.Common.Messages.Actions;
using Dorbeza.Common.Models;
using Dorbeza.Common.Services;
using Dorbeza.Cosmos;
using StrawberryShake;

using Timer = System.Timers.Timer;

namespace Dorbeza.Client.Common.Services;

/// <summary>
/// Keeps the list of installed libraries, effects and applications that have newer catalog versions
/// and starts their updates. A timer runs a check on a fixed interval, and downloader status
/// messages keep the list current between checks. UI-bound state is only changed through the
/// dispatcher.
/// </summary>
public class UpdateManager : ObservableObject
{
    private readonly ILogger<UpdateManager>       _logger;
    private readonly ICosmosApi                   _cosmos;
    private readonly ZalraVexStateManager          _zalraVexStateManager;
    private readonly UserSettingsService          _userSettingsService;
    private readonly CommonSettingsService        _commonSettingsService;
    private readonly IAppManager                  _appManager;
    private readonly DorbezaBackgroundService        _dorbezaBackgroundService;
    private readonly IDispatcherService           _dispatcherService;
    private readonly IDialogService               _dialogService;
    private readonly Timer                        _updateCheckTimer;
    /// <summary>
    /// Holds at most one update check at a time. Timer ticks and user-started checks queue here
    /// instead of clearing UpdatableItems while another check is filling it.
    /// </summary>
    private readonly SemaphoreSlim                _updateLock = new(1, 1);
    private          string?                     _zalraVexPendingUpdatePackageName;
    private          bool                         _isCheckingForUpdates;
    private          bool                         _isZalraVexPendingUpdate;

    /// <summary>
    /// Counts the current list. Changes are announced by explicit OnPropertyChanged calls, not by
    /// the collection.
    /// </summary>
    public int OutOfDateCount
    {
        get { return UpdatableItems.Count; }
    }

    public bool ItemsUpToDate
    {
        get { return UpdatableItems.Count == 0; }
    }

    public bool IsCheckingForUpdates
    {
        get { return _isCheckingForUpdates; }
        set
        {
            SetProperty(ref _isCheckingForUpdates, value);
            OnPropertyChanged(nameof(UpdateStatus));
            OnPropertyChanged(nameof(HasUpdateStatus));
        }
    }

    public bool IsZalraVexPendingUpdate
    {
        get { return _isZalraVexPendingUpdate; }
        set { SetProperty(ref _isZalraVexPendingUpdate, value); }
    }

    public ObservableCollection<UpdatableItemModel> UpdatableItems { get; } = new();

    /// <summary>
    /// Returns null while items remain and no check is running, so HasUpdateStatus hides the status
    /// text.
    /// </summary>
    public string? UpdateStatus
    {
        get
        {
            if (!IsCheckingForUpdates)
            {
                return ItemsUpToDate ? "All your apps and sounds are up to date!" : null;
            }

            return "Checking for updates...";
        }
    }

    public bool HasUpdateStatus
    {
        get { return !string.IsNullOrEmpty(UpdateStatus); }
    }

    public UpdateManager(
        ILogger<UpdateManager> logger,
        ICosmosApi cosmos,
        ZalraVexStateManager zalraVexStateManager,
        UserSettingsService userSettingsService,
        CommonSettingsService commonSettingsService,
        IAppManager appManager,
        DorbezaBackgroundService dorbezaBackgroundService,
        IDispatcherService dispatcherService,
        IDialogService dialogService)
    {
        _logger = logger;
        _cosmos = cosmos;
        _zalraVexStateManager = zalraVexStateManager;
        _userSettingsService = userSettingsService;
        _commonSettingsService = commonSettingsService;
        _appManager = appManager;
        _dorbezaBackgroundService = dorbezaBackgroundService;
        _dispatcherService = dispatcherService;
        _dialogService = dialogService;

        _updateCheckTimer = new Timer(Constants.CheckForUpdatesTimer.TotalMilliseconds);
        _updateCheckTimer.Elapsed += UpdateCheckTimer_Elapsed;
        _updateCheckTimer.Start();

        // The handler uses the sender argument rather than capturing this. The weak registration
        // then doesn't keep the manager alive.
        WeakReferenceMessenger.Default.Register<UpdateManager, DownloadStatusMessage>(this, async (sender, m) =>
        {
            //
            // If the user is updating, ignore download status checks to avoid UI oddities from the mass download updates where we get a lot of messages back from Dorbeza Downloader
            //
            if (sender.IsCheckingForUpdates)
            {
                // If the service is still running for some reason, just return as we don't wanna mess with any of the current updates
                return;
            }

            await sender._dispatcherService.RunOnUIThreadAsync(() =>
            {
                try
                {
                    UpdatableItemModel? item = sender.UpdatableItems.FirstOrDefault(x =>
                        x.Id == m.Id &&
                        x.ItemType == m.ItemType);

                    //
                    // If the item is null, looks like it's probably up to date already. So return right away before we show it as up to date
                    //
                    if (item == null)
                    {
                        return;
                    }

                    //
                    // If the item is up to date, let's only remove it from the list if its the same version. Not sure why, but in certain conditions we get back up to date status on downloads
                    // from Dorbeza Downloader that are not really up to date. Basically we use this message to determine whether or not an item is actually updating
                    //
                    if (m.State is DorbezaDownloaderDownloadState.AlreadyExists or DorbezaDownloaderDownloadState.Success && m.Version == item.Version)
                    {
                        sender.UpdatableItems.Remove(item);
                        return;
                    }

                    //
                    // Otherwise, assume updating status to denote whether we should be showing UI that it's updating
                    //
                    item.IsUpdating = m.State is DorbezaDownloaderDownloadState.Paused or DorbezaDownloaderDownloadState.Updating or DorbezaDownloaderDownloadState.PendingRetry or DorbezaDownloaderDownloadState.Installing;
                }
                finally
                {
                    sender.OnPropertyChanged(nameof(OutOfDateCount));
                    sender.OnPropertyChanged(nameof(ItemsUpToDate));
                    sender.OnPropertyChanged(nameof(UpdateStatus));
                    sender.OnPropertyChanged(nameof(HasUpdateStatus));
                }
            });
        });

        WeakReferenceMessenger.Default.Register<UpdateManager, PendingZalraVexUpdateMessage>(this, async (sender, m) =>
        {
            await sender._dispatcherService.RunOnUIThreadAsync(() =>
            {
                sender.IsZalraVexPendingUpdate = true;
                sender._zalraVexPendingUpdatePackageName = m.WindowsPackageName;
            });
        });
    }

    private async void UpdateCheckTimer_Elapsed(object? sender, System.Timers.ElapsedEventArgs e)
    {
        _logger.LogInformation("Update Check Timer: Checking for Updates...");

        //
        // Timer events are fired on a pool task. However, due to how WinUI works with some texts, etc. we need to run checking for updates on the UI thread
        //
        await _dispatcherService.RunOnUIThreadAsync(async () =>
        {
            // Only ErrorResult is logged. A success result casts to null here and is ignored.
            ErrorResult? result = await CheckForUpdatesAsync(true, CancellationToken.None) as ErrorResult;

            if (result != null)
            {
                _logger.LogWarning("Error running background update check: {Message}", result.Message);
            }
        });
    }

    public async Task<Result> CheckForUpdatesAsync(bool silent, CancellationToken cancellationToken)
    {
        // The wait sits outside the try. A cancelled wait throws before any slot is taken, so the
        // finally never releases a slot it doesn't hold.
        await _updateLock.WaitAsync(cancellationToken);

        try
        {
            _logger.LogInformation("Checking for updates...");

            IsCheckingForUpdates = true;

            //
            // First clear the items list to remove any un-needed items from the last check
            //
            UpdatableItems.Clear();
            OnPropertyChanged(nameof(OutOfDateCount));
            OnPropertyChanged(nameof(ItemsUpToDate));
            OnPropertyChanged(nameof(UpdateStatus));
            OnPropertyChanged(nameof(HasUpdateStatus));

            List<ErrorResult<List<UpdatableItemModel>>> errors        = new();
            List<UpdatableItemModel>                    itemsToUpdate = new();

            //
            // Check for various updates
            //
            Task<Result<List<UpdatableItemModel>>> libraryTask     = CheckForLibraryUpdatesAsync(cancellationToken);
            Task<Result<List<UpdatableItemModel>>> effectTask      = CheckForEffectUpdatesAsync(cancellationToken);
            Task<Result<List<UpdatableItemModel>>> applicationTask = CheckForApplicationUpdatesAsync(cancellationToken);

            //
            // Wait for all to finish
            //
            await Task.WhenAll(libraryTask, effectTask, applicationTask);

            //
            // Handle library task
            //
            Result<List<UpdatableItemModel>> libraryResult = await libraryTask;

            if (libraryResult is ErrorResult<List<UpdatableItemModel>> libraryErrorResult)
            {
                errors.Add(libraryErrorResult);
            }
            else
            {
                itemsToUpdate.AddRange(libraryResult.Data);
            }

            //
            // Handle effect
            //
            if (System.OperatingSystem.IsWindows())
            {
                Result<List<UpdatableItemModel>> effectResult = await effectTask;

                if (effectResult is ErrorResult<List<UpdatableItemModel>> effectErrorResult)
                {
                    errors.Add(effectErrorResult);
                }
                else
                {
                    itemsToUpdate.AddRange(effectResult.Data);
                }
            }

            //
            // Handle applications
            //
            Result<List<UpdatableItemModel>> applicationResult = await applicationTask;

            if (applicationResult is ErrorResult<List<UpdatableItemModel>> applicationErrorResult)
            {
                errors.Add(applicationErrorResult);
            }
            else
            {
                itemsToUpdate.AddRange(applicationResult.Data);
            }

            //
            // If there are any errors, return an error result
            //
            if (errors.Any())
            {
                // Distinct folds identical messages together. Three offline failures produce a
                // single "httpConnectionError" line.
                return new ErrorResult(string.Join('\n', errors.Select(x => x.Message).Distinct()));
            }

            //
            // Now add the items to the UpdatableItems list
            //
            foreach (UpdatableItemModel item in itemsToUpdate
                .OrderBy(x => x.ItemType)
                .ThenBy(x => x.Name))
            {
                UpdatableItems.Add(item);
            }

            //
            // If we're on a non-metered connection or if the user has allowed it, automatically update the items if the user has toggled it on
            //
            bool isMetered = false;
#if WINDOWS
            ConnectionProfile? connection = NetworkInformation.GetInternetConnectionProfile();
            isMetered = (connection != null) && (connection.GetConnectionCost().NetworkCostType != NetworkCostType.Unrestricted);
#endif

            // Auto-update runs when there is no connection profile (always so off Windows), when
            // the connection cost is Unrestricted, or when metered updates are allowed. For
            // example, a null profile with the setting off still runs it, while a Fixed or Variable
            // cost with the setting off skips it.
            if (!isMetered || _commonSettingsService.AutomaticallyUpdateOnMeteredConnections)
            {
                await AutomaticallyUpdateAllItemsAsync(silent, cancellationToken);
            }

            return new SuccessResult();
        }
        finally
        {
            //
            // Clean things up after we're done
            //
            OnPropertyChanged(nameof(OutOfDateCount));
            OnPropertyChanged(nameof(ItemsUpToDate));
            OnPropertyChanged(nameof(UpdateStatus));
            OnPropertyChanged(nameof(HasUpdateStatus));
            // This is set after the count notifications. UpdateStatus only reports "up to date"
            // once checking has ended, and its own setter raises the status again.
            IsCheckingForUpdates = false;

            _updateLock.Release();
        }
    }

    public async Task<Result> ApplyPendingZalraVexUpdateAsync()
    {
        Result result;
        // Both guards return the same error, whether the flag is unset or no package name was
        // received.
        if (!IsZalraVexPendingUpdate)
        {
            result = new ErrorResult("ZalraVex is not pending any updates. Unable to update.");
        }
        else if (string.IsNullOrEmpty(_zalraVexPendingUpdatePackageName))
        {
            result = new ErrorResult("ZalraVex is not pending any updates. Unable to update.");
        }
        else
        {
            try
            {
#if WINDOWS
                PackageManager   packageManager   = new();
                DeploymentResult deploymentResult = await packageManager.RegisterPackageByFullNameAsync(_zalraVexPendingUpdatePackageName,
                    new List<string>(),
                    DeploymentOptions.ForceApplicationShutdown);
                if (!deploymentResult.IsRegistered)
                {
                    result = new ErrorResult(deploymentResult.ErrorText);
                }
                else
                {
                    result = new SuccessResult();
                }
#else
                // Pending hub updates are MSIX packages, registered only on Windows.
                result = new ErrorResult("ZalraVex updates are only applied on Windows.");
#endif
            }
            catch (Exception exception)
            {
                _logger.LogError(exception, "Unable to register package");
                result = new ErrorResult(exception.Message);
            }
        }

        return result;
    }

    private async Task<Result<List<UpdatableItemModel>>> CheckForLibraryUpdatesAsync(CancellationToken cancellationToken)
    {
        try
        {
            List<UpdatableItemModel> itemsToUpdate = new();

            //
            // Get the current item states from Hub. We're going to use these for our query
            //
            List<ItemState> trackedItemStates = _zalraVexStateManager.GetItemStateList().Where(x => (x.State is DorbezaDownloaderDownloadState.Success or DorbezaDownloaderDownloadState.Updating) && x.ItemType == DorbezaDownloaderItemType.Library).ToList();

            // The three nulls leave the search unfiltered, so the whole catalog is fetched and
            // matched by id in memory.
            var result = await _cosmos.SearchLibraries.ExecuteAsync(null, null, null, _userSettingsService.AppLanguage, cancellationToken);

            result.EnsureNoErrors();

            List<ISearchLibraries_Libraries_search_Items?>? cosmosLibraries = result.Data?.Libraries_search.Items.ToList();

            foreach (ItemState itemState in trackedItemStates)
            {
                string      id             = itemState.Id;
                DorbezaVersion installVersion = itemState.Version;

                //
                // Find this pair in the cosmos library list
                //
                ISearchLibraries_Libraries_search_Items? cosmosLibrary = cosmosLibraries?.FirstOrDefault(x => x.Id == id);

                // A tracked id that is missing from the catalog is logged and skipped. It doesn't
                // fail the whole check.
                if (cosmosLibrary == null)
                {
                    _logger.LogWarning("Unable to determine the library cosmos pair for id {Id}", id);
                    continue;
                }

                //
                // Now check to see if we have a later version
                //
                //
                // First we need to get an effective version for this asset
                //
                ILibraryVersion? targetVersion    = null;

                //
                // Make sure we get the latest release version if we have one
                //

                if (cosmosLibrary.LatestReleasedVersion != null)
                {
                    targetVersion = cosmosLibrary.LatestReleasedVersion;
                }
                // Without a released version string there is nothing to compare against, so the
                // item is skipped instead of being parsed.
                if (targetVersion == null || string.IsNullOrEmpty(targetVersion.Version))
                {
                    _logger.LogWarning("Unable to determine the library cosmos version for id {Id}", id);
                    continue;
                }

                // The catalog version string is parsed here. A value that DorbezaVersion can't parse
                // throws, and the whole check ends up in the catch.
                DorbezaVersion cosmosVersion = new(targetVersion.Version);

                //
                // If the assets version is higher than what the user has installed, mark it as updateable
                //
                if (cosmosVersion > installVersion)
                {
                    itemsToUpdate.Add(new UpdatableItemModel
                    {
                        Id = cosmosLibrary.Id,
                        Name = cosmosLibrary.Title,
                        Image = string.IsNullOrEmpty(cosmosLibrary.ImageUrl) ? null : new ImageSet($"library_image_{cosmosLibrary.Id}", new Uri(cosmosLibrary.ImageUrl), cosmosLibrary.ImageMirrorUrls.Select(x => new Uri(x)).ToArray()),
                        ItemType = DorbezaDownloaderItemType.Library,
                        Version = cosmosVersion,
                        DownloadUrl = targetVersion.PackageMusedownloadUrl,
                        DownloadCommand = new AsyncRelayCommand<UpdatableItemModel>((m,  ct) => UpdateItemAsync(m, false, ct)),
                        IsUpdating = itemState.State != DorbezaDownloaderDownloadState.Success
                    });
                }
            }

            return new SuccessResult<List<UpdatableItemModel>>(itemsToUpdate);
        }
        catch (Exception exception)
        {
            //
            // Unwrap aggregate exceptions
            //
            if (exception is AggregateException aggregateException && aggregateException.InnerException != null)
            {
                exception = aggregateException.InnerException;
            }

            //
            // Handle issues with not being able to connect to the internets
            //
            if (exception is HttpRequestException or TimeoutException or TimeoutRejectedException or BrokenCircuitException)
            {
                return new ErrorResult<List<UpdatableItemModel>>(L.Localized("httpConnectionError"));
            }

            //
            // Timeout exceptions, indicating that the request timed out
            //
            if (exception is TaskCanceledException)
            {
                return new ErrorResult<List<UpdatableItemModel>>(L.Localized("httpConnectionError"));
            }

            _logger.LogError(exception, "Unable to check for library updates");

            return new ErrorResult<List<UpdatableItemModel>>(exception.Message);
        }
    }

    private async Task<Result<List<UpdatableItemModel>>> CheckForEffectUpdatesAsync(CancellationToken cancellationToken)
    {
        try
        {
            List<UpdatableItemModel> itemsToUpdate = new();

            //
            // Get the current item states from Hub. We're going to use these for our query
            //
            List<ItemState> trackedItemStates = _zalraVexStateManager.GetItemStateList().Where(x => (x.State is DorbezaDownloaderDownloadState.Success or DorbezaDownloaderDownloadState.Updating) && x.ItemType == DorbezaDownloaderItemType.Effect).ToList();

            var result = await _cosmos.SearchEffects.ExecuteAsync(null, null, null, _userSettingsService.AppLanguage, cancellationToken);

            result.EnsureNoErrors();

            List<ISearchEffects_Effects_search_Items?>? cosmosEffects = result.Data?.Effects_search.Items.ToList();

            foreach (ItemState itemState in trackedItemStates)
            {
                string      id             = itemState.Id;
                DorbezaVersion installVersion = itemState.Version;

                //
                // Find this pair in the cosmos effect list
                //
                ISearchEffects_Effects_search_Items? cosmosEffect = cosmosEffects?.FirstOrDefault(x => x.Id == id);

                if (cosmosEffect == null)
                {
                    _logger.LogWarning("Unable to determine the effect cosmos pair for id {Id}", id);
                    continue;
                }

                //
                // Now check to see if we have a later version
                //
                //
                // First we need to get an effective version for this asset
                //
                IEffectVersion? targetVersion    = null;

                //
                // Make sure we get the latest release version if we have one
                //

                if (cosmosEffect.LatestReleasedVersion != null)
                {
                    targetVersion = cosmosEffect.LatestReleasedVersion;
                }

                if (targetVersion == null || string.IsNullOrEmpty(targetVersion.Version))
                {
                    _logger.LogWarning("Unable to determine the effect cosmos version for id {Id}", id);
                    continue;
                }

                DorbezaVersion cosmosVersion = new(targetVersion.Version);

                //
                // If the assets version is higher than what the user has installed, mark it as updateable
                //
                if (cosmosVersion > installVersion)
                {
                    itemsToUpdate.Add(new UpdatableItemModel
                    {
                        Id = cosmosEffect.Id,
                        Name = cosmosEffect.Title,
                        Image = string.IsNullOrEmpty(cosmosEffect.ImageUrl) ? null : new ImageSet($"effect_image_{cosmosEffect.Id}", new Uri(cosmosEffect.ImageUrl), cosmosEffect.ImageMirrorUrls.Select(x => new Uri(x)).ToArray()),
                        ItemType = DorbezaDownloaderItemType.Effect,
                        Version = cosmosVersion,
                        DownloadUrl = targetVersion.WinResourcesMusedownloadUrl,
                        DownloadCommand = new AsyncRelayCommand<UpdatableItemModel>((m,  ct) => UpdateItemAsync(m, false, ct)),
                        IsUpdating = itemState.State != DorbezaDownloaderDownloadState.Success
                    });
                }
            }

            return new SuccessResult<List<UpdatableItemModel>>(itemsToUpdate);
        }
        catch (Exception exception)
        {
            //
            // Unwrap aggregate exceptions
            //
            if (exception is AggregateException aggregateException && aggregateException.InnerException != null)
            {
                exception = aggregateException.InnerException;
            }

            //
            // Handle issues with not being able to connect to the internets
            //
            if (exception is HttpRequestException or TimeoutException or TimeoutRejectedException or BrokenCircuitException)
            {
                return new ErrorResult<List<UpdatableItemModel>>(L.Localized("httpConnectionError"));
            }

            //
            // Timeout exceptions, indicating that the request timed out
            //
            if (exception is TaskCanceledException)
            {
                return new ErrorResult<List<UpdatableItemModel>>(L.Localized("httpConnectionError"));
            }

            _logger.LogError(exception, "Unable to check for effect updates");

            return new ErrorResult<List<UpdatableItemModel>>(exception.Message);
        }
    }

    private async Task<Result<List<UpdatableItemModel>>> CheckForApplicationUpdatesAsync(CancellationToken cancellationToken)
    {
        try
        {
            List<UpdatableItemModel> itemsToUpdate = new();

            var result = await _cosmos.Applications.ExecuteAsync(_userSettingsService.AppLanguage, cancellationToken);

            result.EnsureNoErrors();

            List<ApplicationModel>? cosmosApplications = result.Data?.Applications.Select(x => new ApplicationModel(x)).ToList();

            // A response with no data is treated as an error, unlike an empty application list.
            if (cosmosApplications == null)
            {
                return new ErrorResult<List<UpdatableItemModel>>($"An error occurred while checking for application updates: No applications found on Cosmos");
            }

            foreach (ApplicationModel cosmosApplication in cosmosApplications)
            {
                // If this application is in cosmos but has no installable version, skip it, it's not something we should try and fix
                if (cosmosApplication.LatestVersion == null)
                {
                    continue;
                }

                // The list is rebuilt for each application, so removing "hub" never affects the
                // next iteration.
                List<string> accidentallyHiddenApplications = new()
                {
                    "musesampler",
                    "hub"
                };

                //
                // Dorbeza Sampler is accidentally hidden from Hub's direct API, so we cannot actually hide it or we'll never get it as an install
                //
                if (string.Equals(Constants.AppVersion, "0.0.0.0"))
                {
                    accidentallyHiddenApplications.Remove("hub");
                }

                //
                // If this is a hidden application that we should try and silently update, do that
                //
                if (cosmosApplication.IsHidden && (_commonSettingsService.AutomaticallyKeepApplicationsUpToDate || accidentallyHiddenApplications.Contains(cosmosApplication.Id)))
                {
                    await _dorbezaBackgroundService.SendMessageAsync(new RegisterHiddenDownloadAction(cosmosApplication.Id, DorbezaDownloaderItemType.Application, cosmosApplication.Name, cosmosApplication.LatestVersion.DorbezaDownloadUrl, cosmosApplication.LatestVersion.Version), cancellationToken);
                    continue;
                }

                // This comes after the hidden check, so hidden apps without an ApplicationId still
                // get registered. Visible ones without it can't be looked up and are skipped.
                if (string.IsNullOrEmpty(cosmosApplication.ApplicationId))
                {
                    continue;
                }

                if (!_appManager.IsApplicationInstalled(cosmosApplication.ApplicationId, cosmosApplication.LatestVersion.ApplicationType))
                {
                    //
                    // Tell ZalraVex this is not installed by forcing its state back to queued
                    //
                    await _dorbezaBackgroundService.SendMessageAsync(new ForceItemStateAction(DorbezaDownloaderItemType.Application, cosmosApplication.Id, cosmosApplication.Name, new DorbezaVersion(0, 0, 0), DorbezaDownloaderDownloadState.Queued), cancellationToken);
                    continue;
                }

                //
                // Get the version, and see if we need to update it
                //
                DorbezaVersion? installedVersion = _appManager.GetAppVersion(cosmosApplication.ApplicationId, cosmosApplication.LatestVersion.ApplicationType);

                //
                // Stuff it into the tracking list, so we can keep track of it
                //
                if (installedVersion != null)
                {
                    await _dorbezaBackgroundService.SendMessageAsync(new ForceItemStateAction(DorbezaDownloaderItemType.Application, cosmosApplication.Id, cosmosApplication.Name, installedVersion.Value, DorbezaDownloaderDownloadState.Success), cancellationToken);
                }

                //
                // If there is an update then let's go share the good news!
                //
                if (cosmosApplication.LatestVersion.Version > installedVersion)
                {
                    itemsToUpdate.Add(new UpdatableItemModel
                    {
                        Id = cosmosApplication.Id,
                        Name = cosmosApplication.Name,
                        Image = cosmosApplication.Image,
                        ItemType = DorbezaDownloaderItemType.Application,
                        Version = cosmosApplication.LatestVersion.Version,
                        DownloadUrl = cosmosApplication.LatestVersion.DorbezaDownloadUrl,
                        ApplicationType = cosmosApplication.LatestVersion.ApplicationType,
                        ApplicationInstallArguments = cosmosApplication.LatestVersion.InstallArguments,
                        ApplicationId = cosmosApplication.ApplicationId,
                        DownloadCommand = new AsyncRelayCommand<UpdatableItemModel>((m,  ct) => UpdateItemAsync(m, false, ct))
                    });
                }
            }

            return new SuccessResult<List<UpdatableItemModel>>(itemsToUpdate);
        }
        catch (Exception exception)
        {
            //
            // Unwrap aggregate exceptions
            //
            if (exception is AggregateException aggregateException && aggregateException.InnerException != null)
            {
                exception = aggregateException.InnerException;
            }

            //
            // Handle issues with not being able to connect to the internets
            //
            if (exception is HttpRequestException or TimeoutException or TimeoutRejectedException or BrokenCircuitException)
            {
                return new ErrorResult<List<UpdatableItemModel>>(L.Localized("httpConnectionError"));
            }

            //
            // Timeout exceptions, indicating that the request timed out
            //
            if (exception is TaskCanceledException)
            {
                return new ErrorResult<List<UpdatableItemModel>>(L.Localized("httpConnectionError"));
            }

            _logger.LogError(exception, "Unable to check for application updates");

            return new ErrorResult<List<UpdatableItemModel>>(exception.Message);
        }
    }

    private async Task AutomaticallyUpdateAllItemsAsync(bool silent, CancellationToken cancellationToken)
    {
        // The downloader message handler returns early while IsCheckingForUpdates is true. This
        // loop only runs inside a check, so no handler removes items from the collection while it
        // is being enumerated.
        foreach (UpdatableItemModel item in UpdatableItems)
        {
            //
            // Automatically update apps and sounds (Sound Library items or Reaper sound effects)
            //
            if (_commonSettingsService.AutomaticallyKeepApplicationsUpToDate && item.ItemType == DorbezaDownloaderItemType.Application)
            {
                await UpdateItemAsync(item, silent, cancellationToken);
            }

            if (_commonSettingsService.AutomaticallyKeepSoundsUpToDate)
            {
                if (item.ItemType is DorbezaDownloaderItemType.Library or DorbezaDownloaderItemType.Effect)
                {
                    await UpdateItemAsync(item, silent, cancellationToken);
                }
            }
        }
    }

    private async Task UpdateItemAsync(UpdatableItemModel item, bool silent, CancellationToken cancellationToken)
    {
        if (item == null)
        {
            throw new ArgumentNullException(nameof(item));
        }

        //
        // Before we actually update the item, let's first see if it's already updating or in queue and stop before we mess up an existing update that is already updating
        //
        ItemState? state = _zalraVexStateManager.GetItemState(item.ItemType, item.Id);

        // The update only proceeds when the item has no tracked state or a Success state. Queued,
        // downloading or paused items are left untouched.
        if (state != null && state.State != DorbezaDownloaderDownloadState.Success)
        {
            return;
        }

        //
        // If this is an app, prepare the service cache and make sure it isn't running
        //
        if (item.ItemType == DorbezaDownloaderItemType.Application)
        {
            //
            // Send a message to the hub that we are updating an app, so when it completes, it does not launch the app
            //
            await _dorbezaBackgroundService.SendMessageAsync(new UpdateServiceCacheAction(UpdateServiceCacheAction.Mode.Write, $"app_do_launch_{item.Id}", false.ToString()), cancellationToken);

            //
            // Send the install arguments if present
            //
            if (!string.IsNullOrEmpty(item.ApplicationInstallArguments))
            {
                await _dorbezaBackgroundService.SendMessageAsync(new UpdateServiceCacheAction(UpdateServiceCacheAction.Mode.Write, $"app_install_args_{item.Id}", item.ApplicationInstallArguments), cancellationToken);
            }

            //
            // Send the application type for the item if we have one. If the application does not have one, it's probably not a downloadable one and would actually just fail anyway
            //
            if (item.ApplicationType != null)
            {
                await _dorbezaBackgroundService.SendMessageAsync(new UpdateServiceCacheAction(UpdateServiceCacheAction.Mode.Write, $"app_type_{item.Id}", item.ApplicationType.Value.ToString()), cancellationToken);
            }

            if (!string.IsNullOrEmpty(item.ApplicationId))
            {
                await _dorbezaBackgroundService.SendMessageAsync(new UpdateServiceCacheAction(
                        UpdateServiceCacheAction.Mode.Write,
                        $"app_win_id_{item.Id}",
                        item.ApplicationId),
                    cancellationToken);
            }

            //
            // Check to see if the application is running, and if it is, don't update it and let the user know
            // We don't currently have running checks for Hub, so don't run this check on it
            //
            if (item.ApplicationType != null && !string.Equals(item.Id, "hub"))
            {
                bool? isRunning = await _appManager.IsApplicationRunningAsync(item.ApplicationId, item.Name, item.Version, item.ApplicationType.Value);

                // A null result counts as not running, and the update goes ahead.
                if (isRunning == true)
                {
                    _logger.LogWarning("Requested application ({AppName}) is running! Cannot update it", item.Name);

                    if (!silent)
                    {
                        await _dialogService.AlertQueuedAsync(item.Name + " seems to be currently running, so we’ll need to close it before we can update it. Be sure to save your work first.",
                            "We need to close " + item.Name + " to update…");
                    }

                    // A running app is skipped for this pass. The next check or a manual click
                    // tries it again.
                    return;
                }
            }
        }

        // This is reached for libraries and effects directly, and for apps only after the cache
        // writes and the running check.
        await _dorbezaBackgroundService.SendMessageAsync(new StartDownloadAction(item.Id, item.ItemType, item.Name, item.DownloadUrl, item.Version), cancellationToken);
    }
}
