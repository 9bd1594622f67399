/*
 * Holds string key-value pairs in a thread-safe dictionary that incoming cache actions set or
 * remove and that callers read back.
 */
using System.Collections.Concurrent;
using Dorbeza.Common.Messages.Actions;

namespace Dorbeza.Service.Services;

public class MemoryCacheManager
{
    private readonly ConcurrentDictionary<string, string> _cache = new ConcurrentDictionary<string, string>();

    public bool UpdateCache(UpdateServiceCacheAction action)
    {
        switch (action.UpdateMode)
        {
            case UpdateServiceCacheAction.Mode.Set:
                // Null is stored as "", so GetValue can still tell a key that was set (returns "")
                // from a missing one (returns null).
                _cache[action.Key] = action.Value ?? "";
                return true;
            case UpdateServiceCacheAction.Mode.Remove:
                return _cache.TryRemove(action.Key, out _);
            default:
                return false;
        }
    }

    public string? GetValue(string key)
    {
        if (!_cache.TryGetValue(key, out var value)) return null;
        return value;
    }
}
