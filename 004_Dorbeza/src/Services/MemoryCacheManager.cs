/*
 * Keeps app asset entries for cosmos ids in a thread-safe string map, under keys made of a prefix
 * and the id, and persists the whole map as a JSON object in a file under the app data path.
 * GetAppAsset builds an AppAsset from the identifier and type keys, and RemoveAppAsset deletes
 * both keys and then rewrites the file. LoadFromDisk merges the file into memory and SaveToDisk
 * replaces the file with a snapshot of the map. One semaphore keeps those two from running at the
 * same time.
 */
using System.Collections.Concurrent;
using System.Text.Json;
using System.Text.Json.Serialization;

using Microsoft.Extensions.Logging;

using Dorbeza.BraveTo;
using Dorbeza.Models;

namespace Dorbeza.Services;

public class MemoryCacheManager
{
    public enum Mode
    {
        AddOrUpdate,
        Delete,
    }

    /// <summary>
    /// Each prefix is joined to the id with an underscore, so for id 42 the keys are
    /// app_identifier_42 and app_type_42.
    /// </summary>
    public const string ApplicationIdentifierKey = "app_identifier";
    public const string ApplicationTypeKey = "app_type";

    private readonly ConcurrentDictionary<string, string> _cache = new();

    private readonly ILogger<MemoryCacheManager> _logger;

    /// <summary>
    /// A binary semaphore taken by both SaveToDisk and LoadFromDisk, so on one instance a load and
    /// a save never overlap.
    /// </summary>
    private readonly SemaphoreSlim SaveLock = new(1, 1);

    public static string CacheLocation => Path.Combine(Constants.AppDataPath, ".appidcache");

    public MemoryCacheManager(ILogger<MemoryCacheManager> logger)
    {
        _logger = logger;
    }

    public AppAsset? GetAppAsset(CosmosID cosmosID)
    {
        var identifier = GetValue(key: $"{ApplicationIdentifierKey}_{cosmosID.Id}");
        var type = GetValue(key: $"{ApplicationTypeKey}_{cosmosID.Id}");

        // Enum.TryParse also accepts numeric text such as "99", so IsDefined rejects numbers that
        // have no named member. A missing type key also yields null. A valid type can still be
        // paired with a null identifier.
        return Enum.TryParse<BraveTo.ApplicationAssetType>(type, out var cacheType) && Enum.IsDefined(cacheType)
            ? new AppAsset(cacheType, identifier)
            : null;
    }

    public void RemoveAppAsset(CosmosID cosmosID)
    {
        _ = UpdateCache(Mode.Delete, $"{ApplicationIdentifierKey}_{cosmosID.Id}", "");
        _ = UpdateCache(Mode.Delete, $"{ApplicationTypeKey}_{cosmosID.Id}", "");
        _ = SaveToDisk();
    }

    public bool UpdateCache(Mode updateMode, string key, string? value = null)
    {
        switch (updateMode)
        {
            case Mode.AddOrUpdate:
                var valueToSet = value ?? "";

                // A null or empty value leaves any existing entry unchanged, yet the call still
                // reports true.
                if (!string.IsNullOrEmpty(valueToSet))
                {
                    _logger.LogInformation("Setting {Key} = {Value} ...", key, value);
                    _cache[key] = valueToSet;
                }

                return true;

            case Mode.Delete:

                _logger.LogInformation("Removing {Key} ...", key);
                // Returns false when the key was not present.
                return _cache.TryRemove(key, out _);

            default:
                return false;
        }
    }

    private string? GetValue(string key)
    {
        if (!_cache.TryGetValue(key, out var value))
        {
            return null;
        }

        return value;
    }

    // Save cache to disk
    public Result SaveToDisk()
    {
        try
        {
            SaveLock.Wait();

            _logger.LogInformation("Saving memory cache to disk...");

            // FileMode.Create truncates an existing file, so the file is rewritten from the
            // snapshot rather than appended to.
            using var fs = new FileStream(CacheLocation, FileMode.Create, FileAccess.Write, FileShare.ReadWrite);
            JsonSerializer.Serialize(fs, _cache.ToDictionary(), jsonTypeInfo: MemoryCacheManagerJsonContext.Default.DictionaryStringString);
            fs.Flush();
            return new SuccessResult();
        }
        catch (Exception e)
        {
            _logger.LogError(e, "Enable to save memory cache to disk");
            return new ErrorResult("Unable to save memory cache to disk. Something went wrong.");
        }
        finally
        {
            SaveLock.Release();
        }
    }

    // Load cache from disk
    public Result LoadFromDisk()
    {
        try
        {
            SaveLock.Wait();

            _logger.LogInformation("Loading memory cache from disk...");

            // A missing file counts as success and leaves the cache as it was.
            if (!File.Exists(CacheLocation))
            {
                return new SuccessResult();
            }

            using var fs = new FileStream(CacheLocation, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
            var ass = JsonSerializer.Deserialize<Dictionary<string, string>>(fs, MemoryCacheManagerJsonContext.Default.DictionaryStringString);
            if (ass != null)
            {
                // Entries are merged, not replaced: keys already in memory but absent from the
                // file stay, file values overwrite the same keys, and empty values are skipped by
                // UpdateCache.
                foreach (var assetKeyValue in ass)
                {
                    _ = UpdateCache(Mode.AddOrUpdate, assetKeyValue.Key, assetKeyValue.Value);
                }
            }

            return new SuccessResult();
        }
        catch (Exception e)
        {
            _logger.LogError(e, "Enable to load memory cache to disk");
            return new ErrorResult("Unable to load memory cache to disk. Something went wrong.");
        }
        finally
        {
            SaveLock.Release();
        }
    }
}

[JsonSerializable(typeof(Dictionary<string, string>))]
partial class MemoryCacheManagerJsonContext : JsonSerializerContext
{
}
