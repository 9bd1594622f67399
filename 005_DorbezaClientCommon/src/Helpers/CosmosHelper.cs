using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text.Json;
using System.Threading.Tasks;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Http;
using Dorbeza.Common;
using Dorbeza.Common.Models;
using Polly;
using Polly.CircuitBreaker;
using Polly.Extensions.Http;
using Polly.Timeout;
using Polly.Wrap;

namespace Dorbeza.Client.Common.Helpers;

/// <summary>
/// HTTP resilience and offline caching shared by Cosmos requests.
/// </summary>
public static class CosmosHelper
{
    /// <summary>
    /// Applies retry policies to invoke cosmos endpoints with retries, circuit breaking, and timeouts.
    /// </summary>
    public static IHttpClientBuilder ApplyRetryPolicies(this IHttpClientBuilder clientBuilder)
    {
        // https://docs.microsoft.com/en-us/aspnet/core/fundamentals/http-requests?view=aspnetcore-6.0#dependency-injection-and-polly
        AsyncCircuitBreakerPolicy<HttpResponseMessage> circuitBreaker = 
            HttpPolicyExtensions
                .HandleTransientHttpError()
                .Or<TimeoutRejectedException>()
                .CircuitBreakerAsync(handledEventsAllowedBeforeBreaking: 2, durationOfBreak: TimeSpan.FromSeconds(30));
        
        // Retry delays are 1s, 2s and 4s for attempts 1 to 3, each shifted by a random -500 to 499
        // ms. The circuit breaker is inside the retry, so once it is open, later retries fail fast
        // with BrokenCircuitException.
        Random jitterer = new Random();
        AsyncPolicyWrap<HttpResponseMessage> retryWithCircuitBreaker =
            HttpPolicyExtensions
                .HandleTransientHttpError() // HttpRequestException, 5XX and 408
                .Or<TimeoutRejectedException>()
                .WaitAndRetryAsync(3, attempt => TimeSpan.FromSeconds(Math.Pow(2, attempt - 1))
                                                 + TimeSpan.FromMilliseconds(jitterer.Next(-500, 500)))
                .WrapAsync(circuitBreaker);
        
        // This is added after the retry handler, so it is the inner handler. The 10-second limit
        // applies to each attempt, and its TimeoutRejectedException is retried.
        AsyncTimeoutPolicy<HttpResponseMessage> clientTimeout = Policy.TimeoutAsync<HttpResponseMessage>(10);
        
        return clientBuilder
            .AddPolicyHandler(retryWithCircuitBreaker) // apply retry policy to all endpoints
            .AddPolicyHandler(clientTimeout); // apply client timeout to all endpoints
    }
    
    /// <summary>
    /// A helper method to handle requests from Cosmos that we would like to be cached for offline access.
    /// This method always tries to run a network request first to get new data from server, however if it
    /// fails, this method will fallback onto the cached response. Futures requests are also saved to the cache.
    /// If the connection is reestablished, and a new request succeeds, it will be saved to the cache and the
    /// app will have updated data.
    /// </summary>
    /// <param name="func">The function to invoke in order to obtain a response from Cosmos.</param>
    /// <param name="onError">An action to invoke in the case that an error was encountered attempting a network request.</param>
    /// <typeparam name="T">A type corresponding to a Cosmos IResult type.</typeparam>
    /// <returns>A list of the type provided corresponding to some Cosmos IResult type.</returns>
    [System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026",
        Justification = "Look into this later, our cosmos types should not be stripped, as we need them here anyway")]
    public static async Task<List<T>> CacheRequestAsync<T>(string requestId, Func<Task<IEnumerable<T>>> func, Action<string?> onError)
    {
        // The suffix keeps cache files for this environment separate from any other environment's
        // files.
        requestId += "_prod"; // If we decide to change from prod or dev in the future, we don't get mismatched cache data. 
        
        try
        {
            IEnumerable<T> results = await Task.Run(async () => await func());
            
            // We save a file to the cache here, if it's possible.
            try
            {
                // Cache-write failures are swallowed so that a successful network result is still
                // returned.
                Directory.CreateDirectory(Constants.RequestsCachePath);
                string path = Path.Combine(Constants.RequestsCachePath, $"{requestId}.json");

                await using FileStream createStream = new FileStream(path, FileMode.Create, FileAccess.Write);
                await JsonSerializer.SerializeAsync(createStream, results, new JsonSerializerOptions() { Converters = { new DorbezaVersion.JsonConverter() } });
            }
            catch (Exception) { /* ignored */ }
            
            var resultList = results.ToList();
            // An empty result is still returned, but the caller is told there is no content.
            if (resultList.Count == 0)
            {
                onError(L.Localized("noContentError"));
            }
            return resultList;
        }
        catch (Exception ex)
        {
            // In the case we have a file from a previous successful request, and we can't
            // get our new data, we're gonna read that file into memory and show it instead.
            string path = Path.Combine(Constants.RequestsCachePath, $"{requestId}.json");

            // Falls back to the last cached response. If the file can't be read, the error is
            // reported below instead.
            if (File.Exists(path))
            {
                try
                {
                    await using FileStream openStream = new FileStream(path, FileMode.Open, FileAccess.Read);
                    IEnumerable<T>? results = await JsonSerializer.DeserializeAsync<IEnumerable<T>>(openStream,
                        new JsonSerializerOptions() { Converters = { new DorbezaVersion.JsonConverter() } });

                    // A null deserialization result is treated as an empty list.
                    var resultList = (results ?? new List<T>()).ToList();
                    if (resultList.Count == 0)
                    {
                        onError(L.Localized("noContentError"));
                    }
                    return resultList;
                }
                catch (Exception) { /* ignored */ }
            }
            
            
            // If this is an aggregate exception that means a bunch of tasks failed,
            // we're gonna take the inner exception to display instead
            if (ex is AggregateException aex && aex.InnerException != null)
            {
                ex = aex.InnerException;
            }

            // Connection-style failures, including retries being exhausted or the circuit being
            // open, share one localized message.
            if (ex is HttpRequestException or TimeoutException or TimeoutRejectedException or BrokenCircuitException)
            {
                onError(L.Localized("httpConnectionError"));
                return new List<T>();
            }
            
            if (ex is TaskCanceledException)
            {
                // Cancellation reports a null message, so callers can tell it apart from a real
                // error.
                onError(default);
                return new List<T>();
            }
            
            onError(ex.Message);
            return new List<T>();
        }
    }
}
