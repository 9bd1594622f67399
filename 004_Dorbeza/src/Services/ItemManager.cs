/*
 * Routes user actions on catalog products: download or update, launch, pause, resume, stop and
 * remove. Per-item state comes from ZalraVexStateManager, and for applications it is checked
 * against what AppManager finds on the machine before any decision is made. InvokeProductAsync
 * uses that state and the account's licenses to choose between DownloadProductAsync and
 * LaunchProductAsync. DownloadProductAsync checks ownership, may claim a free license, fetches
 * download details from the API per product type and passes a typed download-info object to
 * ZalraVexDownloader. When an application or plugin asset id is empty, MemoryCacheManager supplies
 * one, and failures come back as ErrorResult with a queued dialog unless the call is silent.
 */
using System.Runtime.CompilerServices;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Microsoft.UI.Xaml;
using Dorbeza.BraveTo;
using Dorbeza.Extensions;
using Dorbeza.Interop;
using Dorbeza.Models;
using Dorbeza.Models.Cosmos;
using Dorbeza.Models.Products;
using Dorbeza.Models.Products.DownloadInfo;
using Dorbeza.Models.Products.Stubs;
using Dorbeza.ViewModels.Modals;
using Polly;
using Sentry;
using StrawberryShake;
using Constants = Dorbeza.Constants;
using OperatingSystem = Dorbeza.BraveTo.OperatingSystem;

namespace Dorbeza.Services;

/// <summary>
/// Has no state of its own beyond the injected services, so every decision is made again from the
/// state manager, the account and the machine on each call.
/// </summary>
public class ItemManager
{
    /// <summary>
    /// Performs the actual start, pause, resume and delete operations, and ForceItemState
    /// overwrites the recorded state of an item.
    /// </summary>
    private readonly ZalraVexDownloader _zalraVexDownloader;
    private readonly WindowsDialogService _dialogService;
    /// <summary>
    /// Source of the stored per-item state (State and Version); GetItemState can return null for an
    /// item it does not know.
    /// </summary>
    private readonly ZalraVexStateManager _zalraVexStateManager;
    private readonly AppManager _appManager;
    private readonly ILogger<ItemManager> _logger;
    private readonly NavigationService _navigationService;
    private readonly AccountManager _accountManager;
    private readonly IBraveToApi _cosmosApi;
    private readonly WindowsDispatcherService _dispatcherService;
    /// <summary>
    /// Fallback source of an app asset when a stub's own asset id is empty; it is looked up by the
    /// product's CosmosID.
    /// </summary>
    private readonly MemoryCacheManager _memoryCacheManager;

    /// <summary>
    /// All dependencies are injected here except UpdateManager, which InvokeProductAsync resolves
    /// from App.Current.Services when it needs it.
    /// </summary>
    public ItemManager(ZalraVexDownloader zalraVexDownloader, WindowsDialogService dialogService, ZalraVexStateManager zalraVexStateManager, AppManager appManager, ILogger<ItemManager> logger, NavigationService navigationService, AccountManager accountManager, IBraveToApi cosmosApi, WindowsDispatcherService dispatcherService, MemoryCacheManager memoryCacheManager)
    {
        _zalraVexDownloader = zalraVexDownloader;
        _dialogService = dialogService;
        _zalraVexStateManager = zalraVexStateManager;
        _appManager = appManager;
        _logger = logger;
        _navigationService = navigationService;
        _accountManager = accountManager;
        _cosmosApi = cosmosApi;
        _dispatcherService = dispatcherService;
        _memoryCacheManager = memoryCacheManager;
    }

