/*
 * Finds which installed products have newer versions, exposes the count and status text for UI
 * binding, and can download some updates on its own. A repeating timer and outside callers both go
 * through CheckForUpdatesAsync, which a one-slot semaphore serializes. Each check queries the
 * product-update API for installed items, corrects application versions with what Windows reports,
 * rebuilds OutdatedProducts, and then auto-updates libraries and plugins per settings unless the
 * connection is metered. Messenger handlers record hub download and pending-update state, which
 * adds one entry to the out-of-date count, and ApplyPendingZalraVexUpdateAsync installs the
 * pending hub package.
 */
#region

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Windows.Management.Deployment;
using Windows.Networking.Connectivity;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.Extensions.Logging;
using Microsoft.UI.Dispatching;
using Dorbeza.BraveTo;
using Dorbeza.Extensions;
using Dorbeza.Helpers;
using Dorbeza.Interop;
using Dorbeza.Models;
using Dorbeza.Models.Products;
using Dorbeza.Models.Products.Stubs;
using Dorbeza.MvvmMessages;
using Sentry;
using Windows.Win32;
using Windows.Win32.Foundation;
using Timer = System.Timers.Timer;

#endregion

namespace Dorbeza.Services;

public partial class UpdateManager : ObservableObject {
    private readonly ILogger<UpdateManager> _logger;
    private readonly IBraveToApi _cosmos;
    private readonly ZalraVexStateManager _zalraVexStateManager;
    private readonly SettingsService _settingsService;
    private readonly AppManager _appManager;
    private readonly WindowsDispatcherService _dispatcherService;
    private readonly ZalraVexDownloader _zalraVexDownloader;
    private readonly ItemManager _itemManager;
    private readonly MemoryCacheManager _memoryCacheManager;
    private readonly AccountManager _accountManager;

    /// <summary>
    /// Initial and maximum count of 1 admit one check at a time, so a timer tick and a
    /// user-triggered check queue up rather than rebuild OutdatedProducts at the same time; the
    /// finally block in CheckForUpdatesAsync releases it.
    /// </summary>
    private readonly SemaphoreSlim _updateLock = new(1, 1);

    /// <summary>
    /// Started in the constructor, so periodic checks begin as soon as the service is built;
    /// System.Timers.Timer raises Elapsed on a thread-pool thread and repeats by default.
    /// </summary>
    private readonly Timer _updateCheckTimer = new(Constants.CheckForUpdatesTimer.TotalMilliseconds);

    /// <summary>
    /// Set only by the PendingZalraVexUpdateMessage handler; ApplyPendingZalraVexUpdateAsync
    /// returns an error while it is null or empty.
    /// </summary>
    private string? _zalraVexPendingUpdatePackageName;

    public UpdateManager(
        ILogger<UpdateManager> logger,
        IBraveToApi cosmos,
        ZalraVexStateManager zalraVexStateManager,
        SettingsService settingsService,
        AppManager appManager,
        WindowsDispatcherService dispatcherService,
        ZalraVexDownloader zalraVexDownloader,
        ItemManager itemManager,
        MemoryCacheManager memoryCacheManager,
        AccountManager accountManager
    ) {
        _logger = logger;
        _cosmos = cosmos;
        _zalraVexStateManager = zalraVexStateManager;
        _settingsService = settingsService;
        _appManager = appManager;
        _dispatcherService = dispatcherService;
        _zalraVexDownloader = zalraVexDownloader;
        _itemManager = itemManager;
        _memoryCacheManager = memoryCacheManager;
        _accountManager = accountManager;
        _updateCheckTimer.Elapsed += UpdateCheckTimer_Elapsed;
        _updateCheckTimer.Start();
        // The handlers receive the recipient as sender instead of capturing this, and the weak
        // messenger does not keep the manager alive; state changes run on the UI thread because
        // they raise PropertyChanged for bound views.
        WeakReferenceMessenger.Default.Register<UpdateManager, PendingZalraVexUpdateMessage>(this, async (sender, m) => {
            await sender._dispatcherService.RunOnUIThreadAsync(() => {
                sender.IsZalraVexPendingUpdate = true;
                sender._zalraVexPendingUpdatePackageName = m.WindowsPackageName;
            });
        });
        WeakReferenceMessenger.Default.Register<UpdateManager, CheckForHubUpdateStateChangedMessage>(this, async (sender, m) => {
            await sender._dispatcherService.RunOnUIThreadAsync(() => {
                sender.CheckForHubUpdateState = m.State;
            });
        });
    }

