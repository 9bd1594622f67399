/*
 * Tracks per-item download, install and license state keyed by cosmos id, and derives aggregate
 * progress, speed, time remaining and a localized status line for all active items.
 * UpdateItemState applies downloader reports and then recomputes the aggregates, while
 * SyncOwnedItemStatus applies the server's license set without recomputing them. The query methods
 * return new sets of ids chosen by state. A static lock guards the map. StateChanged fires after
 * each aggregate refresh, and ItemStateChanged fires once per affected id after the lock is
 * released.
 */
using System.Text;
using System.Text.Json;

using Microsoft.Extensions.Logging;

using Dorbeza.Interop;
using Dorbeza.Models;
using Dorbeza.Helpers;

namespace Dorbeza.Services;

public class ZalraVexStateManager
{
    /// <summary>
    /// This lock is static, so every instance shares one lock even though each has its own map.
    /// </summary>
    private static readonly object _stateLock = new();

    /// <summary>
    /// Entries stay for uninstalled items that still carry a license, and exist for licensed items
    /// the downloader never reported.
    /// </summary>
    private readonly Dictionary<CosmosID, ItemState> _itemsMap;
    private readonly ILogger<ZalraVexStateManager> _logger;

    public event EventHandler? StateChanged;
    public event EventHandler<ItemStateChangedEventArgs>? ItemStateChanged;

    /// <summary>
    /// These aggregates are written only by UpdateStatuses. The numeric ones are null when no
    /// running item adds a positive total, and Description is empty when nothing is active.
    /// </summary>
    public string? Description { get; private set; }
    public TimeSpan? TimeRemaining { get; private set; }
    public float? BytesPerSecond { get; private set; }
    public double? Progress { get; private set; }

    public ZalraVexStateManager(ILogger<ZalraVexStateManager> logger)
    {
        _itemsMap = [];

        _logger = logger;
    }

    public void UpdateItemState(CosmosID id, string name, DorbezaVersion version, double progress,
        ZalraVexDownloader.DownloadState state, float bytesPerSecond, float secondsRemaining)
    {
        try
        {
            lock (_stateLock)
            {
                _logger.LogTrace("Updating Item State: Id: {Id}, Name: {Name}, Version: {Version}, Progress: {Progress}, State: {State}, BPS: {BPS}, Seconds Remaining: {SecondsRemaining}",
                    id, name, version, progress, state, bytesPerSecond, secondsRemaining);

                // If the item is no longer downloading/running, remove it and update the statuses,
                // unless the user owns the content to not lose track of the ownership and
                // cause user confusion.
                _itemsMap.TryGetValue(id, out var item);
                // An uninstall report for a known unlicensed item drops it, and the finally block
                // still refreshes the aggregates and raises ItemStateChanged for the removed id.
                // An uninstall report for an unknown id falls through and adds an entry in the
                // Uninstalled state, and a licensed item simply takes the new state.
                if (state == ZalraVexDownloader.DownloadState.Uninstalled && item != null && !item.CustomerLicense.HasValue)
                {
                    _ = _itemsMap.Remove(id);
                    return;
                }

                if (item != null)
                {
                    // Update item in map
                    if (!string.IsNullOrEmpty(name))
                    {
                        item.Name = name;
                    }

                    if (version != default)
                    {
                        item.Version = version;
                    }

                    item.Progress = progress;
                    item.State = state;
                    item.BytesPerSecond = bytesPerSecond;
                    item.SecondsRemaining = secondsRemaining;
                }
                else
                {
                    // Empty item in map, create new one
                    _itemsMap[id] = new ItemState()
                    {
                        Name = name,
                        Version = version,
                        Progress = progress,
                        State = state,
                        BytesPerSecond = bytesPerSecond,
                        SecondsRemaining = secondsRemaining
                    };
                }
            }
        }
        finally
        {
            // This block runs even after the early removal return or an exception, so the
            // aggregates are recomputed after every report. StateChanged is raised from inside
            // this lock, so its handlers run while the lock is held.
            lock (_stateLock)
            {
                UpdateStatuses();
            }

            // Send out event for other components to be informed.
            ItemStateChanged?.Invoke(this, new ItemStateChangedEventArgs(id));
        }
    }

