/*
 * Serves image bytes from three tiers in turn: an in-memory dictionary, a cache directory on disk,
 * then HTTP downloads from a primary URI and its mirrors. LoadImageStreamAsync rejects a cached
 * copy that is older than the optional update hint or than its tier's lifetime. A successful
 * download is written back to disk and, if allowed, to memory. Before downloading,
 * PingAndSortHostsAsync orders the URIs by cached ping round-trip time so the fastest reachable
 * host is tried first. A static semaphore shared by every instance lets at most five callers run
 * the download phase at once.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Net.NetworkInformation;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using Dorbeza.Common;

namespace Dorbeza.Client.Common.Services;
public class ImageManager
{
    /// <summary>
    /// A cached copy older than these lifetimes is refetched even when no update hint is given; a
    /// host's ping result is reused for three hours.
    /// </summary>
    private static readonly TimeSpan DiskCacheLifeTime = TimeSpan.FromDays(30);
    private static readonly TimeSpan MemoryCacheLifeTime = TimeSpan.FromDays(30);
    private static readonly TimeSpan HostPingLifeTime = TimeSpan.FromHours(3);

    private readonly ILogger<ImageManager> _logger;
    private readonly HttpClient _httpClient;
    /// <summary>
    /// Keyed by image id; SetMemoryCache evicts one entry whenever 40 or more are held.
    /// </summary>
    private readonly ConcurrentDictionary<string, MemoryStorageItem> _inMemoryStorage = new();
    /// <summary>
    /// Keyed by host name; a round-trip time of long.MaxValue marks an unreachable host, which
    /// sorts it last and forces a fresh ping on the next call.
    /// </summary>
    private readonly ConcurrentDictionary<string, HostPingItem> _hostLatency = new();
    /// <summary>
    /// Initial count 5 sets the concurrency limit, and each wait is paired with one release in the
    /// finally block.
    /// </summary>
    private static readonly SemaphoreSlim WebRequestsLock = new(5, 10);
    private const int MemoryCacheLimit = 40;

    public ImageManager(ILogger<ImageManager> logger, IHttpClientFactory httpClientFactory)
    {
        _logger = logger;
        _httpClient = httpClientFactory.CreateClient("ImageManager");

        // Creates the cache directory up front so the first file read or write does not fail on a
        // missing folder.
        Directory.CreateDirectory(Constants.ImagesCachePath);
    }

    public async Task<Stream?> LoadImageStreamAsync(string imageId, Uri primaryImageUri, Uri[] mirrorImagesUris, DateTime? updateHint = null, bool noCache = false, bool useMemoryCache = true, CancellationToken cancellationToken = default)
    {
        // Normalised to UTC so it compares correctly with the UtcNow-based memory timestamps and
        // GetLastWriteTimeUtc.
        if (updateHint is not null && updateHint.Value.Kind != DateTimeKind.Utc)
        {
            updateHint = updateHint.Value.ToUniversalTime();
        }

        // look in the memory cache
        if (_inMemoryStorage.TryGetValue(imageId, out var item) && !noCache && useMemoryCache)
        {
            var (mCreated, mData) = item;

            // Example: an entry cached 10 days ago with a hint from 2 days ago fails the first
            // test and falls through to the disk tier.
            if ((updateHint is null || mCreated >= updateHint) && mCreated >= DateTime.UtcNow - MemoryCacheLifeTime)
            {
                // Wrapping the cached array gives each caller its own stream position.
                return new MemoryStream(mData);
            }
            else
            {
                _logger.LogDebug("Image in memory is outdated, continuing with disk execution...");
            }
        }

        // look in the disk cache
        string diskImagePath = Path.Combine(Constants.ImagesCachePath, $"{imageId}.zalravex_image");
        // noCache skips both cache reads, but a fresh download is still written to both caches.
        if (File.Exists(diskImagePath) && !noCache)
        {
            try
            {
                var lastWriteTime = File.GetLastWriteTimeUtc(diskImagePath);
                // The file's last write time acts as the download time, because the web path
                // rewrites the file with FileMode.Create.
                if ((updateHint is null || lastWriteTime >= updateHint) && lastWriteTime >= DateTime.UtcNow - DiskCacheLifeTime)
                {
                    // read the file to the memory cache
                    var memoryStream = new MemoryStream();
                    Directory.CreateDirectory(Constants.ImagesCachePath);
                    await using var fileStream = new FileStream(diskImagePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                    await fileStream.CopyToAsync(memoryStream, cancellationToken);
                    await memoryStream.FlushAsync(cancellationToken);
                    // Rewound so the caller reads from the first byte.
                    memoryStream.Seek(0, SeekOrigin.Begin);

                    if (useMemoryCache)
                    {
                        // ToArray copies the bytes, so the cached array and the returned stream
                        // stay independent.
                        SetMemoryCache(imageId, memoryStream.ToArray());
                    }

                    return memoryStream;
                }
                else
                {
                    _logger.LogDebug("Image on disk is outdated, continuing with web execution...");
                }
            }
            catch (Exception e)
            {
                // Any failure here is treated as a cache miss, and the method moves on to the web
                // tier.
                _logger.LogWarning(e, "Unable to determine last write time for image on disk, or unable to open image on disk, treating this image as non existing, and continuing with web execution");
            }
        }

        // look in the cdn
        await WebRequestsLock.WaitAsync(cancellationToken);
        try
        {
            // Example: the primary does not answer its ping and a mirror answers in 40 ms, so the
            // mirror is tried first; OrderBy is stable, so hosts with equal times keep the
            // primary-first order.
            foreach (var uri in await PingAndSortHostsAsync(new[] { primaryImageUri }.Concat(mirrorImagesUris).ToArray()))
            {
                cancellationToken.ThrowIfCancellationRequested();
                try
                {
                    var memoryStream = new MemoryStream();
                    // Each host gets 5 seconds to return headers and the body.
                    var httpTimeoutSource = new CancellationTokenSource(TimeSpan.FromMilliseconds(5000)); // Subject to change down the road
                    var httpCombinedToken = CancellationTokenSource.CreateLinkedTokenSource(cancellationToken, httpTimeoutSource.Token).Token;
                    // ResponseHeadersRead returns once headers arrive; the body is read later
                    // under the same five-second token.
                    using var result = await Task.Run(() => _httpClient.GetAsync(uri, HttpCompletionOption.ResponseHeadersRead, httpCombinedToken), httpCombinedToken);
                    // A non-success status skips to the next host without touching the caches.
                    if (!result.IsSuccessStatusCode)
                    {
                        _logger.LogDebug("No image content, trying next...");

                        continue;
                    }
                    else
                    {
                        httpCombinedToken.ThrowIfCancellationRequested();
                        await using var resultContentStream = await result.Content.ReadAsStreamAsync(httpCombinedToken);
                        // If the copy is cancelled or times out partway, the exception is caught
                        // below and the loop moves on to the next host. On the caller's
                        // cancellation the loop's ThrowIfCancellationRequested then stops the run.
                        await resultContentStream.CopyToAsync(memoryStream, httpCombinedToken);
                        await memoryStream.FlushAsync(cancellationToken);
                        memoryStream.Seek(0, SeekOrigin.Begin);

                        // Save to disk
                        Directory.CreateDirectory(Constants.ImagesCachePath);
                        // FileMode.Create truncates any stale copy and refreshes the last write
                        // time that the disk-tier check relies on.
                        await using var diskFileStream = new FileStream(diskImagePath, FileMode.Create, FileAccess.Write, FileShare.ReadWrite);
                        await memoryStream.CopyToAsync(diskFileStream, cancellationToken);
                        await diskFileStream.FlushAsync(cancellationToken);
                        // Rewound again because copying to disk left the position at the end.
                        memoryStream.Seek(0, SeekOrigin.Begin);
                        if (useMemoryCache)
                        {
                            SetMemoryCache(imageId, memoryStream.ToArray());
                        }

                        return memoryStream;
                    }
                }
                catch (Exception e)
                {
                    // Timeouts, network errors and disk write failures all move on to the next
                    // host.
                    _logger.LogDebug(e, "Unable to download image, trying next...");
                }
            }
        }
        finally
        {
            WebRequestsLock.Release();
        }

        // Null means both cache tiers missed and every host failed.
        return null;
    }

    private void SetMemoryCache(string imageId, byte[] data)
    {
        if (_inMemoryStorage.Count >= MemoryCacheLimit)
        {
            // ConcurrentDictionary has no defined order, so the evicted entry is not necessarily
            // the oldest; an update to an existing key at the limit still evicts one entry.
            _inMemoryStorage.TryRemove(_inMemoryStorage.ElementAt(0));
        }

        _inMemoryStorage[imageId] = new(DateTime.UtcNow, data);
    }

    private async Task<IEnumerable<Uri>> PingAndSortHostsAsync(Uri[] uris)
    {
        // Ping hosts
        foreach (var host in uris.Select(x => x.Host))
        {
            // A host is re-pinged when it is unknown, failed last time, or its result is older
            // than HostPingLifeTime.
            if (!_hostLatency.TryGetValue(host, out var latencyItem) || latencyItem.RoundtripTime == long.MaxValue || latencyItem.LastPinged < DateTime.UtcNow - HostPingLifeTime)
            {
                using var ping = new Ping();

                try
                {
                    var reply = await ping.SendPingAsync(host, 5000);
                    if (reply.Status == IPStatus.Success)
                    {
                        _hostLatency[host] = new HostPingItem(DateTime.UtcNow, reply.RoundtripTime);
                    }
                    else
                    {
                        _hostLatency[host] = new HostPingItem(DateTime.UtcNow, long.MaxValue);
                    }
                }
                catch (Exception)
                {
                    _hostLatency[host] = new HostPingItem(DateTime.UtcNow, long.MaxValue);
                }
            }
        }
        // Every host now has an entry, because the loop above stores a result even when the ping
        // throws.
        return uris
            .Select(x => new { Uri = x, _hostLatency[x.Host].RoundtripTime })
            .OrderBy(x => x.RoundtripTime)
            .Select(x => x.Uri);
    }

    /// <summary>
    /// Only the memory tier is cleared; disk files and ping results remain.
    /// </summary>
    public void ClearImageMemoryCache() => _inMemoryStorage.Clear();

    private readonly record struct MemoryStorageItem(DateTime Created, byte[] Data);
    private readonly record struct HostPingItem(DateTime LastPinged, long RoundtripTime);
}
