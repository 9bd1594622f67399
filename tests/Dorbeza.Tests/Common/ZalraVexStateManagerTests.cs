/*
 * Feeds item updates to ZalraVexStateManager and checks its aggregate view: the description text,
 * progress, total speed and time remaining. It also checks per-item lookup, removal through the
 * None state, and SyncState replacing the whole item set. Items are keyed by both item type and
 * id, and changes raise ItemStateChanged.
 */
using Dorbeza.Common.Models;
using Dorbeza.Common.Services;
using Microsoft.Extensions.Logging.Abstractions;

namespace Dorbeza.Tests.Common;

public class ZalraVexStateManagerTests
{
    private static readonly DorbezaVersion V1 = new(1, 0, 0);

    [Fact]
    public void Item_goes_from_downloading_to_installed_and_is_removed_by_None()
    {
        var manager = new ZalraVexStateManager(NullLogger<ZalraVexStateManager>.Instance);
        var changes = new List<string>();
        manager.ItemStateChanged += (_, e) => changes.Add(e.ItemId);

        manager.UpdateItemState(DorbezaDownloaderItemType.Library, "a", "Alpha", V1, 0.2, DorbezaDownloaderDownloadState.Downloading, 100, 8);
        manager.UpdateItemState(DorbezaDownloaderItemType.Library, "b", "Beta", V1, 0.6, DorbezaDownloaderDownloadState.Downloading, 50, 4);

        Assert.Equal("Downloading Alpha and Beta...", manager.Description);
        // 40 matches the mean of 0.2 and 0.6 as a percentage; the third argument to Assert.Equal
        // is the decimal precision.
        Assert.Equal(40, manager.Progress!.Value, 6);
        // 150 is 100 plus 50 from the two updates, and the 12 seconds below is their last
        // arguments, 8 plus 4.
        Assert.Equal(150f, manager.BytesPerSecond);
        Assert.Equal(TimeSpan.FromSeconds(12), manager.TimeRemaining);

        // An empty name and a default version keep what is stored.
        manager.UpdateItemState(DorbezaDownloaderItemType.Library, "a", "", default, 1, DorbezaDownloaderDownloadState.Installing, 0, 0);
        var a = manager.GetItemState(DorbezaDownloaderItemType.Library, "a")!;
        Assert.Equal("Alpha", a.Name);
        Assert.Equal(V1, a.Version);
        // Downloading items are expected to be listed before installing ones, and progress becomes
        // null once an item is installing.
        Assert.Equal("Downloading Beta, Installing Alpha...", manager.Description);
        Assert.Null(manager.Progress);

        manager.UpdateItemState(DorbezaDownloaderItemType.Library, "a", "Alpha", V1, 1, DorbezaDownloaderDownloadState.Installed, 0, 0);
        Assert.Equal(DorbezaDownloaderDownloadState.Installed, manager.GetItemState(DorbezaDownloaderItemType.Library, "a")!.State);

        manager.UpdateItemState(DorbezaDownloaderItemType.Library, "b", "Beta", V1, 0, DorbezaDownloaderDownloadState.None, 0, 0);
        Assert.Null(manager.GetItemState(DorbezaDownloaderItemType.Library, "b"));
        // The description is expected to be empty when only an installed item remains.
        Assert.Equal("", manager.Description);

        // None for an item that is not known raises nothing.
        var count = changes.Count;
        manager.UpdateItemState(DorbezaDownloaderItemType.Library, "zzz", "", default, 0, DorbezaDownloaderDownloadState.None, 0, 0);
        Assert.Equal(count, changes.Count);
    }

    [Fact]
    public void Same_id_of_another_type_is_another_item_and_sync_notifies_dropped_items()
    {
        var manager = new ZalraVexStateManager(NullLogger<ZalraVexStateManager>.Instance);
        manager.UpdateItemState(DorbezaDownloaderItemType.Library, "x", "Lib", V1, 0, DorbezaDownloaderDownloadState.Paused, 0, 0);
        manager.UpdateItemState(DorbezaDownloaderItemType.Effect, "x", "Fx", V1, 0, DorbezaDownloaderDownloadState.Checking, 0, 0);
        Assert.Equal(2, manager.GetItemStateList().Count);
        // The paused Library item is expected to be left out of the description.
        Assert.Equal("Checking Fx...", manager.Description);

        var notified = new List<(DorbezaDownloaderItemType, string)>();
        // Subscribed only now, so only the notifications raised by SyncState are counted.
        manager.ItemStateChanged += (_, e) => notified.Add((e.ItemType, e.ItemId));
        manager.SyncState(new ZalraVexState { Items = { new ItemState { ItemType = DorbezaDownloaderItemType.Application, Id = "app", Name = "App", State = DorbezaDownloaderDownloadState.Installed } } });

        // Three notifications: the two items SyncState drops and the application item it adds.
        Assert.Equal(3, notified.Count);
        Assert.Contains((DorbezaDownloaderItemType.Effect, "x"), notified);
        Assert.Single(manager.GetItemStateList());
    }
}