    /// <summary>
    /// Makes the license data match the given server set. Ids in the set get their license, and an
    /// unknown id gets a bare new entry. Ids not in the set lose any license they had but keep
    /// their entry. The aggregates are not recomputed here.
    /// </summary>
    public void SyncOwnedItemStatus(IReadOnlyDictionary<CosmosID, Dorbeza.Models.Cosmos.CosmosCustomerLicense> ownedLicenses)
    {
        var changedLicenses = new HashSet<CosmosID>();

        lock (_stateLock)
        {
            // Loop through all losenses and update the item state if they are different,
            // to enforce server state, i.e., if the server says the user owns the app
            // but the client doesn't know about it, update the internal state to account for this.
            foreach (var (id, license) in ownedLicenses)
            {
                if (_itemsMap.TryGetValue(id, out var item))
                {
                    // Only a license that differs counts as a change, so repeating a sync with the
                    // same data raises no events.
                    if (item.CustomerLicense != license)
                    {
                        item.CustomerLicense = license;
                        changedLicenses.Add(id);
                    }
                }
                else
                {
                    _itemsMap[id] = new ItemState()
                    {
                        CustomerLicense = license
                    };

                    changedLicenses.Add(id);
                }
            }

            // Loop through all the keys in our state map and if there is a key that
            // exists in our map but not in the {ownedLicenses} dictionary, that means the user
            // does not have a license anymore and therefore we need to update the state map
            // to reflect this.
            foreach (var (id, item) in _itemsMap)
            {
                // An id missing from the server set keeps its entry and any download state; only
                // its license is cleared.
                if (!ownedLicenses.Keys.Contains(id))
                {
                    if (item.CustomerLicense != null)
                    {
                        item.CustomerLicense = null;
                        changedLicenses.Add(id);
                    }
                }
            }
        }

        // Send events for changed licenses
        foreach (var changedLicense in changedLicenses)
        {
            ItemStateChanged?.Invoke(this, new ItemStateChangedEventArgs(changedLicense));
        }
    }

    public ItemState? GetItemState(CosmosID id)
    {
        lock (_stateLock)
        {
            return _itemsMap.TryGetValue(id, out var item) ? item : null;
        }
    }

    public HashSet<CosmosID> GetInstalledItems(bool strict = true)
    {
        lock (_stateLock)
        {
            // Strict mode counts only Installed. Otherwise any state except Uninstalled and
            // Uninstalling counts, including downloading and paused items. The result is a new
            // set.
            return _itemsMap.Where(x => strict ? x.Value.State == ZalraVexDownloader.DownloadState.Installed : x.Value.State is not (ZalraVexDownloader.DownloadState.Uninstalled or ZalraVexDownloader.DownloadState.Uninstalling)).Select(static x => x.Key).ToHashSet();
        }
    }

    public HashSet<CosmosID> GetDownloadingItems()
    {
        lock (_stateLock)
        {
            // A download still at zero progress is left out.
            return _itemsMap.Where(static x => x.Value.State == ZalraVexDownloader.DownloadState.Downloading && x.Value.Progress > 0).Select(static x => x.Key).ToHashSet();
        }
    }

    public HashSet<CosmosID> GetPausedItems()
    {
        lock (_stateLock)
        {
            return _itemsMap.Where(static x => x.Value.State == ZalraVexDownloader.DownloadState.Paused).Select(static x => x.Key).ToHashSet();
        }
    }

