/*
 * Turns one user action on a library into the matching downloader call, chosen from the item's
 * current state: start, stop, resume or uninstall. The state is read once from the state manager.
 * Any ErrorResult from the downloader is shown as a queued alert that names the library.
 */
using System.Collections.Concurrent;
using System.Threading;
using System.Threading.Tasks;
using Dorbeza.Client.Linux.Interop;
using Dorbeza.Client.Linux.Models;
using StrawberryShake;

namespace Dorbeza.Client.Linux.Services;

public class ItemManager
{
    private readonly DialogService _dialogService;
    private readonly ZalraVexStateManager _zalraVexStateManager;
    private readonly ZalraVexDownloader _zalraVexDownloader;

    public ItemManager(DialogService dialogService, ZalraVexStateManager zalraVexStateManager, ZalraVexDownloader zalraVexDownloader)
    {
        _dialogService = dialogService;
        _zalraVexStateManager = zalraVexStateManager;
        _zalraVexDownloader = zalraVexDownloader;
    }

    public async Task InvokeLibraryAsync(LibraryModel library, CancellationToken cancellationToken)
    {
        // Null when the library has no entry yet; both checks below treat null as neither
        // installed nor started.
        var itemState = _zalraVexStateManager.GetItemState(DorbezaDownloaderItemType.Library, library.Id);

        if (itemState is not { State: DorbezaDownloaderDownloadState.Installed })
        {
            // start (also again after a failed download) or stop download
            if (itemState is not { State: not (DorbezaDownloaderDownloadState.None or DorbezaDownloaderDownloadState.Failed or DorbezaDownloaderDownloadState.FailedToStart) })
            {
                // Reached when there is no entry or the last state is None, Failed or
                // FailedToStart, so a failed download is simply started again.
                var result = await _zalraVexDownloader.StartInstrumentLibraryDownloadAsync(library.Id, library.Title, library.Version);
                if (result is ErrorResult error)
                {
                    await _dialogService.AlertQueuedAsync(error.Message, L.Localized("Unable to download") + $" {library.Title}");
                }
            }

            else if (itemState.State == DorbezaDownloaderDownloadState.Downloading)
            {
                // A running download is stopped by deleting it, not by pausing it.
                var result = _zalraVexDownloader.DeleteDownload(DorbezaDownloaderItemType.Library, library.Id);
                if (result is ErrorResult error)
                {
                    await _dialogService.AlertQueuedAsync(error.Message, L.Localized("Unable to stop downloading") + $" {library.Title}");
                }
            }
            else if (itemState.State == DorbezaDownloaderDownloadState.Paused)
            {
                // Any state not matched by these branches leads to no call at all.
                var result = _zalraVexDownloader.ResumeDownload(DorbezaDownloaderItemType.Library, library.Id);
                if (result is ErrorResult error)
                {
                    await _dialogService.AlertQueuedAsync(error.Message, L.Localized("Unable to resume downloading") + $" {library.Title}");
                }
            }
        }
        else if (itemState.State == DorbezaDownloaderDownloadState.Installed)
        {
            // The same delete call used for stopping also removes an installed library.
            var result = _zalraVexDownloader.DeleteDownload(DorbezaDownloaderItemType.Library, library.Id);
            if (result is ErrorResult error)
            {
                await _dialogService.AlertQueuedAsync(error.Message, L.Localized("Unable to uninstall") + $" {library.Title}");
            }
        }
    }
}