    /// <summary>
    /// Builds three flags from the stored state, may overwrite them from the real install check and
    /// the license check, then routes. Example: stored Installed at version 1.2 with LatestVersion
    /// 1.3 gives isInstalled and shouldUpdate both true; the download branch is tested before the
    /// launch branch, so the update wins.
    /// </summary>
    public async Task InvokeProductAsync(ProductStub productStub, bool silentDownload = false, bool allowTrialPurchase = true, CancellationToken cancellationToken = default)
    {
        _logger.LogInformation("Preparing to invoke {id}...",  productStub.Id);
        // A null state counts as uninstalled in the next lines, so an unknown product is offered
        // for download.
        var itemState = _zalraVexStateManager.GetItemState(productStub.Id);
        var isInstalled = itemState is {State: ZalraVexDownloader.DownloadState.Installed};
        var isUninstalled = itemState == null || itemState.State == ZalraVexDownloader.DownloadState.Uninstalled;
        // A stored version equal to default never triggers an update, so states forced with a
        // default version (as other methods here do) are not seen as outdated.
        var shouldUpdate = itemState != null && itemState.Version != default && productStub.LatestVersion > itemState.Version;

        // The title is picked from isUninstalled before the overrides below change it, so it
        // reflects the stored state only.
        var exceptionTitleString = isUninstalled ? $"{L.Localized("Unable to download")} {productStub.Title}" : $"{L.Localized("Unable to launch")} {productStub.Title}";
        
        // Combined Application Logic
        // If an asset id is available on the MemoryCacheManager, and the base stub does not have one, use the one in the cache manager

        if (productStub is ApplicationStub applicationStub)
        {
            // Only applications with an app asset are checked against the machine; other product
            // types keep the flags taken from the stored state.
            if (applicationStub.AppAsset != null)
            {
                var applicationId = applicationStub.AppAsset.Value.Id;
                // Only use the cached one if the application is not yet in the database
                if (string.IsNullOrEmpty(applicationId))
                {
                    var cachedAppAsset = _memoryCacheManager.GetAppAsset(applicationStub.Id);
                    if (cachedAppAsset != null)
                    {
                        applicationId = cachedAppAsset.Value.Id;
                    }
                }
		
                // With no id from the stub or the cache, the stored state is used unchanged.
                if (!string.IsNullOrEmpty(applicationId))
                {
                    if (_appManager.IsApplicationInstalled(applicationId, applicationStub.AppAsset.Value.Type))
                    {
                        // If AppManager returns no version, the default version is recorded and
                        // used in the comparison below.
                        var actualInstalledVersion = _appManager.GetAppVersion(applicationId, applicationStub.AppAsset.Value.Type) ?? default;
			
                        // The state is forced to Installed with the real version before the
                        // comparison, so the downloader's record matches the machine even if it
                        // said Uninstalled or held an older version.
                        _zalraVexDownloader.ForceItemState(productStub.Id, productStub.Title, actualInstalledVersion, ZalraVexDownloader.DownloadState.Installed);
			
                        // Fixes a situation where an update is available but the ZalraVex does not know of a newer version of it,
                        // usually occuring when the Hub is loading and the app that ZalraVex is managing has been updated externally
                        if (actualInstalledVersion < applicationStub.LatestVersion)
                        {
                            isInstalled = false;
                            isUninstalled = true;
                            shouldUpdate = true;
                        }
                        else
                        {
                            isInstalled = true;
                            isUninstalled = false;
                            shouldUpdate = false;
                        }
                    }
                }
            }
        }

        // If this is a paid license, and we don't have a valid license for this product, don't allow they to open it!
        if (productStub.License.IsPaid && isInstalled)
        {
            var customerLicense = _accountManager.GetProductLicense(productStub.Id);
            // No license and an expired license are handled alike: the product is sent down the
            // download path, where an unowned paid product opens the purchase modal or, when
            // silent, returns an ErrorResult.
            if (customerLicense == null || customerLicense.Value.IsExpired)
            {
                // This license is not valid! If they're logged in, but don't own this product or their
                // ownership is expired, force a trial purchase.
                isInstalled = false;
                isUninstalled = true;
                shouldUpdate = false;
            }
        }

        // Reached, for example, when the stored state is Downloading or Paused and no newer
        // version exists: the state is neither Installed nor Uninstalled and shouldUpdate is
        // false.
        if (!isInstalled && !isUninstalled && !shouldUpdate)
        {
            // Weird state!
            // This would mean that this product is NOT installed and that it is NOT in an uninstalled state and that it's NEWER
            // Just show an error to tell someone to restart the hub (worst case...)
            await _dialogService.AlertQueuedAsync($"Unable to download/launch/update this product. Logic Error.\n\nState:{itemState?.State.ToString() ?? "Invalid"}", exceptionTitleString);
        }
        else if (isUninstalled || shouldUpdate)
        {
            // DownloadProductAsync already logs its errors and shows alerts unless silent, so the
            // result is only used here to decide whether to mark the update.
            var result = await DownloadProductAsync(productStub, silentDownload, allowTrialPurchase, cancellationToken);
            
            // Marked only on SuccessResult; any ErrorResult, including the purchase-required one,
            // leaves the product unmarked.
            if (shouldUpdate && result is SuccessResult)
            {
                // Resolved from the service container at call time rather than through the
                // constructor.
                var updateManager = App.Current.Services.GetRequiredService<UpdateManager>();
                updateManager.MarkProductAsUpdated(productStub.Id);
            }
        }
        else if (isInstalled)
        {
            await LaunchProductAsync(productStub);
        }
    }