    // This method is not thread-safe and needs to always be called in a lock
    // preferably at the end of a method that also uses the {_itemsMap} dictionary
    // to also update the item(s) internal state before updating the statues
    private void UpdateStatuses()
    {
        // These are reset first so that a value from an earlier call never survives when no item
        // contributes to it now.
        TimeRemaining = null;
        BytesPerSecond = null;
        Progress = null;
        Description = null;

        var runCount = 0;
        var installCount = 0;
        var uninstallCount = 0;
        var totalSecondsRemainingAccumulator = 0f;
        var totalBytesPerSecondAccumulator = 0f;
        var totalProgressAccumulator = 0d;

        foreach (var kv in _itemsMap)
        {
            var item = kv.Value;

            switch (item.State)
            {
                case ZalraVexDownloader.DownloadState.Downloading:
                    {
                        runCount++;
                        totalSecondsRemainingAccumulator += item.SecondsRemaining;
                        totalBytesPerSecondAccumulator += item.BytesPerSecond;
                        totalProgressAccumulator += item.Progress;
                        break;
                    }
                // Paused items count toward runCount and the progress average but add nothing to
                // speed or time remaining.
                case ZalraVexDownloader.DownloadState.Paused:
                    {
                        runCount++;
                        totalProgressAccumulator += item.Progress;
                        break;
                    }
                case ZalraVexDownloader.DownloadState.Installing:
                    {
                        installCount++;
                        break;
                    }
                case ZalraVexDownloader.DownloadState.Uninstalling:
                    {
                        uninstallCount++;
                        break;
                    }
            }
        }

        // Seconds are summed, not maxed: items with 30 and 90 seconds left give 120 seconds. The
        // upper bound keeps TimeSpan.FromSeconds from overflowing on huge estimates.
        if (totalSecondsRemainingAccumulator > 0 && totalSecondsRemainingAccumulator < TimeSpan.MaxValue.TotalSeconds && runCount > 0)
        {
            TimeRemaining = TimeSpan.FromSeconds(totalSecondsRemainingAccumulator);
        }

        if (totalBytesPerSecondAccumulator > 0 && runCount > 0)
        {
            BytesPerSecond = totalBytesPerSecondAccumulator;
        }

        if (totalProgressAccumulator > 0 && runCount > 0)
        {
            // This is the mean of per-item progress scaled by 100: items at 0.25 and 0.75 give 1.0
            // / 2 * 100 = 50.
            Progress = totalProgressAccumulator / runCount * 100;
        }

        var sb = new StringBuilder();

        // Five or more running items are shown as a count, as in Downloading 5 products; fewer are
        // listed by name.
        if (runCount >= 5)
        {
            sb.Append(L.Localized("Downloading")).Append(' ').Append(runCount).Append(' ').Append(L.Localized("products"));
        }
        else if (runCount != 0)
        {
            sb.Append(L.Localized("Downloading")).Append(' ');
            sb.Append(_itemsMap.Where(static x => x.Value.State is ZalraVexDownloader.DownloadState.Downloading or ZalraVexDownloader.DownloadState.Paused).Select(static x => x.Value.Name).JoinUserFriendly());
        }

        if (installCount >= 5)
        {
            // A comma separator is added only when an earlier segment was written.
            if (sb.Length > 0)
            {
                sb.Append(", ");
            }

            sb.Append(L.Localized("Installing")).Append(' ').Append(installCount)
                .Append(' ').Append(L.Localized("products"));
        }
        else if (installCount != 0)
        {
            if (sb.Length > 0)
            {
                sb.Append(", ");
            }

            sb.Append(L.Localized("Installing")).Append(' ');
            sb.Append(_itemsMap.Where(static x => x.Value.State == ZalraVexDownloader.DownloadState.Installing).Select(static x => x.Value.Name).JoinUserFriendly());
        }

        if (uninstallCount >= 5)
        {
            if (sb.Length > 0)
            {
                sb.Append(", ");
            }

            sb.Append(L.Localized("Uninstalling")).Append(' ').Append(uninstallCount)
                .Append(' ').Append(L.Localized("products"));
        }
        else if (uninstallCount != 0)
        {
            if (sb.Length > 0)
            {
                sb.Append(", ");
            }

            sb.Append(L.Localized("Uninstalling")).Append(' ');
            sb.Append(_itemsMap.Where(static x => x.Value.State == ZalraVexDownloader.DownloadState.Uninstalling).Select(static x => x.Value.Name).JoinUserFriendly());
        }

        // Description is an empty string, not null, when nothing is downloading, installing or
        // uninstalling.
        Description = sb.ToString();

        StateChanged?.Invoke(this, EventArgs.Empty);
    }

    public override string ToString()
    {
        lock (_stateLock)
        {
            var sb = new StringBuilder();
            foreach (var kv in _itemsMap)
            {
                // Writes one line per entry, with the id in brackets followed by the item state as
                // JSON.
                _ = sb.Append('[').Append(kv.Key).Append("] = ").AppendLine(JsonSerializer.Serialize(kv.Value, ItemStateGenerationContext.Default.ItemState));
            }

            return sb.ToString();
        }
    }

    public delegate void ItemStateFailedHandler(CosmosID id, string itemName);

    /// <summary>
    /// Carries the id of the single item whose download or license state changed.
    /// </summary>
    public class ItemStateChangedEventArgs(CosmosID id) : EventArgs
    {
        public CosmosID Id { get; } = id;
    }
}
