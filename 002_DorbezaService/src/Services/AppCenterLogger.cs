/*
 * Logger that forwards only Error and Critical entries to App Center Crashes; entries at every
 * other level are dropped.
 */
using System;
using System.Collections.Generic;
using Microsoft.AppCenter.Crashes;
using Microsoft.Extensions.Logging;


namespace Dorbeza.Service.Services
{
    public class AppCenterLogger : ILogger
    {
        public IDisposable BeginScope<TState>(TState state)
        {
            // Scopes are not supported; callers receive null instead of a scope object.
            return null;
        }

        public bool IsEnabled(LogLevel logLevel)
        {
            return logLevel == LogLevel.Critical ||
                   logLevel == LogLevel.Error;
        }

        public void Log<TState>(LogLevel logLevel, EventId eventId,
                                TState state, Exception exception,
                                Func<TState, Exception, string> formatter)
        {
            if (!IsEnabled(logLevel))
                return;

            if (exception != null)
            {
                // A real exception is tracked as is, with the formatted message attached as a
                // property.
                Crashes.TrackError(exception, new Dictionary<string, string>
                {
                    { "Level", logLevel.ToString() },
                    { "EventId", eventId.ToString() },
                    { "Message", formatter.Invoke(state, exception) }
                });
            }
            else
            {
                // Without an exception, a new Exception carrying the formatted message is tracked,
                // so plain error logs still appear as errors.
                Crashes.TrackError(new Exception(formatter.Invoke(state, exception)), new Dictionary<string, string>
                {
                    { "Level", logLevel.ToString() },
                    { "EventId", eventId.ToString() }
                });
            }
        }
    }
}