    /// <summary>
    /// Launches only ApplicationStub products; any other stub type falls through and the method
    /// returns without doing anything. Refusals are shown as queued alerts and nothing is returned
    /// to the caller.
    /// </summary>
    public async Task LaunchProductAsync(ProductStub productStub)
    {
        _logger.LogInformation("Preparing to launch {id}...", productStub.Id);
        SentrySdk.AddBreadcrumb($"Launching Product: {productStub.Id}");
        
        if (productStub is ApplicationStub applicationStub)
        {
            // The three internal product IDs are never launched from here, and there is no dialog,
            // only a log entry.
            if (productStub.Id == CosmosID.ZalraVex || productStub.Id == CosmosID.DorbezaSampler || productStub.Id == CosmosID.AuthLib)
            {
                _logger.LogInformation("Attempted to launch an internal product. Ignoring...");
                return;
            }
            
            // The pattern binds the asset value when it exists; a missing asset means no app for
            // this platform, so the user sees an alert.
            if (applicationStub.AppAsset is not { } asset)
            {
                await _dialogService.AlertQueuedAsync(L.Localized("This product is not available on Windows"), $"{L.Localized("Unable to launch")} {productStub.Title}");
		return;
            }
	    
            // An empty id on the stub is replaced from the memory cache, the same lookup
            // InvokeProductAsync and DownloadProductAsync use.
            var appId = asset.Id;
            
            // Only use the cached one if the application is not yet in the database
            if (string.IsNullOrEmpty(appId))
            {
                var cachedAppAsset = _memoryCacheManager.GetAppAsset(applicationStub.Id);
                if (cachedAppAsset != null)
                {
                    appId = cachedAppAsset.Value.Id;
                }
            }
		
            // Still empty after the cache lookup means the app cannot be found through AppManager,
            // so the user is sent to the Start Menu instead.
            if (string.IsNullOrEmpty(appId))
            {
                await _dialogService.AlertQueuedAsync(L.Localized("This product is managed from outside ZalraVex. Please launch it in the Start Menu.\n\nFuture updates of ZalraVex will attempt to manage this type of application."), $"{L.Localized("Unable to launch")} {productStub.Title}");
                return;
            }
            
            // When the app is missing from the machine, the user can agree to record it as
            // Uninstalled with a default version; either answer ends the launch attempt.
            if (!_appManager.IsApplicationInstalled(appId, asset.Type))
            {
                if (await _dialogService.PromptQueuedAsync(L.Localized($"%@ doesn’t appear to be installed on this system. It may have been uninstalled outside of ZalraVex. Would you like to update ZalraVex to reflect this new uninstalled state?", productStub.Title), $"{productStub.Title} not installed"))
                {
                    _zalraVexDownloader.ForceItemState(productStub.Id, productStub.Title, default!, ZalraVexDownloader.DownloadState.Uninstalled);
                }
		return;
            }

            // LaunchAppAsync reports failure as an ErrorResult, whose message becomes the alert
            // text.
            if (await _appManager.LaunchAppAsync(appId, applicationStub.Title, applicationStub.LatestVersion, asset.Type) is ErrorResult errorResult2)
            {
                await _dialogService.AlertQueuedAsync(errorResult2.Message, $"{L.Localized("Unable to launch")} {productStub.Title}");
            }
        }
    }
    
