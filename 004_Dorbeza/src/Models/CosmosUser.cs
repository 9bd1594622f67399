/*
 * Holds a signed-in user's profile and wallet data and caches it as JSON in a .profilecache file
 * under the app data path. SaveToCacheAsync writes the whole object through the generated
 * serialization context, LoadFromCacheAsync reads it back, and DeleteCache removes the file. All
 * three swallow exceptions, so a missing or unreadable cache simply yields null or nothing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json.Serialization;
using System.Threading;
using System.Threading.Tasks;
using Dorbeza.BraveTo;
using Dorbeza.Helpers;
using Dorbeza.Models.Cosmos;

namespace Dorbeza.Models;

public class CosmosUser
{
    public string Id { get; set; }
    public string Name { get; set; }
    public string ProfileImage { get; set; }
    
    /// <summary>
    /// Computed from Name and left out of JSON, so it is never stored in the cache.
    /// </summary>
    [JsonIgnore]
    public string Greeting => L.Localized("Hi, %@!", Name);
    
    public string FullName { get; set; }
    public string Nickname { get; set; }
    public bool IsReviewer { get; set; }
    public string Email { get; set; }
    public CountryCode? StoreCountry { get; set; }
    public MarketingPreference? MarketingPreference { get; set; }
    public bool IsSharingProfileWithPartners { get; set; }
    
    public Wallet Wallet { get; set; } = Wallet.Empty;
    public Dictionary<string, Wallet> WalletPriceTiers { get; set; } = new();

    [JsonConstructor]
    public CosmosUser()
    { }

    /// <summary>
    /// Per-instance lock, so overlapping saves of this object write the file one at a time.
    /// </summary>
    private readonly AsyncMutex _saveMutex = new AsyncMutex();
    
    public async Task SaveToCacheAsync(CancellationToken cancellationToken = default)
    {
        using var _ = await _saveMutex.LockAsync();
        
        try
        {
            // Creates the folder if it is absent; FileMode.Create then truncates any earlier cache
            // before writing.
            Directory.CreateDirectory(Constants.AppDataPath);
            
            await using var fileStream = new FileStream(Path.Combine(Constants.AppDataPath, ".profilecache"), FileMode.Create, FileAccess.Write, FileShare.ReadWrite);
            await System.Text.Json.JsonSerializer.SerializeAsync(fileStream, this, CosmosUserGenerationContext.Default.CosmosUser, cancellationToken);
        }
        catch (Exception)
        {
            // ignored
        }
    }

    public static void DeleteCache()
    {
        try
        {
            if (File.Exists(Path.Combine(Constants.AppDataPath, ".profilecache")))
                File.Delete(Path.Combine(Constants.AppDataPath, ".profilecache"));
        }
        catch (Exception)
        {
            // ignored
        }
    }
    
    public static async Task<CosmosUser> LoadFromCacheAsync(CancellationToken cancellationToken = default)
    {
        try
        {
            // FileMode.Open throws when no cache exists, and the catch turns that into a null
            // result.
            await using var fileStream = new FileStream(Path.Combine(Constants.AppDataPath, ".profilecache"), FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
            return await System.Text.Json.JsonSerializer.DeserializeAsync(fileStream, CosmosUserGenerationContext.Default.CosmosUser, cancellationToken);
        }
        catch (Exception)
        {
            return null;
        }
    }
}
