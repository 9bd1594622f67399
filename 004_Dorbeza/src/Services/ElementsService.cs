using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.ComponentModel;
using Dorbeza.Client.Common.Models.Elements;
using Dorbeza.Interop;
using Dorbeza.Models.Products.Stubs;
using Windows.Storage;

namespace Dorbeza.Services;

/// <summary>
/// The Windows app's Elements service: the shared favourites list (005's ElementsService, keyed by
/// element id), the quick-pay switch the Elements views bind to, and the element's .wav file for
/// copy and drag-out, downloaded first through ItemManager (so the purchase gate applies).
/// </summary>
[INotifyPropertyChanged]
public partial class ElementsService : Dorbeza.Client.Common.Services.ElementsService
{
    private readonly ZalraVexDownloader _downloader;
    private readonly ZalraVexStateManager _stateManager;
    private readonly IServiceProvider _serviceProvider;

    public ElementsService(ZalraVexDownloader downloader, ZalraVexStateManager stateManager, IServiceProvider serviceProvider)
    {
        _downloader = downloader;
        _stateManager = stateManager;
        _serviceProvider = serviceProvider;
    }

    /// <summary>
    /// One-click purchase from the element list; off until the user turns it on in the filter bar.
    /// </summary>
    [ObservableProperty]
    private bool _quickPayEnabled;

    public Task<bool> FavoriteElementAsync(ElementStub element, CancellationToken cancellationToken = default)
        => FavoriteElementAsync(new ElementModel { Id = element.Id.Id }, cancellationToken);

    public Task<bool> UnfavoriteElementAsync(ElementStub element, CancellationToken cancellationToken = default)
        => UnfavoriteElementAsync(new ElementModel { Id = element.Id.Id }, cancellationToken);

    public async Task<bool> FavoriteElementAsync(IEnumerable<ElementStub> elements, CancellationToken cancellationToken = default)
    {
        var result = true;
        foreach (var element in elements.ToList())
        {
            result &= await FavoriteElementAsync(element, cancellationToken);
        }
        return result;
    }

    /// <summary>
    /// The element's file in the pack folder; when it is not there yet the element is downloaded
    /// (a paid element the user does not own is refused there) and the file is awaited until the
    /// file appears. Null when no file can be had.
    /// </summary>
    public async Task<StorageFile?> GetOrDownloadElementFileAsync(ElementStub element, CancellationToken cancellationToken = default)
    {
        var location = Path.Combine(_downloader.GetElementDownloadLocation(element.PackTitle!), element.Title + ".wav");
        if (!File.Exists(location))
        {
            var itemManager = (ItemManager)_serviceProvider.GetService(typeof(ItemManager))!;
            if (await itemManager.DownloadProductAsync(element, silent: true, cancellationToken: cancellationToken) is not SuccessResult)
            {
                return null;
            }

            // The downloader moves the item out of Uninstalled once it runs; back in Uninstalled
            // (or never leaving it within 30 s) means the download failed.
            var started = false;
            for (var waited = 0; !File.Exists(location); waited += 250)
            {
                var uninstalled = (_stateManager.GetItemState(element.Id)?.State ?? ZalraVexDownloader.DownloadState.Uninstalled) == ZalraVexDownloader.DownloadState.Uninstalled;
                if (uninstalled && (started || waited >= 30_000))
                {
                    return null;
                }
                started |= !uninstalled;
                await Task.Delay(250, cancellationToken);
            }
        }

        return await StorageFile.GetFileFromPathAsync(location);
    }
}