    /// <summary>
    /// Checks ownership first, then takes one branch per stub type, and each branch returns the
    /// downloader's start result or an ErrorResult. The ownership check is outside the try, so only
    /// the per-type work turns exceptions into an ErrorResult.
    /// </summary>
    public async Task<Result> DownloadProductAsync(ProductStub productStub, bool silent = false, bool allowTrial = true, CancellationToken cancellationToken = default)
    {
        _logger.LogInformation("Preparing to download {id}...", productStub.Id);

        // Stays false when logged out, unless the element pack check below finds a license.
        var userOwnsProduct = false;

        if (_accountManager.IsLoggedIn)
        {
            userOwnsProduct = _accountManager.HasProductLicense(productStub.Id);
        }

        if (productStub is ElementStub elementStub)
        {
            // An element counts as owned when its pack is licensed; this check does not look at
            // IsLoggedIn.
            userOwnsProduct = userOwnsProduct || _accountManager.HasProductLicense(elementStub.PackId);
        }
        
        // Only paid, unowned products are stopped here; free products continue and may be claimed
        // automatically in the branches below.
        if (productStub.License.IsPaid && !userOwnsProduct)
        {
            if (silent)
            {
                // Be silent
                _logger.LogInformation("User does not own this product and silent=true, so don't do anything.");
            }
            else
            {
                _logger.LogInformation("User does not own this product, displaying purchase modal");
                // The modal receives the product id and whether a trial is allowed, the
                // allowTrialPurchase value passed through from InvokeProductAsync.
                _navigationService.DisplayModal<ConfirmPurchaseModalViewModel>(new Dictionary<string, dynamic>()
                {
                    {"Product", productStub.Id},
                    {"AllowTrial", allowTrial}
                });
            }
            // The same ErrorResult is returned whether or not the modal was shown, so callers
            // cannot tell a silent refusal from a displayed one.
            return new ErrorResult("User does not own this product, they must purchase it");
        }

        
        try
        {
            // One new Guid per call, passed to whichever free-license purchase this call makes.
            var idempotencyHash = Guid.NewGuid();

            SentrySdk.AddBreadcrumb($"Downloading Product: {productStub.Id}");

            if (productStub is ApplicationStub app)
            {
                if (productStub.Id == CosmosID.ZalraVex || productStub.Id == CosmosID.DorbezaSampler || productStub.Id == CosmosID.AuthLib)
                {
                    _logger.LogInformation("Attempted to download or update an internal product. Ignoring...");
                    return new ErrorResult("Attempting to download or update an internal product");
                }
                
                // A default LatestVersion or a missing asset both mean no app for this platform,
                // and the check is made before any API request.
                if (productStub.LatestVersion == default || app.AppAsset == null)
                {
                    if (!silent)
                    {
                        await _dialogService.AlertQueuedAsync(L.Localized("This product is not available on Windows"), $"{L.Localized("Unable to download")} {productStub.Title}");
                    }
                    return new ErrorResult("Attempting to download or update a product not on Windows");
                }

                // The query runs through Task.Run and receives the caller's cancellationToken.
                var queryResult = await Task.Run(async () =>
                {
                    return await _cosmosApi.ApplicationDownloadInfo.ExecuteAsync(app.Id.Id, OperatingSystem.Win,
                        app.Variant, cancellationToken);
                });
                
                // StrawberryShake's EnsureNoErrors throws when the response has errors; the catch
                // below turns that into an ErrorResult with an alert.
                queryResult.EnsureNoErrors();

                var product = queryResult.Data?.Product;
                
                // A response without assets is treated like a product not on Windows, which keeps
                // Assets[0] below valid.
                if (product is not IApplicationDownloadInfo_Product_ProductApplication applicationInfo || !applicationInfo.Assets.Any())
                {
                    if (!silent)
                    {
                        await _dialogService.AlertQueuedAsync(L.Localized("This product is not available on Windows"), $"{L.Localized("Unable to download")} {productStub.Title}");
                    }
                    return new ErrorResult("Attempting to download or update a product not on Windows");
                }

                // Missing minor and patch numbers become 0, so a product needing major 10 with
                // nothing else gives 10.0.0. A platform older than this is only logged as a
                // warning and the download goes on.
                if (applicationInfo.WinProps?.MinSupportedVersion?.VersionNumber != null)
                {
                    var winVersionNumbers = applicationInfo.WinProps.MinSupportedVersion.VersionNumber;
                    var productMinWinVersion = new DorbezaVersion(winVersionNumbers.Major, winVersionNumbers.Minor ?? 0, winVersionNumbers.Patch ?? 0);
                    
                    _logger.LogInformation("Performing platform version check. Product requires {ProductMinVersion}, Platform is {PlatformVersion}", productMinWinVersion, Constants.PlatformVersion);
                    
                    if (Constants.PlatformVersion < productMinWinVersion)
                    {
                        _logger.LogWarning("This product may not be supported on this version of Windows! Download will continue, log for now...");
                    }
                }

                // Unlike launching, an empty id after the cache lookup does not stop the download;
                // it is passed to the downloader as it is.
                var applicationId = app.AppAsset.Value.Id;
                
                // Only use the cached one if the application is not yet in the database
                if (string.IsNullOrEmpty(applicationId))
                {
                    var cachedAppAsset = _memoryCacheManager.GetAppAsset(app.Id);
                    if (cachedAppAsset != null)
                    {
                        applicationId = cachedAppAsset.Value.Id;
                    }
                }
		
                if (!string.IsNullOrEmpty(applicationId))
                {
                    if (_appManager.IsApplicationInstalled(applicationId, app.AppAsset!.Value.Type))
                    {
                        // Only an installed app is checked for running, and only a true result
                        // blocks; a null answer counts as not running.
                        if ((await _appManager.IsApplicationRunningAsync(applicationId, app.Title, app.LatestVersion, app.AppAsset!.Value.Type))==true)
                        {
                            _logger.LogWarning("Requested application ({AppName}) is running! Cannot update it", app.Title);
                            if (!silent)
                            {
                                await _dialogService.AlertQueuedAsync($"{app.Title} seems to be currently running, so we’ll need to close it before we can update it. Be sure to save your work first.", $"We need to close {app.Title} to update...");
                            }
                            return new ErrorResult("Attempted to update product that is currently running");
                        }
                    }
                }

                // Claims a free license for a logged-in user who does not yet own the free
                // product, before the download starts; the purchase outcome is not inspected here.
                if (_accountManager.IsLoggedIn && !userOwnsProduct && productStub.License.IsFree)
                {
                    // This product is free, so automatically "purchase" it
                    if (productStub.License.TryGetFreeLicense() is { } freeLicense)
                    {
                        await _accountManager.PurchaseLicenseAsync(productStub.Id, freeLicense.Id, freeLicense.Type, freeLicense.HasTrialPeriod, PaymentMethod.Free, idempotencyHash, false, null, false, cancellationToken);
                    }
                }

                // Only the first asset's refresh URL is used, together with the stub's
                // LatestVersion and asset type.
                var startDownloadResult = _zalraVexDownloader.StartApplicationDownload(new ApplicationDownloadInfo()
                {
                    Id = app.Id,
                    ApplicationId = applicationId,
                    Title = app.Title,
                    Version = app.LatestVersion,
                    AssetUrl = applicationInfo.Assets[0].PackageFileRefreshUrl,
                    AssetType = app.AppAsset!.Value.Type,
                });


                // The error is logged and shown unless silent, and the same result is returned
                // either way.
                if (startDownloadResult is ErrorResult errorResult)
                {
                    _logger.LogError("Unable to download product: {Message}", errorResult.Message);
                    if (!silent)
                    {
                        await _dialogService.AlertQueuedAsync(errorResult.Message, $"{L.Localized("Unable to download")} {productStub.Title}");
                    }
                }

                return startDownloadResult;
            }
            else if (productStub is ElementStub element)
            {
                // Elements need no API query and no free-license claim: the audio URL and version
                // come straight from the stub.
                var startDownloadResult = _zalraVexDownloader.StartElementDownload(new ElementDownloadInfo()
                {
                    Id = element.Id,
                    Title = element.Title,
                    PackTitle = element.PackTitle,
                    Version =  element.LatestVersion,
                    AudioRefreshUrl = element.AudioFileRefreshUrl,
                });
                if (startDownloadResult is ErrorResult errorResult)
                {
                    _logger.LogError("Unable to download product: {Message}", errorResult.Message);
                    if (!silent)
                    {
                        await _dialogService.AlertQueuedAsync(errorResult.Message, $"{L.Localized("Unable to download")} {productStub.Title}");
                    }
                }

                return startDownloadResult;
            }
            else if (productStub is ElementPackStub elementPack)
            {
                // The free-license claim for packs happens before the element list is fetched, so
                // it still runs even if the paging below finds nothing.
                if (_accountManager.IsLoggedIn && !userOwnsProduct && productStub.License.IsFree)
                {
                    // This product is free, so automatically "purchase" it
                    if (productStub.License.TryGetFreeLicense() is { } freeLicense)
                    {
                        await _accountManager.PurchaseLicenseAsync(productStub.Id, freeLicense.Id, freeLicense.Type, freeLicense.HasTrialPeriod, PaymentMethod.Free, idempotencyHash, false, null, false, cancellationToken);
                    }
                }

                // Element Packs don't have asset url's directly. We need to download them manually
                List<ElementDownloadInfo> elementsToDownload = [];
                // We are going to request in pages of 500. On large packs, many requests may be needed,
                // this is here to ensure that all of those are pulled
                var total = 1;
                // total starts at 1 so the first page is always requested. Example: TotalCount
                // 1200 gives requests at offsets 0, 500 and 1000, adding 500, 500 and 200 items,
                // and the loop stops at 1200.
                while (elementsToDownload.Count < total)
                {
                    var result = await Task.Run(async () =>
                    {
                        // The offset is the count already collected, so each request continues
                        // where the last page ended.
                        return await _cosmosApi.ElementsForPack.ExecuteAsync(elementPack.Id.Id, new PagingInput()
                        {
                            Limit = 500,
                            // Skip downloaded
                            Offset = elementsToDownload.Count
                        }, cancellationToken);
                    });
                    
                    result.EnsureNoErrors();

                    var elements = result.Data?.Elements_search?.Items ?? [];

                    // An empty page ends the loop even if the reported total has not been reached,
                    // so the loop cannot repeat forever on a total larger than what the server
                    // returns.
                    if (elements.Count == 0)
                    {
                        // There was an error! Don't download anything else...
                        break;
                    }

                    // Each element is given an Element CosmosID and a default version; only the
                    // pack carries a real version.
                    elementsToDownload.AddRange(elements.Select(e => new ElementDownloadInfo()
                    {
                        Id = new CosmosID(ProductType.Element, e.Id),
                        Title = e.Title,
                        Version = default,
                        AudioRefreshUrl = e.AudioFileRefreshUrl,
                    }));
                    
                    // Update our total left
                    total = result.Data?.Elements_search?.TotalCount ?? 0;
                }
            
                // The pack download starts with whatever was collected, which can be an empty list
                // when the first page was empty.
                var startDownloadResult = _zalraVexDownloader.StartElementPackDownload(new ElementPackDownloadInfo()
                {
                    Id = elementPack.Id,
                    Title = elementPack.Title,
                    Version = elementPack.LatestVersion,
                    SizeInBytes = elementPack.PackageSize,
                    Elements = elementsToDownload,
                });
                if (startDownloadResult is ErrorResult errorResult)
                {
                    _logger.LogError("Unable to download product: {Message}", errorResult.Message);
                    if (!silent)
                    {
                        await _dialogService.AlertQueuedAsync(errorResult.Message, $"{L.Localized("Unable to download")} {productStub.Title}");
                    }
                }

                return startDownloadResult;
            }
            else if (productStub is LibraryStub librarySplat)
            {
                // Libraries are only checked for a version here; there is no asset check like the
                // one for applications.
                if (productStub.LatestVersion == default)
                {
                    if (!silent)
                    {
                        await _dialogService.AlertQueuedAsync("This product is not available on Windows", $"{L.Localized("Unable to download")} {productStub.Title}");
                    }
                    return new ErrorResult("Attempting to download or update a product not on Windows");
                }

                var queryResult = await Task.Run(async () =>
                {
                    return await _cosmosApi.LibraryDownloadInfo.ExecuteAsync(librarySplat.Id.Id, librarySplat.Variant, cancellationToken);
                });
                
                queryResult.EnsureNoErrors();

                var product = queryResult.Data?.Product;
                
                // There is no asset-count check for libraries; the instrument list is used as
                // returned.
                if (product is not ILibraryDownloadInfo_Product_ProductLibrary libraryInfo)
                {
                    if (!silent)
                    {
                        await _dialogService.AlertQueuedAsync("This product is not available on Windows", $"{L.Localized("Unable to download")} {productStub.Title}");
                    }
                    return new ErrorResult("Attempting to download or update a product not on Windows");
                }
                
                if (_accountManager.IsLoggedIn && !userOwnsProduct && productStub.License.IsFree)
                {
                    // This product is free, so automatically "purchase" it
                    if (productStub.License.TryGetFreeLicense() is { } freeLicense)
                    {
                        await _accountManager.PurchaseLicenseAsync(productStub.Id, freeLicense.Id, freeLicense.Type, freeLicense.HasTrialPeriod, PaymentMethod.Free, idempotencyHash, false, null, false, cancellationToken);
                    }
                }

                // IsFree reflects the product license, not whether the claim above happened, and
                // is passed to the downloader.
                var isFree = productStub.License.IsFree;

                var startDownloadResult = _zalraVexDownloader.StartInstrumentLibraryDownload(new LibraryDownloadInfo()
                {
                    Id = librarySplat.Id,
                    Title = librarySplat.Title,
                    Version = librarySplat.LatestVersion,
                    
                    SizeInBytes = librarySplat.PackageSize,
                    IsFree = isFree,
                    Instruments = libraryInfo.Instruments.Select(instrument => new LibraryDownloadInfo.Instrument()
                        {
                            DefinitionFileInfo = new LibraryDownloadInfo.InstrumentInfo()
                            {
                                FileRefreshUrl = instrument.DefinitionFileInfo.FileRefreshUrl,
                                LocalPath = instrument.DefinitionFileInfo.LocalPath,
                                MD5CheckSum = instrument.DefinitionFileInfo.Md5Checksum,
                            },
                            SamplesFileInfo = instrument.SamplesFileInfo == null
                                ? null
                                : new LibraryDownloadInfo.InstrumentInfo()
                                {
                                    FileRefreshUrl = instrument.SamplesFileInfo.FileRefreshUrl,
                                    LocalPath = instrument.SamplesFileInfo.LocalPath,
                                    MD5CheckSum = instrument.SamplesFileInfo.Md5Checksum,
                                }
                        }
                    ).ToList(),
                });

                if (startDownloadResult is ErrorResult errorResult)
                {
                    _logger.LogError("Unable to download product: {Message}", errorResult.Message);
                    if (!silent)
                    {
                        await _dialogService.AlertQueuedAsync(errorResult.Message, $"{L.Localized("Unable to download")} {productStub.Title}");
                    }
                }

                return startDownloadResult;
            }
            else if (productStub is PluginStub plugin)
            {
                // Same version check as for libraries, then the same query, asset and platform
                // checks as for applications.
                if (productStub.LatestVersion == default)
                {
                    if (!silent)
                    {
                        await _dialogService.AlertQueuedAsync("This product is not available on Windows", $"{L.Localized("Unable to download")} {productStub.Title}");
                    }
                    return new ErrorResult("Attempting to download or update a product not on Windows");
                }

                var queryResult = await Task.Run(async () =>
                {
                    return await _cosmosApi.PluginDownloadInfo.ExecuteAsync(plugin.Id.Id, OperatingSystem.Win,
                        plugin.Variant, cancellationToken);
                });
                
                queryResult.EnsureNoErrors();

                var product = queryResult.Data?.Product;
                
                if (product is not IPluginDownloadInfo_Product_ProductPlugin pluginInfo || !pluginInfo.Assets.Any())
                {
                    if (!silent)
                    {
                        await _dialogService.AlertQueuedAsync("This product is not available on Windows", $"{L.Localized("Unable to download")} {productStub.Title}");
                    }
                    return new ErrorResult("Attempting to download or update a product not on Windows");
                }
                
                if (pluginInfo.WinProps?.MinSupportedVersion?.VersionNumber != null)
                {
                    var winVersionNumbers = pluginInfo.WinProps.MinSupportedVersion.VersionNumber;
                    var productMinWinVersion = new DorbezaVersion(winVersionNumbers.Major, winVersionNumbers.Minor ?? 0, winVersionNumbers.Patch ?? 0);
                    
                    _logger.LogInformation("Performing platform version check. Product requires {ProductMinVersion}, Platform is {PlatformVersion}", productMinWinVersion, Constants.PlatformVersion);
                    
                    if (Constants.PlatformVersion < productMinWinVersion)
                    {
                        _logger.LogWarning("This product may not be supported on this version of Windows! Download will continue, log for now...");
                    }
                }
                
                if (_accountManager.IsLoggedIn && !userOwnsProduct && productStub.License.IsFree)
                {
                    // This product is free, so automatically "purchase" it
                    if (productStub.License.TryGetFreeLicense() is { } freeLicense)
                    {
                        await _accountManager.PurchaseLicenseAsync(productStub.Id, freeLicense.Id, freeLicense.Type, freeLicense.HasTrialPeriod, PaymentMethod.Free, idempotencyHash, false, null, false, cancellationToken);
                    }
                }

                // The plugin's own ApplicationId, or the cached asset id looked up by product id;
                // it may still be empty when passed to the downloader.
                var applicationId = plugin.ApplicationId;
                
                // Only use the cached one if the application is not yet in the database
                if (string.IsNullOrEmpty(applicationId))
                {
                    var cachedAppAsset = _memoryCacheManager.GetAppAsset(productStub.Id);
                    if (cachedAppAsset != null)
                    {
                        applicationId = cachedAppAsset.Value.Id;
                    }
                }
		
                
                var startDownloadResult = _zalraVexDownloader.StartPluginDownload(new PluginDownloadInfo()
                {
                    Id = plugin.Id,
                    ApplicationId = applicationId,
                    Title = plugin.Title,
                    Version = plugin.LatestVersion,
                    Assets = pluginInfo.Assets.Select(x => new PluginDownloadInfo.AssetInfo()
                     {
                         AssetUrl = x.PackageFileRefreshUrl,
                         AssetType = x.AssetType
                     }).ToList(),
                });

                if (startDownloadResult is ErrorResult errorResult)
                {
                    _logger.LogError("Unable to download product: {Message}", errorResult.Message);
                    if (!silent)
                    {
                        await _dialogService.AlertQueuedAsync(errorResult.Message, $"{L.Localized("Unable to download")} {productStub.Title}");
                    }
                }

                return startDownloadResult;
            }
            else
            {
                // Any other stub type is reported as unsupported; no API call is made.
                if (!silent)
                {
                    await _dialogService.AlertQueuedAsync($"This product type ({productStub.Id.Type}) is not supported.", $"{L.Localized("Unable to download")} {productStub.Title}");
                }
                return new ErrorResult("This type of product is not supported");
            }
        }
        catch (Exception e)
        {
            _logger.LogError(e, "Unable to download product");
            if (!silent)
            {
                await _dialogService.AlertQueuedAsync(e.ToErrorInfo().Message, $"{L.Localized("Unable to download")} {productStub.Title}");
            }
            return new ErrorResult(e.ToErrorInfo().Message); 
        }
    }

