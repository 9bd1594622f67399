/*
 * Tracks download, install, uninstall and check progress per item, keyed by item type and id, and
 * folds it into one summary of description, total time remaining, total speed and average
 * progress. UpdateItemState changes one item and SyncState swaps in a whole state; both work under
 * a lock, raise ItemStateChanged for each affected item, then recompute the summary and raise
 * StateChanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Microsoft.Extensions.Logging;
using Dorbeza.Common.Helpers;
using Dorbeza.Common.Models;

namespace Dorbeza.Common.Services;

public class ZalraVexStateManager
{
    /// <summary>
    /// Static, so every instance locks on the same object even though each has its own _state.
    /// </summary>
    private static readonly object _stateLock = new();
    private          ZalraVexState      _state;
    private readonly ILogger<ZalraVexStateManager> _logger;

    public ZalraVexStateManager(ILogger<ZalraVexStateManager> logger)
    {
        _state  = new ZalraVexState();
        _logger = logger;
    }

    /// <summary>
    /// Passing DorbezaDownloaderDownloadState.None removes the item; for an unknown item it does
    /// nothing and raises no events.
    /// </summary>
    public void UpdateItemState(DorbezaDownloaderItemType itemType,
                                string                 id,
                                string                 name,
                                DorbezaVersion            version,
                                double                 progress,
                                DorbezaDownloaderDownloadState state,
                                float                       bytesPerSecond,
                                float                       secondsRemaining)
    {
        // Events are raised while this lock is held; the lock is re-entrant, so a handler on the
        // same thread can still call GetItemState.
        lock (_stateLock)
        {
            ItemState? itemState = _state.Items.FirstOrDefault(x => x.ItemType == itemType && x.Id == id);

            if (state == DorbezaDownloaderDownloadState.None)
            {
                if (itemState != null)
                {
                    _state.Items.Remove(itemState);
                    ItemStateChanged?.Invoke(this, new ItemStateChangedEventArgs(itemType, id));
                    UpdateStatuses();
                }

                return;
            }

            if (itemState != null)
            {
                // An empty name or default version keeps the stored value, so progress-only
                // updates need not resend them; progress, state, speed and remaining time are
                // always overwritten.
                if (!string.IsNullOrEmpty(name))
                {
                    itemState.Name = name;
                }

                if (version != default)
                {
                    itemState.Version = version;
                }

                itemState.Progress       = progress;
                itemState.State          = state;
                itemState.BytesPerSecond = bytesPerSecond;
                itemState.SecondsRemaining = secondsRemaining;
            }
            else
            {
                _state.Items.Add(new ItemState
                {
                    ItemType = itemType,
                    Id       = id,
                    Name     = name,
                    Version       = version,
                    Progress       = progress,
                    State          = state,
                    BytesPerSecond = bytesPerSecond,
                    SecondsRemaining = secondsRemaining
                });
            }

            ItemStateChanged?.Invoke(this, new ItemStateChangedEventArgs(itemType, id));
            UpdateStatuses();
        }
    }

    /// <summary>
    /// Returns the current state object without taking the lock.
    /// </summary>
    public ZalraVexState GetState() => _state;
    public void SyncState(ZalraVexState newState)
    {
        if (newState is null)
        {
            return;
        }

        lock (_stateLock)
        {
            // Pairs from both old and new state are gathered so items dropped by the sync are
            // announced too; record value equality lets Distinct announce an item present in both
            // only once.
            List<ItemPair> itemPairs = new();
            if (_state != null)
            {
                itemPairs.AddRange(_state.Items.Select(x => new ItemPair(x.ItemType, x.Id)));
            }
            _logger.LogDebug("Syncing State...");
            _state = newState;

            itemPairs.AddRange(_state.Items.Select(x => new ItemPair(x.ItemType, x.Id)));
            foreach ((DorbezaDownloaderItemType type, string id) in itemPairs.Distinct())
            {
                ItemStateChanged?.Invoke(this, new ItemStateChangedEventArgs(type, id));
            }

            UpdateStatuses();
        }
    }

    public ItemState? GetItemState(DorbezaDownloaderItemType itemType, string id)
    {
        lock (_stateLock)
        {
            return _state.Items.FirstOrDefault(x => x.ItemType == itemType && x.Id == id);
        }
    }

    public List<ItemState> GetItemStateList()
    {
        lock (_stateLock)
        {
            return _state.Items.ToList();
        }
    }

    /// <summary>
    /// Runs with the lock held. TimeRemaining, BytesPerSecond and Progress stay null unless their
    /// conditions below hold; Description becomes an empty string when nothing is active.
    /// </summary>
    private void UpdateStatuses()
    {
        List<ItemState> installing = _state.Items.Where(x => x.State == DorbezaDownloaderDownloadState.Installing).ToList();
        List<ItemState> uninstalling =
              _state.Items.Where(x => x.State == DorbezaDownloaderDownloadState.Uninstalling).ToList();
        List<ItemState> downloading =
              _state.Items.Where(x => x.State == DorbezaDownloaderDownloadState.Downloading).ToList();
        List<ItemState> checking = _state.Items.Where(x => x.State == DorbezaDownloaderDownloadState.Checking).ToList();
        Description   = null;
        TimeRemaining = null;
        BytesPerSecond = null;
        Progress = null;

        // Description.
        StringBuilder sb = new();
        // Groups appear in a fixed order, Downloading, Installing, Uninstalling, Checking, joined
        // by ", " and ended with "...", e.g. "Downloading <names>, Checking <names>...".
        if (downloading.Any())
        {
            sb.Append("Downloading ");
            sb.Append(StringHelpers.JoinUserFriendly(downloading.Select(x => x.Name)));
        }

        if (installing.Any())
        {
            if (sb.Length > 0)
            {
                sb.Append(", ");
            }

            sb.Append("Installing ");
            sb.Append(StringHelpers.JoinUserFriendly(installing.Select(x => x.Name)));
        }

        if (uninstalling.Any())
        {
            if (sb.Length > 0)
            {
                sb.Append(", ");
            }

            sb.Append("Uninstalling ");
            sb.Append(StringHelpers.JoinUserFriendly(uninstalling.Select(x => x.Name)));
        }

        if (checking.Any())
        {
            if (sb.Length > 0)
            {
                sb.Append(", ");
            }

            sb.Append("Checking ");
            sb.Append(StringHelpers.JoinUserFriendly(checking.Select(x => x.Name)));
        }

        if (sb.Length > 0)
        {
            sb.Append("...");
        }

        Description = sb.ToString();

        // Time Remaining
        if (downloading.Any())
        {
            // Sums downloading items only; 30 and 90 seconds give two minutes. A zero total, or
            // one too large for TimeSpan, leaves TimeRemaining null.
            float total = downloading.Sum(x => x.SecondsRemaining);
            if (total != 0 && total < TimeSpan.MaxValue.TotalSeconds)
            {
                TimeRemaining = TimeSpan.FromSeconds(total);
            }

            float totalSpeed = downloading.Sum(x => x.BytesPerSecond);
            // A zero sum of speeds leaves BytesPerSecond null.
            if (totalSpeed != 0)
            {
                BytesPerSecond = totalSpeed;
            }
        }

        // Progress
        if (!_state.Items.Any(x =>
                                    x.State == DorbezaDownloaderDownloadState.Installing
                                    || x.State == DorbezaDownloaderDownloadState.Uninstalling
                                    || x.State == DorbezaDownloaderDownloadState.Checking)
            && downloading.Any())
        {
            // Reached only when nothing is installing, uninstalling or checking; progress is
            // averaged and scaled by 100, so 0.25 and 0.75 give 50. A zero total leaves Progress
            // null.
            double total = downloading.Sum(x => x.Progress);
            int    n     = downloading.Count;
            if (total != 0)
            {
                Progress = (total / n) * 100;
            }
        }

        // Finished
        StateChanged?.Invoke(this, EventArgs.Empty);
    }

    /// <summary>
    /// Raised once per summary recomputation, after the per-item events.
    /// </summary>
    public event EventHandler? StateChanged;
    public event EventHandler<ItemStateChangedEventArgs>? ItemStateChanged;
    public class ItemStateChangedEventArgs : EventArgs
    {
        public DorbezaDownloaderItemType ItemType { get; }
        public string                 ItemId   { get; }

        public ItemStateChangedEventArgs(DorbezaDownloaderItemType itemType, string itemId)
        {
            ItemType = itemType;
            ItemId   = itemId;
        }
    }

    /// <summary>
    /// A record, so Distinct compares by type and id values and foreach can deconstruct it.
    /// </summary>
    private record ItemPair(DorbezaDownloaderItemType Type, string Id);

    #region Properties

    /// <summary>
    /// Set only by UpdateStatuses; read these after StateChanged.
    /// </summary>
    public string?    Description    { get; private set; }
    public TimeSpan?  TimeRemaining  { get; private set; }
    public float?     BytesPerSecond { get; private set; }
    public double?    Progress       { get; private set; }

    #endregion
}
