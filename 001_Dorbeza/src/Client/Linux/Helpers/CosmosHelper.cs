/*
 * Configures HTTP resilience for clients and fetches library lists with a disk-backed fallback.
 * ApplyRetryPolicies puts retry around a circuit breaker, with a per-request timeout as the inner
 * handler. CacheRequestAsync runs the fetch and writes each successful result to a JSON file named
 * after the request id. On any failure it reads that file back, or else maps the exception to a
 * message for the onError callback. Both reading and writing use the source-generated serializer
 * context at the end of the file.
 */
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Threading.Tasks;
using Microsoft.Extensions.DependencyInjection;
using Dorbeza.Client.Linux.Models;
using Dorbeza.Cosmos;
using Polly;
using Polly.Extensions.Http;
using Polly.Timeout;
using Polly.CircuitBreaker;
using L = Dorbeza.Common.L;

namespace Dorbeza.Client.Linux.Helpers;

public static partial class CosmosHelper
{
    public static IHttpClientBuilder ApplyRetryPolicies(this IHttpClientBuilder clientBuilder)
    {
        // CircuitBreakerPolicy: provides stability to the application because it prevents our application from constantly making requests when an external service is down
        var circuitBreakerPolicy = HttpPolicyExtensions.HandleTransientHttpError()
                 .Or<TimeoutRejectedException>()
                 .CircuitBreakerAsync(2, TimeSpan.FromSeconds(30));

        var jitterer = new Random();
        // Retry waits 2^(attempt-1) seconds plus jitter in [-500, 499] ms: attempt 1 waits about 1
        // s, attempt 2 about 2 s, attempt 3 about 4 s. Retry wraps the breaker, so every attempt
        // passes through it. Two consecutive handled failures open the breaker for 30 seconds, and
        // later attempts then fail with BrokenCircuitException.
        var policies = HttpPolicyExtensions.HandleTransientHttpError()
                              .Or<TimeoutRejectedException>()
                              .WaitAndRetryAsync(3, attempt => TimeSpan.FromSeconds(Math.Pow(2, attempt - 1)) + TimeSpan.FromMilliseconds(jitterer.Next(-500, 500)))
                              .WrapAsync(circuitBreakerPolicy);

        // Set client request timeout to 10 seconds
        var timeoutPolicy = Policy.TimeoutAsync<HttpResponseMessage>(10);

        // The handler added first is outermost, so the 10-second timeout applies to each attempt,
        // not to the whole retry sequence. Its TimeoutRejectedException is what the retry and
        // breaker policies handle.
        return clientBuilder
            .AddPolicyHandler(policies)
            .AddPolicyHandler(timeoutPolicy);
    }

    public static async Task<List<LibraryModel>> CacheRequestAsync(string requestId, Func<Task<List<LibraryModel>>> func, Action<string?> onError)
    {
        try
        {
            // The suffix is added before any fetch, so the write and the fallback read use the
            // same file name; for example "abc" becomes "abc_2_prod.json".
            requestId += "_2_prod";

            List<LibraryModel> libraries = await Task.Run(func);
            // A failed cache write is ignored, so fetched data is still returned.
            try
            {
                Directory.CreateDirectory(Constants.RequestsCachePath);
                var filePath = Path.Combine(Constants.RequestsCachePath, $"{requestId}.json");
                await using var createStream = new FileStream(filePath, FileMode.Create, FileAccess.Write);
                await JsonSerializer.SerializeAsync(createStream, libraries, LibraryModelListGenerationContext.Default.ListLibraryModel);
            }
            catch
            {
                // ignore
            }

            // An empty result is still cached and returned; only the callback reports it.
            if (libraries.Count == 0)
            {
                onError(L.Localized("noContentError"));
            }
            return libraries;
        }
        catch (Exception ex)
        {

            // Cached data replaces the error, and onError is not called unless the cached list is
            // empty.
            if (File.Exists(Path.Combine(Constants.RequestsCachePath, $"{requestId}.json")))
            {
                try
                {
                    await using var openStream = new FileStream(Path.Combine(Constants.RequestsCachePath, $"{requestId}.json"), FileMode.Open, FileAccess.Read);
                    // A null from deserialization becomes an empty list.
                    var fileResult = await JsonSerializer.DeserializeAsync(openStream, LibraryModelListGenerationContext.Default.ListLibraryModel) ?? new List<LibraryModel>();
                    if (fileResult.Count == 0)
                    {
                        onError(L.Localized("noContentError"));
                    }
                    return fileResult;
                }
                catch
                {
                    // ignore
                }
            }
            
            // Only one level of AggregateException is unwrapped.
            if (ex is AggregateException and {InnerException: not null})
            {
                ex = ex.InnerException;
            }

            if (ex is HttpRequestException or TimeoutException or TimeoutRejectedException or BrokenCircuitException)
            {
                onError(L.Localized("httpConnectionError"));
                return new List<LibraryModel>();
            }
             
            if (ex is TaskCanceledException)
            {
                // Cancellation passes null instead of a message.
                onError(null);
                return new List<LibraryModel>();
            }

            onError(ex.Message);
            return new List<LibraryModel>();
        }
    }

    [JsonSourceGenerationOptions(WriteIndented = false)]
    [JsonSerializable(typeof(List<LibraryModel>))]
    internal partial class LibraryModelListGenerationContext : JsonSerializerContext
    {
    }
}
