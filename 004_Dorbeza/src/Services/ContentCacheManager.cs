/*
 * Returns a readable stream for an image or video by id: from a disk cache file younger than
 * thirty days, or else by downloading it. Downloads share a static semaphore that allows five at
 * once, and each has a five-second timeout linked to the caller's token. The body is buffered in
 * memory and written over the cache file, and the rewound memory stream is returned. A failed
 * status or download error yields null.
 */
using Microsoft.Extensions.Logging;
using System;
using System.IO;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace Dorbeza.Services;

public class ContentCacheManager
{
	private readonly ILogger<ContentCacheManager> _logger;
	private readonly HttpClient _httpClient;
	private static readonly TimeSpan DiskCacheLifeTime = TimeSpan.FromDays(30);

    public ContentCacheManager(ILogger<ContentCacheManager> logger, IHttpClientFactory httpClientFactory)
    {
	    _logger = logger;
	    _httpClient = httpClientFactory.CreateClient(nameof(ContentCacheManager));
	    
	    _ = Directory.CreateDirectory(Constants.ImagesCachePath);
        _ = Directory.CreateDirectory(Constants.VideoCachePath);
    }

    public enum ContentType
    {
	    Image,
	    Video,
    }
    
	/// <summary>
	/// Starts with MaxWebRequestConcurrents free slots; 20 is only the ceiling for Release.
	/// </summary>
	private static readonly SemaphoreSlim WebRequestsLock = new SemaphoreSlim(MaxWebRequestConcurrents, 20);
	public async Task<Stream?> LoadImageStreamAsync(ContentType contentType, string contentId,
		Uri contentUri, 
		bool noCache = false, 
		bool useMemoryCache = true, 
		CancellationToken cancellationToken = default)
	{
		// For example, image id abc maps to abc.zalravex_image in the images cache folder.
		var diskFilePath = contentType switch
		{
			ContentType.Image => Path.Combine(Constants.ImagesCachePath, $"{contentId}.zalravex_image"),
			ContentType.Video => Path.Combine(Constants.VideoCachePath, $"{contentId}.zalravex_video"),
			_ => throw new Exception("Unknown Content Type!")
		};

		// Load from disk
		if (File.Exists(diskFilePath) && !noCache)
		{
			try
			{
				// A file written 10 days ago is returned; one written 31 days ago is downloaded
				// again. noCache skips this read, but the download below still rewrites the file.
				if (File.GetLastWriteTimeUtc(diskFilePath) >= DateTime.UtcNow - DiskCacheLifeTime)
				{
					return new FileStream(diskFilePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
				}
				else
				{
					_logger.LogDebug($"Content on disk is outdated, continuing with web execution...");
				}
			}
			catch (Exception ex)
			{
				_logger.LogWarning(ex, $"Unable to determine last write time for content on disk, or unable to open content on disk, treating this content as non existing, and continuing with web execution");
			}
		}

		try
		{
			// The wait ignores the token; cancellation is checked once a slot is held and throws
			// to the caller, while finally still frees the slot.
			await WebRequestsLock.WaitAsync(CancellationToken.None);
			cancellationToken.ThrowIfCancellationRequested();
			try
			{
				var memoryStream = new MemoryStream();
				var webCancellationTokenSource = new CancellationTokenSource(WebRequestTimeoutMs);
				var httpCombinedToken = CancellationTokenSource.CreateLinkedTokenSource(cancellationToken, webCancellationTokenSource.Token).Token;
				// Continue with web execution
				using var response = await _httpClient.GetAsync(contentUri, HttpCompletionOption.ResponseHeadersRead, httpCombinedToken);
				if (!response.IsSuccessStatusCode)
				{
					_logger.LogDebug($"No image content, trying next...");
					return null;
				}
				
				httpCombinedToken.ThrowIfCancellationRequested();
				await using var httpStream = await response.Content.ReadAsStreamAsync(httpCombinedToken);

				// Write into memory, and read from that stream instead of HTTP stream
				await httpStream.CopyToAsync(memoryStream, httpCombinedToken);
				await memoryStream.FlushAsync(cancellationToken);
				// Rewound so the disk copy starts at the first byte, and rewound again afterwards
				// so the caller reads from the start.
				memoryStream.Seek(0, SeekOrigin.Begin);
				
				// Make sure the cache folders exist
				_ = Directory.CreateDirectory(Constants.ImagesCachePath);
				_ = Directory.CreateDirectory(Constants.VideoCachePath);
				
				// Write to disk for caching
				await using var fileStream = new FileStream(diskFilePath, FileMode.Create, FileAccess.Write, FileShare.ReadWrite);
				await memoryStream.CopyToAsync(fileStream, cancellationToken);
				await fileStream.FlushAsync(cancellationToken);
				memoryStream.Seek(0, SeekOrigin.Begin);
				
				return memoryStream;
			}
			catch (Exception ex)
			{
				// Any failure here, including the timeout or cancellation mid-download, is logged
				// and ends in null.
				_logger.LogDebug(ex, $"Unable to download content, trying next...");
			}
		}
		finally
		{
			WebRequestsLock.Release();
		}

		return null;
	}
	private const int MaxWebRequestConcurrents = 5;
	private const int WebRequestTimeoutMs = 5000;
}