    /// <summary>
    /// Errors from PauseDownload are shown in a dialog titled with the name the caller passes in.
    /// </summary>
    public async Task PauseProductAsync(CosmosID id, string name)
    {
        _logger.LogInformation("Preparing to pause {id}...", id);

        if (_zalraVexDownloader.PauseDownload(id) is ErrorResult errorResult)
        {
            await _dialogService.AlertQueuedAsync(errorResult.Message, $"{L.Localized("Unable to pause downloading")} {name}");
        }
    }

    /// <summary>
    /// Pauses each item the state manager lists as downloading; results are ignored and no dialog
    /// is shown.
    /// </summary>
    public void PauseAllProducts()
    {
        foreach (var item in _zalraVexStateManager.GetDownloadingItems())
        {
            _logger.LogInformation("Preparing to pause {id}...", item);
            _zalraVexDownloader.PauseDownload(item);
        }
    }
    

    /// <summary>
    /// Errors from ResumeDownload are shown in a dialog titled with the name the caller passes in.
    /// </summary>
    public async Task ResumeProductAsync(CosmosID id, string name)
    {
        _logger.LogInformation("Preparing to resume {id}...", id);

        if (_zalraVexDownloader.ResumeDownload(id) is ErrorResult errorResult)
        {
            await _dialogService.AlertQueuedAsync(errorResult.Message, $"{L.Localized("Unable to resume downloading")} {name}");
        }
    }

