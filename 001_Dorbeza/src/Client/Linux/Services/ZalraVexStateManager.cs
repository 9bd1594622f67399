/*
 * Holds per-item download progress and derives a combined status from it: a description, total
 * time remaining, total transfer rate and average progress. UpdateItemState adds, changes or
 * removes an item under a lock, raises ItemStateChanged for it, then recalculates the combined
 * values and raises StateChanged. GetItemState returns the stored item, while GetItemStateList
 * returns a new list of the items.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Microsoft.Extensions.Logging;
using Dorbeza.Client.Linux.Interop;
using Dorbeza.Client.Linux.Models;

namespace Dorbeza.Client.Linux.Services;

public class ZalraVexStateManager
{
    /// <summary>
    /// Static, so every instance shares this one lock even though each instance keeps its own
    /// state.
    /// </summary>
    private static readonly object _stateLock = new object();
    private ZalraVexState _state;
    private readonly ILogger<ZalraVexStateManager> _logger;

    /// <summary>
    /// Null until the first recalculation; after that an empty string whenever nothing is
    /// downloading or installing.
    /// </summary>
    public string Description { get; private set; }

    public TimeSpan? TimeRemaining { get; private set; }

    public float? BytesPerSecond { get; private set; }

    /// <summary>
    /// Null while any item is installing or none is downloading.
    /// </summary>
    public double? Progress { get; private set; }

    private record ItemPair(ZalraVexDownloader.ItemType Type, string Id);

    public class ItemStateChangedEventArgs : EventArgs
    {
        public ZalraVexDownloader.ItemType ItemType { get; }

        public string ItemId { get; }

        public ItemStateChangedEventArgs(ZalraVexDownloader.ItemType itemType, string itemId)
        {
            ItemType = itemType;
            ItemId = itemId;
        }
    }

    public event EventHandler? StateChanged;
    public event EventHandler<ItemStateChangedEventArgs>? ItemStateChanged;

    public ZalraVexStateManager(ILogger<ZalraVexStateManager> logger)
    {
        _state = new ZalraVexState();
        _logger = logger;
    }

    public void UpdateItemState(ZalraVexDownloader.ItemType itemType, string id, string? name, DorbezaVersion version, double progress, ZalraVexDownloader.DownloadState state, float bytesPerSecond, float secondsRemaining)
    {
        // Events are raised while the lock is held, so handlers run inside it; because C# locks
        // are reentrant, a handler on the same thread can still call GetItemState.
        lock (_stateLock)
        {
            var item = _state.Items.FirstOrDefault(x => x.ItemType == itemType && x.Id == id);
            // NotDownloaded means removal: a known item is dropped and both events fire, while an
            // unknown one is ignored with no events.
            if (state == ZalraVexDownloader.DownloadState.NotDownloaded)
            {
                if (item != null)
                {
                    _state.Items.Remove(item);
                    ItemStateChanged?.Invoke(this, new ItemStateChangedEventArgs(itemType, id));
                    UpdateStatuses();
                }

                return;
            }

            if (item != null)
            {
                // An empty name or default version keeps the stored value, so partial updates do
                // not erase them; progress, state, rate and time are always overwritten.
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
                _state.Items.Add(new ItemState()
                {
                    ItemType = itemType,
                    Id = id,
                    Name = name,
                    Version = version,
                    Progress = progress,
                    State = state,
                    BytesPerSecond = bytesPerSecond,
                    SecondsRemaining = secondsRemaining
                });
            }

            ItemStateChanged?.Invoke(this, new ItemStateChangedEventArgs(itemType, id));
            UpdateStatuses();
        }
    }

    public ItemState? GetItemState(ZalraVexDownloader.ItemType itemType, string id)
    {
        lock (_stateLock)
        {
            var item = _state.Items.FirstOrDefault(x => x.ItemType == itemType && x.Id == id);
            if (item is null)
            {
                return null;
            }

            return item;
        }
    }

    public List<ItemState> GetItemStateList()
    {
        lock (_stateLock)
        {
            return _state.Items.ToList<ItemState>();
        }
    }

    private void UpdateStatuses()
    {
        // Called only from UpdateItemState while the lock is held, so the item list cannot change
        // during the recalculation.
        var installingTasks = _state.Items.Where(x => x.State == ZalraVexDownloader.DownloadState.Installing).ToList();
        var downloadingTasks = _state.Items.Where(x => x.State == ZalraVexDownloader.DownloadState.Downloading).ToList();

        // Reset first so values from an earlier update do not survive once their items are gone.
        Description = null;
        TimeRemaining = null;
        BytesPerSecond = null;
        Progress = null;

        var stringBuilder = new StringBuilder();
        // With A and B downloading and C installing, the text becomes "Downloading " plus the
        // joined names of A and B, then ", Installing " plus C's name, then "...".
        if (downloadingTasks.Any())
        {
            stringBuilder.Append("Downloading ");
            stringBuilder.Append(downloadingTasks.Select(x => x.Name).JoinUserFriendly());
        }

        if (installingTasks.Any())
        {
            if (stringBuilder.Length > 0)
            {
                stringBuilder.Append(", ");
            }

            stringBuilder.Append("Installing ");
            stringBuilder.Append(installingTasks.Select(x => x.Name).JoinUserFriendly());
        }

        if (stringBuilder.Length > 0)
        {
            stringBuilder.Append("...");
        }

        Description = stringBuilder.ToString();

        if (downloadingTasks.Any())
        {
            // Remaining times of parallel downloads are added, not maximised: 30 and 50 seconds
            // give 80.
            var timeRemaining = downloadingTasks.Sum(x => x.SecondsRemaining);
            // very large numbers of time remaining would overflow
            if (timeRemaining > 0 && timeRemaining < TimeSpan.MaxValue.TotalSeconds)
            {
                TimeRemaining = TimeSpan.FromSeconds(timeRemaining);
            }

            var bytesPerSecond = downloadingTasks.Sum(x => x.BytesPerSecond);
            if (bytesPerSecond > 0)
            {
                BytesPerSecond = bytesPerSecond;
            }
        }

        if (!_state.Items.Any(x => x.State == ZalraVexDownloader.DownloadState.Installing) && downloadingTasks.Any())
        {
            var downloadProgress = downloadingTasks.Sum(x => x.Progress);
            var downloadItemsCount = downloadingTasks.Count;
            if (downloadProgress > 0)
            {
                // Example: progress values 0.2 and 0.6 sum to 0.8, divided by 2 give 0.4, times
                // 100 give 40; while every download is at zero, Progress stays null.
                Progress = (downloadProgress / downloadItemsCount) * 100.0;
            }
        }

        // Raised on every recalculation, even when no combined value changed.
        StateChanged?.Invoke(this, EventArgs.Empty);
    }
}
