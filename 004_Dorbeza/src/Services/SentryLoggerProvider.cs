/*
 * Registers a logging provider that hands out one cached SentryLogger per category name.
 */
using System.Collections.Concurrent;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.DependencyInjection.Extensions;
using Microsoft.Extensions.Logging;
namespace Dorbeza.Services;

[ProviderAlias("Sentry")]
public sealed class SentryLoggerProvider : ILoggerProvider
{
    /// <summary>
    /// Category names match case-insensitively, so "App" and "app" share one logger. The loggers
    /// keep no state, so sharing changes nothing.
    /// </summary>
    private readonly ConcurrentDictionary<string, SentryLogger> _loggers =
        new(StringComparer.OrdinalIgnoreCase);

    public ILogger CreateLogger(string categoryName) => _loggers.GetOrAdd(categoryName,
        static (_) => new SentryLogger());

    public void Dispose() => _loggers.Clear();
}

public static class SentryLoggerExtensions
{
    public static ILoggingBuilder AddSentryLogger(this ILoggingBuilder builder)
    {
        // TryAddEnumerable skips the add when this provider type is already registered, so calling
        // this twice does not report each entry twice.
        builder.Services.TryAddEnumerable(ServiceDescriptor.Singleton<ILoggerProvider, SentryLoggerProvider>());
        return builder;
    }
}
