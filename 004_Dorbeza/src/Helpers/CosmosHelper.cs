/*
 * Attaches Polly handlers to an HttpClient registration. The outer handler is a jittered retry
 * wrapped around a circuit breaker; the inner one is a 10-second timeout applied to each attempt.
 */
using System;
using System.Net.Http;
using Microsoft.Extensions.DependencyInjection;
using Polly;
using Polly.CircuitBreaker;
using Polly.Extensions.Http;
using Polly.Wrap;

namespace Dorbeza.Helpers;

public static class CosmosHelper
{
    public static IHttpClientBuilder ApplyRetryPolicies(this IHttpClientBuilder clientBuilder)
    {
        // Opens after 2 consecutive handled failures, such as a 5xx, a 408, a network error or a
        // timeout. It then rejects calls for 30 seconds.
        var connectionFailedPolicy = HttpPolicyExtensions
            .HandleTransientHttpError()
            .Or<Polly.Timeout.TimeoutRejectedException>()
            .CircuitBreakerAsync(
                handledEventsAllowedBeforeBreaking: 2,
                durationOfBreak: TimeSpan.FromSeconds(30));

        var retryJitterer = new Random();
        AsyncPolicyWrap<HttpResponseMessage> HttpRetryPolicy = HttpPolicyExtensions
            .HandleTransientHttpError()
            .Or<Polly.Timeout.TimeoutRejectedException>()
            .WaitAndRetryAsync(
                retryCount: 3,
                sleepDurationProvider: attempt =>
                    TimeSpan.FromSeconds(Math.Pow(2, attempt - 1)) + TimeSpan.FromMilliseconds(
                        retryJitterer.Next(minValue: -500, maxValue: 500)))
            .WrapAsync(connectionFailedPolicy);

        var timeoutPolicy = Policy.TimeoutAsync<HttpResponseMessage>(10);

        // Handlers added first sit outermost. The timeout therefore limits each single try, and
        // its TimeoutRejectedException reaches the retry policy, which handles it.
        clientBuilder.AddPolicyHandler(HttpRetryPolicy);
        clientBuilder.AddPolicyHandler(timeoutPolicy);
        return clientBuilder;
    }
}
