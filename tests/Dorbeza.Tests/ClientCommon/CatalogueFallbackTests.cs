/*
 * Tests two fallbacks directly. The first is CosmosHelper.CacheRequestAsync returning a stored
 * answer after a failed request. The second is ImageManager returning null when each image source
 * fails or stalls. The image tests build their own HTTP factory with a fresh handler and take only
 * the host constant from ClientHarness.
 */
using Dorbeza.Client.Common.Helpers;
using Dorbeza.Client.Common.Services;
using Dorbeza.Common;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging.Abstractions;

namespace Dorbeza.Tests.ClientCommon;

/// <summary>
/// The fallbacks the home sections rest on: the catalogue cache when a request fails, and no image
/// when every host fails. In the "Service" collection because the harness clears the same caches.
/// </summary>
[Collection("Service")]
public class CatalogueFallbackTests
{
    [Fact]
    public async Task FailedRequestFallsBackToTheLastCachedAnswerOrReportsTheConnectionError()
    {
        // A fresh id per run keeps any answer cached under another id out of this test.
        var requestId = "fallback_" + Guid.NewGuid().ToString("N");
        var errors = new List<string?>();

        // The three calls depend on their order. The first stores a and b under requestId, the
        // second fails and gets that stored answer back, and the third fails under an id that was
        // never stored, so it gets an empty result. The assertions expect exactly one localized
        // connection error across all three calls.
        var fresh = await CosmosHelper.CacheRequestAsync(requestId, () => Task.FromResult<IEnumerable<string>>(new[] { "a", "b" }), errors.Add);
        var cached = await CosmosHelper.CacheRequestAsync<string>(requestId, () => throw new HttpRequestException("offline"), errors.Add);
        var uncached = await CosmosHelper.CacheRequestAsync<string>(requestId + "_other", () => throw new HttpRequestException("offline"), errors.Add);

        Assert.Equal(new[] { "a", "b" }, fresh);
        Assert.Equal(new[] { "a", "b" }, cached);
        Assert.Empty(uncached);
        Assert.Equal(new[] { L.Localized("httpConnectionError") }, errors);
    }

    [Fact]
    public async Task ImageIsNullWhenEveryHostFails()
    {
        var services = new ServiceCollection();
        var handler = new ImageHostHandler();
        // The factory hands out the same handler instance each time, so Requests counts every
        // request the manager makes.
        services.AddHttpClient("ImageManager").ConfigurePrimaryHttpMessageHandler(() => handler);
        using var provider = services.BuildServiceProvider();
        var images = new ImageManager(NullLogger<ImageManager>.Instance, provider.GetRequiredService<IHttpClientFactory>());

        var image = await images.LoadImageStreamAsync("missing_" + Guid.NewGuid().ToString("N"),
            new Uri(ClientHarness.ImageHost + "primary/missing.png"), new[] { new Uri(ClientHarness.ImageHost + "mirror/missing.png") });

        Assert.Null(image);
        // The two requests are the primary and its one mirror, each answered 503 because no mirror
        // image was added.
        Assert.Equal(2, handler.Requests.Count);
    }

    [Fact]
    public async Task ImageIsNullWhenTheBodyStalls()
    {
        var services = new ServiceCollection();
        services.AddHttpClient("ImageManager").ConfigurePrimaryHttpMessageHandler(() => new StalledBodyHandler());
        using var provider = services.BuildServiceProvider();
        var images = new ImageManager(NullLogger<ImageManager>.Instance, provider.GetRequiredService<IHttpClientFactory>());

        // The headers come at once and the body never does: the host's five-second limit ends the wait.
        var image = await images.LoadImageStreamAsync("stalled_" + Guid.NewGuid().ToString("N"),
            new Uri(ClientHarness.ImageHost + "primary/stalled.png"), [], noCache: true).WaitAsync(TimeSpan.FromSeconds(30));

        Assert.Null(image);
    }

    /// <summary>
    /// Sends the headers with status 200 at once, with a body stream that never yields.
    /// </summary>
    private sealed class StalledBodyHandler : HttpMessageHandler
    {
        protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken) =>
            Task.FromResult(new HttpResponseMessage(System.Net.HttpStatusCode.OK) { Content = new StreamContent(new StalledStream()) });
    }

    private sealed class StalledStream : MemoryStream
    {
        /// <summary>
        /// Only this Memory-based ReadAsync waits: it parks until the token is cancelled, at which
        /// point Task.Delay throws. The other read overloads keep MemoryStream's behaviour on an
        /// empty stream.
        /// </summary>
        public override async ValueTask<int> ReadAsync(Memory<byte> buffer, CancellationToken cancellationToken = default)
        {
            await Task.Delay(Timeout.Infinite, cancellationToken);
            return 0;
        }
    }
}