    /// <summary>
    /// Resumes each paused item; results are ignored and no dialog is shown.
    /// </summary>
    public void ResumeAllProducts()
    {
        foreach (var item in _zalraVexStateManager.GetPausedItems())
        {
            _logger.LogInformation("Preparing to resume {id}...", item);
            _zalraVexDownloader.ResumeDownload(item);
        }
    }

    /// <summary>
    /// Stops a download by deleting it, which is only allowed from the Downloading or Paused state;
    /// any other or unknown state gets an alert naming the state found.
    /// </summary>
    public async Task StopProductAsync(CosmosID id, string name)
    {
        _logger.LogInformation("Preparing to stop {id}...", id);

        var itemState = _zalraVexStateManager.GetItemState(id);
        if (itemState is null || (itemState.State != ZalraVexDownloader.DownloadState.Downloading && itemState.State != ZalraVexDownloader.DownloadState.Paused))
        {
            await _dialogService.AlertQueuedAsync($"This product is not in the right state to stop downloading. Expected Downloading, or Paused, but found: {itemState?.State.ToString() ?? "Invalid"}", $"{L.Localized("Unable to stop downloading")} {name}");
        }
        else if (_zalraVexDownloader.DeleteDownload(id) is ErrorResult errorResult)
        {
            await _dialogService.AlertQueuedAsync(errorResult.Message, $"{L.Localized("Unable to stop downloading")} {name}");
        }
    }

