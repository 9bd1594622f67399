/*
 * Sends only Error and Critical log entries to App Center as tracked errors, and adds that sink to
 * a logging builder. The provider creates one logger per category name; category names that differ
 * only in case share the same logger. Each logger reports an entry through Crashes.TrackError,
 * along with its level, event id and formatted message. The extension method is the usual way to
 * register the provider with dependency injection.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using Microsoft.AppCenter.Crashes;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.DependencyInjection.Extensions;
using Microsoft.Extensions.Logging;
using ILogger = Microsoft.Extensions.Logging.ILogger;

namespace Dorbeza.Services
{
    [ProviderAlias("AppCenter")]
    public class AppCenterLoggerProvider : ILoggerProvider
    {
        /// <summary>
        /// Cache of loggers by category name. Lookups ignore case, so "Audio" and "audio" share one
        /// entry. The category name is used only as the key; the loggers themselves keep no
        /// per-category state.
        /// </summary>
        private readonly ConcurrentDictionary<string, AppCenterLogger> _loggers =
            new(StringComparer.OrdinalIgnoreCase);

        public ILogger CreateLogger(string categoryName)
        {
            return _loggers.GetOrAdd(categoryName, name => new AppCenterLogger());
        }

        public void Dispose()
        {
            // Clears the cache, so a later CreateLogger call builds a new logger instead of
            // handing back an old one.
            _loggers.Clear();
        }
    }

    public class AppCenterLogger : ILogger
    {
        public IDisposable BeginScope<TState>(TState state)
        {
            return null;
        }

        public bool IsEnabled(LogLevel logLevel)
        {
            // Lower levels, such as Warning or Information, return false, and Log drops them
            // before formatting.
            return logLevel is LogLevel.Critical or LogLevel.Error;
        }

        public void Log<TState>(LogLevel logLevel, EventId eventId, TState state, Exception exception,
            Func<TState, Exception, string> formatter)
        {
            if (!IsEnabled(logLevel))
            {
                return;
            }

            if (exception != null)
            {
                // The real exception is reported, and the formatted message goes along as a
                // "Message" property.
                Crashes.TrackError(exception,
                    new Dictionary<string, string>
                    {
                        ["Level"] = logLevel.ToString(), ["EventId"] = eventId.ToString(),
                        ["Message"] = formatter.Invoke(state, exception)
                    });
            }
            else
            {
                // With no exception, the message is wrapped in a new Exception so that it can
                // still go through TrackError; the message becomes the exception text, not a
                // property.
                Crashes.TrackError(new Exception(formatter.Invoke(state, exception)),
                    new Dictionary<string, string>
                    {
                        ["Level"] = logLevel.ToString(), ["EventId"] = eventId.ToString(),
                    });
            }
        }
    }

    public static class ColorConsoleLoggerExtensions
    {
        public static ILoggingBuilder AddAppCenterLogger(
            this ILoggingBuilder builder)
        {
            // TryAddEnumerable skips the registration if this provider type is already registered
            // as an ILoggerProvider, so calling this twice adds only one provider.
            builder.Services.TryAddEnumerable(
                ServiceDescriptor.Singleton<ILoggerProvider, AppCenterLoggerProvider>());

            return builder;
        }
    }
}