    /// <summary>
    /// Cleared and refilled by each check and shrunk one entry at a time by MarkProductAsUpdated;
    /// collection changes do not notify the derived properties below, so those callers raise them
    /// by hand.
    /// </summary>
    public ObservableCollection<OutdatedProduct> OutdatedProducts { get; } = [];

    /// <summary>
    /// The hub counts as one extra entry when it is pending or downloading; for example 3 outdated
    /// products plus a pending hub update gives 4, and both flags set still adds only 1.
    /// </summary>
    public int OutOfDateCount => IsZalraVexPendingUpdate || IsZalraVexDownloadingUpdate
        ? OutdatedProducts.Count + 1
        : OutdatedProducts.Count;

    public bool ItemsUpToDate => OutOfDateCount == 0;

    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(IsCheckingForUpdates))]
    [NotifyPropertyChangedFor(nameof(UpdateStatus))]
    [NotifyPropertyChangedFor(nameof(HasUpdateStatus))]
    private bool _isInternallyCheckingForUpdates;

    /// <summary>
    /// Stays true while the hub downloads even after the product check itself has finished.
    /// </summary>
    public bool IsCheckingForUpdates => CheckForHubUpdateState == ZalraVexDownloader.CheckForHubUpdateState.Downloading || IsInternallyCheckingForUpdates;

    /// <summary>
    /// The generated IsZalraVexPendingUpdate property raises notifications for every computed
    /// property that reads it.
    /// </summary>
    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(OutOfDateCount))]
    [NotifyPropertyChangedFor(nameof(ItemsUpToDate))]
    [NotifyPropertyChangedFor(nameof(UpdateStatus))]
    [NotifyPropertyChangedFor(nameof(HasUpdateStatus))]
    [NotifyPropertyChangedFor(nameof(IsZalraVexUpdating))]
    private bool _isZalraVexPendingUpdate;

    /// <summary>
    /// Starts at Success so the hub is not shown as downloading before any
    /// CheckForHubUpdateStateChangedMessage arrives.
    /// </summary>
    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(IsCheckingForUpdates))]
    [NotifyPropertyChangedFor(nameof(OutOfDateCount))]
    [NotifyPropertyChangedFor(nameof(ItemsUpToDate))]
    [NotifyPropertyChangedFor(nameof(UpdateStatus))]
    [NotifyPropertyChangedFor(nameof(HasUpdateStatus))]
    [NotifyPropertyChangedFor(nameof(IsZalraVexDownloadingUpdate))]
    [NotifyPropertyChangedFor(nameof(IsZalraVexUpdating))]
    private ZalraVexDownloader.CheckForHubUpdateState _checkForHubUpdateState = ZalraVexDownloader.CheckForHubUpdateState.Success;

    [ObservableProperty] private DateTime? _lastChecked;

    /// <summary>
    /// Text appears only when nothing is outdated and no check or hub download is running;
    /// otherwise null, which makes HasUpdateStatus false.
    /// </summary>
    public string? UpdateStatus => ItemsUpToDate && !IsCheckingForUpdates ? "There are no new notifications at the moment." : null;

    public bool HasUpdateStatus => !string.IsNullOrEmpty(UpdateStatus);

    public bool IsZalraVexDownloadingUpdate => CheckForHubUpdateState == ZalraVexDownloader.CheckForHubUpdateState.Downloading;

    public bool IsZalraVexUpdating => IsZalraVexDownloadingUpdate || IsZalraVexPendingUpdate;

    /// <summary>
    /// The check mutates an ObservableCollection and observable properties, so it is marshalled
    /// from the timer thread to the UI thread; it runs silent and its errors are only logged.
    /// </summary>
    private void UpdateCheckTimer_Elapsed(object? sender, System.Timers.ElapsedEventArgs e) {
        _logger.LogInformation("Update Check Timer: Checking for Updates...");
        AsyncUtil.RunAsyncVoid(async () => {
            await _dispatcherService.RunOnUIThreadAsync(async () => {
                if (await CheckForUpdatesAsync(true, default) is ErrorResult errorResult) {
                    _logger.LogWarning("Error running background update check: {Message}", errorResult.Message);
                }
            });
        });
    }

    /// <summary>
    /// Removes the first entry with a matching id, refreshes the derived properties and both the
    /// taskbar and tray badges; an id not in the list changes nothing beyond a log line.
    /// </summary>
    public void MarkProductAsUpdated(CosmosID cosmosId) {
        _logger.LogInformation("Attempting to mark Product {Id} as up to date...", cosmosId);
        var outdatedProduct = OutdatedProducts.FirstOrDefault(x => x.ProductInfo.Id == cosmosId);
        if (outdatedProduct != null) {
            OutdatedProducts.Remove(outdatedProduct);
            OnPropertyChanged(nameof(OutOfDateCount));
            OnPropertyChanged(nameof(ItemsUpToDate));
            OnPropertyChanged(nameof(UpdateStatus));
            OnPropertyChanged(nameof(HasUpdateStatus));
            App.Current?.DorbezaWindow?.ShowTaskbarBadge(!ItemsUpToDate);
            NotifyIcon.ShowNotificationBadge(!ItemsUpToDate);
            _logger.LogInformation("Product successfully marked as up to date.");
        } else {
            _logger.LogInformation("Product was not found in the out of date list!");
        }
    }

    /// <summary>
    /// Any exception, including cancellation after the lock is taken, is caught and returned as
    /// ErrorResult rather than thrown.
    /// </summary>
    public async Task<Result> CheckForUpdatesAsync(bool silent = false, CancellationToken cancellationToken = default) {
        try {
            // The wait ignores the caller's token, so a queued caller always gets the lock and
            // then learns of cancellation on the next line, inside the try so the finally releases
            // the lock.
            await _updateLock.WaitAsync(CancellationToken.None);
            cancellationToken.ThrowIfCancellationRequested();
            _logger.LogInformation("Checking for updates...");
            IsInternallyCheckingForUpdates = true;
            // Clearing first makes the UI show no stale entries while the query runs.
            OutdatedProducts.Clear();
            OnPropertyChanged(nameof(OutOfDateCount));
            OnPropertyChanged(nameof(ItemsUpToDate));
            OnPropertyChanged(nameof(UpdateStatus));
            OnPropertyChanged(nameof(HasUpdateStatus));
            // fire and forget checking for zalravex update
            // don't want a download to delay installed product updates
            _zalraVexDownloader.CheckForHubUpdate();
            // The hub itself, the sampler and the auth library are left out of the product query;
            // the hub's own update goes through the downloader call above.
            var installedItems = _zalraVexStateManager.GetInstalledItems(true);
            installedItems.Remove(CosmosID.ZalraVex);
            installedItems.Remove(CosmosID.DorbezaSampler);
            installedItems.Remove(CosmosID.AuthLib);
            var idsToCheck = installedItems
                .Select(x => x.ToProductRefInput())
                .ToList();
            _logger.LogInformation("Found {} product/s installed on the users system", idsToCheck.Count);
            var installedProducts = new List<IProductUpdates_Products_Items>();
            var outdatedProducts = new List<OutdatedProduct>();
            // With nothing installed the API is not called, the loop below sees no products and
            // the list ends empty.
            if (idsToCheck.Count > 0) {
                // Task.Run starts the query off the UI thread; the await resumes on the captured
                // context before results are used.
                var result = await Task.Run(async () => await _cosmos.ProductUpdates.ExecuteAsync(
                    productRefs: idsToCheck,
                    locale: _settingsService.AppLanguage,
                    country: L.SystemCountry,
                    os: Dorbeza.BraveTo.OperatingSystem.Win,
                    cancellationToken: cancellationToken
                ));
                // Throws when the response carries errors, which ends in the catch and an
                // ErrorResult.
                result.EnsureNoErrors();
                if (result.Data is not null) {
                    installedProducts.AddRange(result.Data.Products.Items);
                }
                
                _logger.LogInformation(
                    "{} product/s returned from cosmos, ready for version checking...",
                    installedProducts.Count);

                // Unknown refs are only logged; they are absent from Items, so they are never
                // compared.
                if (result.Data is not null
                    && result.Data.Products.InvalidProductRefs.Any()) {
                    _logger.LogInformation(
                        "Cosmos was unable to find product information for {} product/s!",
                        result.Data.Products.InvalidProductRefs.Count);
                    foreach (var invalidRef in result.Data.Products.InvalidProductRefs) {
                        _logger.LogInformation("Unknown Product: {}", new CosmosID(invalidRef.ProductType, invalidRef.ProductId));
                    }
                }
            }

            foreach (var productCommon in installedProducts) {
                // Products that cannot be converted to a stub or have no local state are skipped.
                var productInfo = ProductStub.FromCosmosStub(productCommon, string.Empty);
                if (productInfo is null) continue;
                var stateInfo = _zalraVexStateManager.GetItemState(productInfo.Id);
                if (stateInfo is null) continue;
                // check the version from windows for applications
                if (productInfo.LatestVersion != default) {
                    if (productInfo is ApplicationStub appInfo) {
                        if (appInfo.AppAsset is null) {
                            _logger.LogWarning("Tried to check version information for product ({}), but it does not appear to be available on Windows (missing app asset)?", appInfo.Id);
                            continue;
                        }
                        
                        // AppAsset is non-null here, so the cache is used only when its Id is
                        // empty; the asset type still comes from appInfo.
                        var assetId = appInfo.AppAsset?.Id;
                        if (string.IsNullOrEmpty(assetId)) {
                            var asset = _memoryCacheManager.GetAppAsset(appInfo.Id);
                            if (asset is not null) {
                                assetId = asset.Value.Id;
                            }
                        }
                        if (!string.IsNullOrEmpty(assetId)) {
                            // If Windows no longer has the app, its state is forced to Uninstalled
                            // and it is skipped, so it cannot be listed as outdated.
                            if (!_appManager.IsApplicationInstalled(assetId, appInfo.AppAsset.Value.Type)) {
                                _logger.LogWarning("Tried to check version information for product ({}), but it does not appear to be installed on the system. User may have manually uninstalled.", productInfo.Id);
                                _zalraVexDownloader.ForceItemState(productInfo.Id, productInfo.Title, default, ZalraVexDownloader.DownloadState.Uninstalled);
                                continue;
                            }
                            var windowsAppVersion = _appManager.GetAppVersion(assetId, appInfo.AppAsset.Value.Type);
                            // The Windows-reported version replaces the cached one in stateInfo,
                            // and the comparison below uses it; for example cached 1.2.0, Windows
                            // 1.3.0 and latest 1.3.0 means no update is listed.
                            if (windowsAppVersion is not null && windowsAppVersion != stateInfo.Version) {
                                _logger.LogInformation("Checking installed application version ({}), updating cached version from {} to {}", productInfo.Id, stateInfo.Version, windowsAppVersion.Value);
                                stateInfo.Version = windowsAppVersion.Value;
                                _zalraVexDownloader.ForceItemState(productInfo.Id, productInfo.Title, windowsAppVersion.Value, ZalraVexDownloader.DownloadState.Installed);
                            }
                        }
                    }
                    if (productInfo.License.IsPaid && !_accountManager.HasProductLicense(productInfo.Id)) {
                        _logger.LogInformation("{} is installed on the users system, but it's paid, and no license was found. Skipping update check.", productInfo.Id);
                    }
                    // Strictly greater only; for example installed 2.0.1 against latest 2.1.0 is
                    // outdated, equal versions are not.
                    if (productInfo.LatestVersion > stateInfo.Version) {
                        // The change log is taken from whichever generated product type matched;
                        // any other type yields an empty string and the localized fallback text
                        // below.
                        var changeLog = productCommon switch {
                            IProductUpdates_Products_Items_ProductApplication app => app.WhatIsNew,
                            IProductUpdates_Products_Items_ProductElementPack elementPack => elementPack.WhatIsNew,
                            IProductUpdates_Products_Items_ProductLibrary library => library.WhatIsNew,
                            IProductUpdates_Products_Items_ProductPlugin plugin => plugin.WhatIsNew,
                            _ => string.Empty
                        };
                        _logger.LogInformation("{} is out of date! Installed Version: {}, Latest Version: {}", productInfo.Id, stateInfo.Version, productInfo.LatestVersion);
                        outdatedProducts.Add(new OutdatedProduct(productInfo, string.IsNullOrEmpty(changeLog) ? L.Localized("New update available.") : changeLog));
                    }
                }
            }
            _logger.LogInformation("Found {} product/s out of date", outdatedProducts.Count);
            // The list is emptied again before refilling so the result holds only this run's
            // findings.
            OutdatedProducts.Clear();
            OutdatedProducts.AddRange(outdatedProducts);
            
            // Auto-updates are skipped on a metered connection unless the user allows them; with
            // no connection profile at all, the auto-update step still runs.
            var currentConnection = NetworkInformation.GetInternetConnectionProfile();
            if (currentConnection is not null && currentConnection.GetConnectionCost().NetworkCostType != NetworkCostType.Unrestricted && !_settingsService.AutomaticallyUpdateOnMeteredConnections) return new SuccessResult();
            
            await AutomaticallyUpdateAllItemsAsync(silent, cancellationToken);
            
            return new SuccessResult();
        } catch (Exception ex) {
            _logger.LogError(ex, "Unable to check for updates");
            return new ErrorResult(ex.ToErrorInfo().Message);
        } finally {
            // Runs after success, the metered early return and errors alike, so the busy flag
            // always clears, LastChecked is stamped in UTC even after a failed check, badges
            // refresh and the lock is released.
            OnPropertyChanged(nameof(OutOfDateCount));
            OnPropertyChanged(nameof(ItemsUpToDate));
            OnPropertyChanged(nameof(UpdateStatus));
            OnPropertyChanged(nameof(HasUpdateStatus));
            IsInternallyCheckingForUpdates = false;
            LastChecked = DateTime.UtcNow;
            App.Current?.DorbezaWindow?.ShowTaskbarBadge(!ItemsUpToDate);
            NotifyIcon.ShowNotificationBadge(!ItemsUpToDate);
            _updateLock.Release();
        }
    }

    /// <summary>
    /// Iterates a copy because a successful update calls MarkProductAsUpdated, which removes from
    /// OutdatedProducts, and changing the live collection during enumeration would throw. Libraries
    /// depend on one setting, plugins on another and only when they have no installer; any other
    /// product type is left for the user. Items update one after another.
    /// </summary>
    private async Task AutomaticallyUpdateAllItemsAsync(bool silent, CancellationToken cancellationToken) {
        SentrySdk.AddBreadcrumb("Updating Products...");
        foreach (var library in OutdatedProducts.ToList()) {
            if (library.ProductInfo is LibraryStub libraryStub) {
                if (_settingsService.AutomaticallyKeepDorbezaSoundsUpToDate) {
                    await UpdateItemAsync(libraryStub, silent, cancellationToken);
                }
            }
            if (library.ProductInfo is PluginStub pluginStub) {
                if (_settingsService.AutomaticallyKeepPluginsUpToDate && !pluginStub.HasInstaller) {
                    await UpdateItemAsync(pluginStub, silent, cancellationToken);
                }
            }
        }
    }

    /// <summary>
    /// An item whose known state is anything but Installed is left alone; an item with no state
    /// record proceeds to download, and only a SuccessResult removes it from the outdated list.
    /// </summary>
    private async Task UpdateItemAsync(ProductStub productStub, bool silent, CancellationToken cancellationToken) {
        var itemState = _zalraVexStateManager.GetItemState(productStub.Id);
        if (itemState is not null && itemState.State != ZalraVexDownloader.DownloadState.Installed) {
            return;
        }
        var res = await _itemManager.DownloadProductAsync(productStub, silent, true, cancellationToken);
        if (res is SuccessResult) {
            MarkProductAsUpdated(productStub.Id);
        }
    }

    /// <summary>
    /// Both the pending flag and a package name are required; the package is registered by full
    /// name with no dependency packages, and ForceApplicationShutdown lets Windows close the
    /// running app to apply it.
    /// </summary>
    public async Task<Result> ApplyPendingZalraVexUpdateAsync() {
        if (!IsZalraVexPendingUpdate) return new ErrorResult(L.Localized("ZalraVex is not pending any updates. Unable to update."));
        if (string.IsNullOrEmpty(_zalraVexPendingUpdatePackageName)) return new ErrorResult(L.Localized("ZalraVex is not pending any updates. Unable to update."));
        try {
            var packageManager = new PackageManager();
            var registrationResult = await packageManager.RegisterPackageByFullNameAsync(
                _zalraVexPendingUpdatePackageName,
                [],
                DeploymentOptions.ForceApplicationShutdown);
            if (!registrationResult.IsRegistered) {
                // The Win32 error is converted to an HRESULT so it can be compared with the
                // extended error code; this one case gets a message about other signed-in users,
                // while other failures return the deployment error text.
                if (registrationResult.ExtendedErrorCode.HResult == (int)PInvoke.HRESULT_FROM_WIN32(WIN32_ERROR.ERROR_SINGLETON_RESOURCE_INSTALLED_IN_ACTIVE_USER)) {
                    return new ErrorResult(L.Localized("ZalraVex cannot apply this update because another user is signed in with the app running. Please sign out all other users and try again."));
                }
                return new ErrorResult(registrationResult.ErrorText);
            }
        } catch (Exception ex) {
            _logger.LogError(ex, "Unable to register package");
            return new ErrorResult(ex.Message);
        }
        return new SuccessResult();
    }
}