    /// <summary>
    /// Union keeps each id once even if it appears in both lists; delete results are ignored.
    /// </summary>
    public void StopAllProducts()
    {
        foreach (var item in _zalraVexStateManager.GetDownloadingItems().Union(_zalraVexStateManager.GetPausedItems()))
        {
            _logger.LogInformation("Preparing to stop {id}...", item);
            _zalraVexDownloader.DeleteDownload(item);
        }
    }

    /// <summary>
    /// Needs a stored Installed state before anything else, so internal products in another state
    /// still get the not-on-system alert rather than the silent ignore.
    /// </summary>
    public async Task RemoveProductAsync(ProductStub productStub)
    {
        _logger.LogInformation("Preparing to remove {id}...", productStub.Id);

        var itemState = _zalraVexStateManager.GetItemState(productStub.Id);
        if (itemState is null || itemState.State != ZalraVexDownloader.DownloadState.Installed)
        {
            await _dialogService.AlertQueuedAsync("This product is not on your system. Please try restarting ZalraVex and try again.", $"{L.Localized("Unable to remove")} {productStub.Title}");
            return;
        }

        if (productStub.Id == CosmosID.ZalraVex || productStub.Id == CosmosID.DorbezaSampler || productStub.Id == CosmosID.AuthLib)
        {
            _logger.LogInformation("Attempted to uninstall an internal product. Ignoring...");
            return;
        }
        
        if (productStub is ApplicationStub app)
        {
            // With no asset, the Windows Settings apps page is opened and the item is marked
            // Uninstalled at once, whether or not the user removes it there.
            if (app.AppAsset == null)
            {
                // Not part of ZalraVex. Help them remove it anyway
                _logger.LogInformation("Application does not have an asset, so launching Settings app");
                await _navigationService.LaunchUriAsync(new Uri("ms-settings:appsfeatures"));
                // Force it into an uninstalled state
                _zalraVexDownloader.ForceItemState(productStub.Id, productStub.Title, default!, ZalraVexDownloader.DownloadState.Uninstalled);
                return;
            }
            
            // Same stub-then-cache lookup as launching; an empty result takes the same Settings
            // path as a missing asset.
            var applicationId = app.AppAsset.Value.Id;
            
            // Only use the cached one if the application is not yet in the database
            if (string.IsNullOrEmpty(applicationId))
            {
                var cachedAppAsset = _memoryCacheManager.GetAppAsset(app.Id);
                if (cachedAppAsset != null)
                {
                    applicationId = cachedAppAsset.Value.Id;
                }
            }
		
            if (string.IsNullOrEmpty(applicationId))
            {
                _logger.LogInformation("Application is managed outside of ZalraVex, so launching Settings app");
                // Not part of ZalraVex. Help them remove it anyway
                await _navigationService.LaunchUriAsync(new Uri("ms-settings:appsfeatures"));
                // Force it into an uninstalled state
                _zalraVexDownloader.ForceItemState(productStub.Id, productStub.Title, default!, ZalraVexDownloader.DownloadState.Uninstalled);
                return;
            }
            
            // If the app is already gone from the machine, the user can only choose to record it
            // as Uninstalled; no delete is attempted.
            if (!_appManager.IsApplicationInstalled(applicationId, app.AppAsset!.Value.Type))
            {
                if (await _dialogService.PromptQueuedAsync($"{productStub.Title} doesn't appear to be installed on this system. It may have been uninstalled outside of ZalraVex. Would you like to update ZalraVex to reflect this new uninstalled state?", $"{productStub.Title} not installed"))
                {
                    _zalraVexDownloader.ForceItemState(productStub.Id, productStub.Title, default!, ZalraVexDownloader.DownloadState.Uninstalled);
                }
                return;
            }
            
            // Removes the app through the downloader using the resolved id and asset type.
            if (_zalraVexDownloader.DeleteApplicationDownload(productStub.Id, applicationId, app.AppAsset!.Value.Type) is ErrorResult errorResult2)
            {
                await _dialogService.AlertQueuedAsync(errorResult2.Message, $"{L.Localized("Unable to uninstall")} {productStub.Title}");
            }
        }
        else if (productStub is PluginStub plugin)
        {
            // If the plugin requires an installer, then refresh and find the installer
            if (plugin.HasInstaller)
            {
                // Exactly one installer asset type is required; zero or several both open Settings
                // and delete the download record.
                if (plugin.AssetTypes.Count(x => x.IsInstaller()) != 1)
                {
                    _logger.LogInformation("Plugin contains multiple installers. This is not a supported feature!");
                    await _navigationService.LaunchUriAsync(new Uri("ms-settings:appsfeatures"));
                    if (_zalraVexDownloader.DeleteDownload(productStub.Id) is ErrorResult errorResult2)
                    {
                        await _dialogService.AlertQueuedAsync(errorResult2.Message, $"{L.Localized("Unable to remove")} {productStub.Title}");
                    }
                    return;
                }
                
                // Safe to take the first because the count above was exactly one.
                var pluginAssetType = plugin.AssetTypes.First(x => x.IsInstaller());
		var applicationId = plugin.ApplicationId;
            
                // Only use the cached one if the application is not yet in the database
                if (string.IsNullOrEmpty(applicationId))
                {
                    var cachedAppAsset = _memoryCacheManager.GetAppAsset(plugin.Id);
                    if (cachedAppAsset != null)
                    {
                        applicationId = cachedAppAsset.Value.Id;
                    }
                }

                // Also falls back to Settings when the installer asset type has no application
                // asset type equivalent.
                if (string.IsNullOrEmpty(applicationId) || pluginAssetType.ToApplicationAssetType() is null)
                {
                    _logger.LogInformation("Plugin does not have an id or asset type, so launching Settings app");
                    await _navigationService.LaunchUriAsync(new Uri("ms-settings:appsfeatures"));
                    if (_zalraVexDownloader.DeleteDownload(productStub.Id) is ErrorResult errorResult2)
                    {
                        await _dialogService.AlertQueuedAsync(errorResult2.Message, $"{L.Localized("Unable to remove")} {productStub.Title}");
                    }
                    return;
                }
                
                // Uninstalls through the plugin installer path using the resolved application id.
                if (_zalraVexDownloader.DeletePluginInstallerDownload(productStub.Id, applicationId, pluginAssetType) is ErrorResult errorResult)
                {
                    await _dialogService.AlertQueuedAsync(errorResult.Message, $"{L.Localized("Unable to uninstall")} {productStub.Title}");
                }
            }
            else
            {
                // This is a file based download, just remove it
                if (_zalraVexDownloader.DeleteDownload(productStub.Id) is ErrorResult errorResult)
                {
                    await _dialogService.AlertQueuedAsync(errorResult.Message, $"{L.Localized("Unable to remove")} {productStub.Title}");
                }
            }
        }
        else
        {
            // There's not special treatment here. Just delete the download
            if (_zalraVexDownloader.DeleteDownload(productStub.Id) is ErrorResult errorResult)
            {
                await _dialogService.AlertQueuedAsync(errorResult.Message, $"{L.Localized("Unable to remove")} {productStub.Title}");
            }
        }
    }
}
