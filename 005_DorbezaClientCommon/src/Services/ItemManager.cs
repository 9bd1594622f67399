/*
 * Turns a request on an application, effect, library, project or bundle into download-queue
 * commands, an app launch or an alert. Each public Invoke method reads the item's current download
 * state from the ZalraVexStateManager and uses that state plus the isAltState flag to pick one
 * step. The step is a Start, Pause, Resume or Delete action sent through the
 * DorbezaBackgroundService, a launch through IAppManager, or a dialog. Effects and libraries share
 * InvokeItemAsync, and both it and the application path use HandlePauseResumeAsync for the
 * queued/paused toggle. New downloads of effects, libraries and bundles first check free space at
 * the configured download location.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using Dorbeza.Client.Common.Models;
using Dorbeza.Common;
using Dorbeza.Common.Messages.Actions;
using Dorbeza.Common.Models;
using Dorbeza.Common.Services;

namespace Dorbeza.Client.Common.Services;

/// <summary>
/// Keeps no state of its own beyond injected services; every decision comes from the state
/// manager's current view, so two calls in a row can send different actions, for example a pause
/// and then a resume.
/// </summary>
public class ItemManager
{
    private readonly DorbezaBackgroundService _dorbezaBackgroundService;
    private readonly IDialogService _dialogService;
    /// <summary>
    /// Source of per-item download state; a null result from GetItemState is handled like an item
    /// that was never downloaded.
    /// </summary>
    private readonly ZalraVexStateManager _zalraVexStateManager;
    private readonly IAppManager _appManager;
    private readonly ILogger<ItemManager> _logger;
    private readonly INavigationService _navigationService;
    /// <summary>
    /// Supplies the download location whose drive HasEnoughFreeSpace measures.
    /// </summary>
    private readonly CommonSettingsService _commonSettingService;

    public ItemManager(DorbezaBackgroundService dorbezaBackgroundService, IDialogService dialogService, ZalraVexStateManager zalraVexStateManager, IAppManager appManager, ILogger<ItemManager> logger, INavigationService navigationService, CommonSettingsService commonSettingsService)
    {
        _dorbezaBackgroundService = dorbezaBackgroundService;
        _dialogService = dialogService;
        _zalraVexStateManager = zalraVexStateManager;
        _appManager = appManager;
        _logger = logger;
        _navigationService = navigationService;
        _commonSettingService = commonSettingsService;
    }

    /// <summary>
    /// isAltState picks the secondary action: cancel a queued or paused download, or uninstall an
    /// installed app, instead of pause/resume or launch.
    /// </summary>
    public async Task InvokeApplicationAsync(ApplicationModel application, bool isAltState, CancellationToken cancellationToken)
    {
        // Store apps skip the download service; ApplicationId serves as the package family name
        // for both the installed check and the Store link.
        if (application.IsMicrosoftStoreApplication)
        {
            if (_appManager.IsApplicationInstalled(application.ApplicationId, ApplicationType.MSIX))
            {
                try
                {
                    // The item shows Installing only while the launch is awaited; the finally
                    // block sets Installed even if the launch throws or returns an error.
                    application.Progress.State = DorbezaDownloaderDownloadState.Installing;
                    _logger.LogInformation("Microsoft Store App ({MSIXPackageName}) is installed. Launching...", application.ApplicationId);
                    var launchAppResult = await _appManager.LaunchAppAsync(application.ApplicationId, application.Name, default, ApplicationType.MSIX);
                    if (launchAppResult is ErrorResult error)
                    {
                        await _dialogService.AlertQueuedAsync(error.Message, $"Unable to launch {application.Name}");
                    }
                }
                finally
                {
                    application.Progress.State = DorbezaDownloaderDownloadState.Installed;
                }

            }
            else
            {
                _logger.LogInformation("Microsoft Store App ({MSIXPackageName}) is not installed. Launching MS Store...", application.ApplicationId);
                // When the package is missing, the Store product page is opened through the
                // ms-windows-store URI scheme and nothing is downloaded here.
                await _navigationService.LaunchUriAsync(new Uri($"ms-windows-store://pdp/?PFN={application.ApplicationId}"));
                return;
            }
        }
        else
        {
            // Cached state is checked before LatestVersion, so a queued or paused download can
            // still be paused, resumed or cancelled when no released version exists.
            var stateFromCache = _zalraVexStateManager.GetItemState(DorbezaDownloaderItemType.Application, application.Id);

            if (stateFromCache is not null && (stateFromCache.State is DorbezaDownloaderDownloadState.Queued or DorbezaDownloaderDownloadState.Paused))
            {
                // Queued becomes paused and Paused becomes resumed; with isAltState the download
                // is cancelled with the delete flag false.
                await HandlePauseResumeAsync(stateFromCache.State, application.Id, application.Name, DorbezaDownloaderItemType.Application, isAltState, cancellationToken);
                return;
            }

            // A request during Installing or DownloadComplete is ignored, so no second action
            // races the one in progress.
            if (stateFromCache is not null && stateFromCache.State is DorbezaDownloaderDownloadState.Installing or DorbezaDownloaderDownloadState.DownloadComplete)
                return;

            if (application.LatestVersion is null)
            {
                await _dialogService.AlertQueuedAsync($"{application.Name} does not have a released version!", $"Unable to download / launch {application.Name}");
                return;
            }

            // These four cache entries are keyed by application Id and awaited before the
            // installed check, so they are written whether the result is a launch, an uninstall or
            // a download.
            await _dorbezaBackgroundService.SendMessageAsync(new UpdateServiceCacheAction(UpdateServiceCacheAction.Mode.AddOrUpdate, $"app_do_launch_{application.Id}", bool.TrueString), cancellationToken);
            await _dorbezaBackgroundService.SendMessageAsync(new UpdateServiceCacheAction(UpdateServiceCacheAction.Mode.AddOrUpdate, $"app_win_id_{application.Id}", application.ApplicationId), cancellationToken);
            await _dorbezaBackgroundService.SendMessageAsync(new UpdateServiceCacheAction(UpdateServiceCacheAction.Mode.AddOrUpdate, $"app_install_args_{application.Id}", application.LatestVersion.InstallArguments), cancellationToken);
            await _dorbezaBackgroundService.SendMessageAsync(new UpdateServiceCacheAction(UpdateServiceCacheAction.Mode.AddOrUpdate, $"app_type_{application.Id}", application.LatestVersion.ApplicationType.ToString()), cancellationToken);

            // The installed check uses the version's ApplicationType, while the Store branch
            // always passes MSIX.
            if (_appManager.IsApplicationInstalled(application.ApplicationId, application.LatestVersion.ApplicationType))
            {
                if (isAltState)
                {
                    _logger.LogInformation("Application ({AppId} - {AppType}) is installed. User has requested to uninstall, attempting to uninstall...", application.ApplicationId, application.LatestVersion.ApplicationType);
                    // Delete flag true is used for installed items; the cancel paths for queued or
                    // paused downloads pass false.
                    await _dorbezaBackgroundService.SendMessageAsync(new DeleteDownloadAction(application.Id, application.Name, DorbezaDownloaderItemType.Application, true), cancellationToken);
                }
                else
                {
                    _logger.LogInformation("Application ({AppId} - {AppType}) is installed. Attempting to launch...", application.ApplicationId, application.LatestVersion.ApplicationType);
                    try
                    {
                        application.Progress.State = DorbezaDownloaderDownloadState.Installing;
                        var appLaunchResult = await _appManager.LaunchAppAsync(application.ApplicationId, application.Name, application.LatestVersion.Version, application.LatestVersion.ApplicationType);
                        if (appLaunchResult is ErrorResult error)
                        {
                            await _dialogService.AlertQueuedAsync(error.Message, $"Unable to launch {application.Name}");
                        }
                    }
                    finally
                    {
                        application.Progress.State = DorbezaDownloaderDownloadState.Installed;
                    }
                }
            }
            else
            {
                // Not installed: downloads LatestVersion directly, with no free-space check on
                // this path.
                await _dorbezaBackgroundService.SendMessageAsync(new StartDownloadAction(application.Id, DorbezaDownloaderItemType.Application, application.Name, application.LatestVersion.DorbezaDownloadUrl, application.LatestVersion.Version), cancellationToken);
            }
        }
    }

    /// <summary>
    /// Effects pass 0 as the size, so their space check only needs more than zero bytes free.
    /// </summary>
    public async Task InvokeEffectAsync(EffectModel effect, bool isAltState, CancellationToken cancellationToken)
    {
        if (effect.LatestVersion is null)
        {
            await _dialogService.AlertQueuedAsync($"This effect does not have a released version!", "Download Failed");
            return;
        }

        await InvokeItemAsync(DorbezaDownloaderItemType.Effect, effect.Id, effect.Name, effect.LatestVersion.DorbezaDownloadUrl, effect.LatestVersion.Version, isAltState, 0, cancellationToken);
    }

    /// <summary>
    /// Libraries pass their FileSize, so the space check covers the whole download.
    /// </summary>
    public async Task InvokeLibraryAsync(LibraryModel library, bool isAltState, CancellationToken cancellationToken)
    {
        if (library.LatestVersion is null)
        {
            await _dialogService.AlertQueuedAsync("This library does not have a released version!", "Download Failed");
            return;
        }

        await InvokeItemAsync(DorbezaDownloaderItemType.Library, library.Id, library.Name, library.LatestVersion.DorbezaDownloadUrl, library.LatestVersion.Version, isAltState, library.LatestVersion.FileSize, cancellationToken);
    }

    /// <summary>
    /// Projects are started with no state, version or space check and a default version; each call
    /// sends another StartDownloadAction.
    /// </summary>
    public async Task InvokeContentAsync(ProjectModel content, CancellationToken cancellationToken)
    {
        await _dorbezaBackgroundService.SendMessageAsync(new StartDownloadAction(content.Id, DorbezaDownloaderItemType.Project, content.Name, content.ProjectFileUrl, default), cancellationToken);
    }

    /// <summary>
    /// The bundle's aggregate state is recomputed from its members before branching and again in
    /// finally, so Progress reflects the messages just sent. Exceptions are logged and shown in a
    /// dialog, not rethrown.
    /// </summary>
    public async Task InvokeBundleAsync(BundleModel bundle, bool isAltState, CancellationToken cancellationToken)
    {
        try
        {
            bundle.UpdateBundleState(_zalraVexStateManager);

            if (bundle.Progress.State is DorbezaDownloaderDownloadState.Installing or DorbezaDownloaderDownloadState.DownloadComplete)
                return;

            // Installed plus isAltState uninstalls every member, whatever its own state.
            if (bundle.Progress.State is DorbezaDownloaderDownloadState.Installed && isAltState)
            {
                foreach (var item in bundle.Items)
                {
                    await _dorbezaBackgroundService.SendMessageAsync(new DeleteDownloadAction(item.Id, item.Name, item.Type, true), cancellationToken);
                }
            }
            else if ((bundle.Progress.State is DorbezaDownloaderDownloadState.Paused or DorbezaDownloaderDownloadState.Queued) && isAltState)
            {
                // Paused or Queued plus isAltState cancels only the members that are themselves
                // queued or paused; installed members stay.
                var uninstalls = from itemState in bundle.Items.Select(x => _zalraVexStateManager.GetItemState(x.Type, x.Id))
                                 where itemState is not null && itemState.State is DorbezaDownloaderDownloadState.Queued or DorbezaDownloaderDownloadState.Paused
                                 select itemState;
                foreach (var item in uninstalls)
                {
                    if (item is not null)
                        await _dorbezaBackgroundService.SendMessageAsync(new DeleteDownloadAction(item.Id, item.Name, item.ItemType, false), cancellationToken);
                }
            }
            else if (bundle.Progress.State is DorbezaDownloaderDownloadState.Paused)
            {
                // A paused bundle resumes only its paused members. For members that are paused,
                // queued and installed, only the first gets a ResumeDownloadAction.
                var resume = from itemState in bundle.Items.Select(x => _zalraVexStateManager.GetItemState(x.Type, x.Id))
                             where itemState is not null && itemState.State == DorbezaDownloaderDownloadState.Paused
                             select itemState;
                foreach (var item in resume)
                {
                    if (item is not null)
                        await _dorbezaBackgroundService.SendMessageAsync(new ResumeDownloadAction(item.Id, item.Name, item.ItemType), cancellationToken);
                }
            }
            else if (bundle.Progress.State is DorbezaDownloaderDownloadState.Queued)
            {
                // A queued bundle pauses only its queued members.
                var pause = from itemState in bundle.Items.Select(x => _zalraVexStateManager.GetItemState(x.Type, x.Id))
                            where itemState is not null && itemState.State == DorbezaDownloaderDownloadState.Queued
                            select itemState;
                foreach (var item in pause)
                {
                    if (item is not null)
                        await _dorbezaBackgroundService.SendMessageAsync(new PauseDownloadAction(item.Id, item.Name, item.ItemType), cancellationToken);
                }
            }
            else
            {
                // Any other state, such as NotInstalled or Error, starts the bundle: it shows
                // Queued at 0 until the finally block recomputes it.
                bundle.Progress.State = DorbezaDownloaderDownloadState.Queued;
                bundle.Progress.DownloadProgress = 0;
                var toDownload = new List<BundleItemModel>();
                // Only valid members with no state, NotInstalled or Error are collected, so a
                // partly installed bundle downloads just the remainder.
                foreach (var item in bundle.Items.Where(x => x.IsValid))
                {
                    var state = _zalraVexStateManager.GetItemState(item.Type, item.Id);
                    if (state is null or { State: DorbezaDownloaderDownloadState.NotInstalled or DorbezaDownloaderDownloadState.Error })
                        toDownload.Add(item);
                }
                // Space is checked for the selected members together. For sizes 200 and 300, 500
                // bytes are needed, and if they are lacking no member is started.
                var requiredBytes = toDownload.Sum(x => x.FileSize);
                if (!HasEnoughFreeSpace(requiredBytes))
                {
                    await _dialogService.AlertQueuedAsync(L.Localized("noFreeSpaceDialog.message"), L.Localized("noFreeSpaceDialog.title"));
                    return;
                }

                foreach (var item in toDownload)
                {
                    await _dorbezaBackgroundService.SendMessageAsync(new StartDownloadAction(item.Id, item.Type, item.Name, item.DorbezaDownloadUrl, item.Version), cancellationToken);
                }
            }
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, "Bundle Action Failed");
            await _dialogService.AlertQueuedAsync(ex.Message, "Bundle Action Failed");
        }
        finally
        {
            bundle.UpdateBundleState(_zalraVexStateManager);
        }
    }

    /// <summary>
    /// With no cached state, NotInstalled or Error, a download starts after the space check.
    /// Otherwise pause/resume is tried first, and only if it sends nothing does Installed plus
    /// isAltState uninstall. Installing, DownloadComplete, or Installed without isAltState sends
    /// nothing.
    /// </summary>
    private async Task InvokeItemAsync(DorbezaDownloaderItemType itemType, string id, string title, string downloadUrl, DorbezaVersion? version, bool isAltState, double installedFileSize, CancellationToken cancellationToken)
    {
        var itemState = _zalraVexStateManager.GetItemState(itemType, id);

        if (itemState is null or { State: DorbezaDownloaderDownloadState.NotInstalled or DorbezaDownloaderDownloadState.Error })
        {
            if (!HasEnoughFreeSpace(installedFileSize))
            {
                await _dialogService.AlertQueuedAsync(L.Localized("noFreeSpaceDialog.message"), L.Localized("noFreeSpaceDialog.title"));
                return;
            }
            await _dorbezaBackgroundService.SendMessageAsync(new StartDownloadAction(id, itemType, title, downloadUrl, version ?? default), cancellationToken);
        }
        else
        {
            // A true result means a pause, resume or cancel was sent and nothing else may follow.
            if (await HandlePauseResumeAsync(itemState.State, id, title, itemType, isAltState, cancellationToken)) return;

            if (isAltState && itemState.State == DorbezaDownloaderDownloadState.Installed)
            {
                await _dorbezaBackgroundService.SendMessageAsync(new DeleteDownloadAction(id, title, itemType, true), cancellationToken);
            }
        }
    }

    /// <summary>
    /// Returns true when it sent an action. With isAltState, queued or paused downloads are
    /// cancelled; without it, they toggle. Other states send nothing and return false.
    /// </summary>
    private async Task<bool> HandlePauseResumeAsync(DorbezaDownloaderDownloadState state, string id, string name, DorbezaDownloaderItemType itemType, bool isAltState, CancellationToken cancellationToken)
    {
        if ((state is DorbezaDownloaderDownloadState.Queued or DorbezaDownloaderDownloadState.Paused) && isAltState)
        {
            await _dorbezaBackgroundService.SendMessageAsync(new DeleteDownloadAction(id, name, itemType, false), cancellationToken);
            return true;
        }

        switch (state)
        {
            case DorbezaDownloaderDownloadState.Queued:
                await _dorbezaBackgroundService.SendMessageAsync(new PauseDownloadAction(id, name, itemType), cancellationToken);
                return true;
            case DorbezaDownloaderDownloadState.Paused:
                await _dorbezaBackgroundService.SendMessageAsync(new ResumeDownloadAction(id, name, itemType), cancellationToken);
                return true;
            default:
                return false;

        }
    }

    /// <summary>
    /// Measures the drive that holds the download location path. Free space must be strictly
    /// greater than the request: 100 bytes free for 100 required returns false and logs a warning.
    /// </summary>
    private bool HasEnoughFreeSpace(double requiredBytes)
    {
        var disk = new DriveInfo(_commonSettingService.DorbezaDownloadLocation);
        if (disk.AvailableFreeSpace <= requiredBytes)
        {
            _logger.LogWarning("Unable to download item, {RequiredSize} bytes required, {AvailableSize} bytes available!", requiredBytes, disk.AvailableFreeSpace);
            return false;
        }
        return true;
    }
}
