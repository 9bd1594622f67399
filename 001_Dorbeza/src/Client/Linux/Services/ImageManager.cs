/*
 * Returns an image for a URI as a readable stream, serving a disk copy when one exists and is
 * under 30 days old, and otherwise downloading it. Downloads share one static semaphore across all
 * instances and are bounded by a 5-second timeout linked to the caller's token. A downloaded image
 * is written to the cache file before its buffered bytes are returned. A failed or non-success
 * download is logged and yields null.
 */
using System;
using System.IO;
using System.Net.Http;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;

namespace Dorbeza.Client.Linux.Services;

public class ImageManager
{
    private static readonly TimeSpan DiskCacheLifeTime = TimeSpan.FromDays(30);
    /// <summary>
    /// Starts with 5 free slots, so no more than five downloads run at once across every
    /// ImageManager.
    /// </summary>
    private static readonly SemaphoreSlim WebRequestsLock = new(5, 20);

    private readonly ILogger<ImageManager> _logger;
    private readonly HttpClient _httpClient;

    public ImageManager(ILogger<ImageManager> logger, IHttpClientFactory httpClientFactory)
    {
        _logger = logger;
        _httpClient = httpClientFactory.CreateClient(nameof(ImageManager));

        Directory.CreateDirectory(Constants.ImagesCachePath);
    }

    public async Task<Stream?> LoadImageStreamAsync(Uri uri, bool noCache = false, CancellationToken cancellationToken = default)
    {
        var uriHash = Convert.ToHexString(MD5.HashData(Encoding.ASCII.GetBytes(uri.ToString())));
        var diskFilePath = Path.Combine(Constants.ImagesCachePath, $"{uriHash}.zalravex_image");

        // noCache only skips reading; a successful download still overwrites the cached file.
        if (File.Exists(diskFilePath) && !noCache)
        {
            try
            {
                var lastWrite = File.GetLastWriteTimeUtc(diskFilePath);
                // Example: a file written 29 days ago is served, while one written 31 days ago is
                // logged as outdated and downloaded again; it is not used as a fallback if that
                // download fails.
                if (lastWrite >= DateTime.UtcNow - DiskCacheLifeTime)
                {
                    // FileShare.ReadWrite lets another call rewrite the same file while this
                    // stream is open; the caller must dispose the returned stream.
                    return new FileStream(diskFilePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                }

                _logger.LogDebug("Content on disk is outdated, continuing with web execution...");
            }
            catch (Exception e)
            {
                _logger.LogWarning(e, "Unable to determine last write time for image on disk, or unable to open image on disk, treating this image as non existing, and continuing with web execution");
            }
        }

        // If this wait is cancelled the exception reaches the caller and no slot is released,
        // since none was taken.
        await WebRequestsLock.WaitAsync(cancellationToken);
        try
        {
            // Cancellation here propagates to the caller, with the finally still freeing the slot;
            // cancellation after this point is caught below and becomes null.
            cancellationToken.ThrowIfCancellationRequested();

            try
            {
                var memoryStream = new MemoryStream();
                // Each request gets a 5-second limit, combined with the caller's token, for the
                // headers and the body.
                var ctsTimeout = new CancellationTokenSource(TimeSpan.FromSeconds(5));
                var httpCombinedToken = CancellationTokenSource.CreateLinkedTokenSource(cancellationToken, ctsTimeout.Token).Token;

                // ResponseHeadersRead returns once headers arrive, so the same linked token must
                // also guard the body read below.
                using var response = await Task.Run(async () => await _httpClient.GetAsync(uri, HttpCompletionOption.ResponseHeadersRead, httpCombinedToken), httpCombinedToken);

                if (!response.IsSuccessStatusCode)
                {
                    _logger.LogDebug("No image content, trying next...");
                    return null;
                }

                httpCombinedToken.ThrowIfCancellationRequested();

                await using var httpStream = await response.Content.ReadAsStreamAsync(httpCombinedToken);

                // The body is buffered in memory so it can be saved to disk and then returned from
                // its start.
                await httpStream.CopyToAsync(memoryStream, httpCombinedToken);
                await memoryStream.FlushAsync(cancellationToken);
                memoryStream.Seek(0, SeekOrigin.Begin);

                Directory.CreateDirectory(Constants.ImagesCachePath);
                // FileMode.Create truncates any older copy and refreshes its write time,
                // restarting the 30-day lifetime.
                await using var fileStream = new FileStream(diskFilePath, FileMode.Create, FileAccess.Write, FileShare.ReadWrite);

                await memoryStream.CopyToAsync(fileStream, cancellationToken);
                await fileStream.FlushAsync(cancellationToken);
                // Rewound again because the copy to disk left the position at the end.
                memoryStream.Seek(0, SeekOrigin.Begin);

                return memoryStream;
            }
            catch (Exception e)
            {
                _logger.LogDebug(e, "Unable to download image, trying next...");
            }
        }
        finally
        {
            WebRequestsLock.Release();
        }

        return null;
    }
}
