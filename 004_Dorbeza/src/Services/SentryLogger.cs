/*
 * An ILogger that forwards only Error and Critical entries to Sentry. Entries with an exception go
 * as captured exceptions, and entries without one go as formatted messages.
 */
using Microsoft.Extensions.Logging;
using Sentry;
namespace Dorbeza.Services;

public class SentryLogger : ILogger
{
    public IDisposable? BeginScope<TState>(TState state) where TState : notnull => null;

    public bool IsEnabled(LogLevel logLevel) => logLevel is LogLevel.Error or LogLevel.Critical;
    public void Log<TState>(LogLevel logLevel, EventId eventId, TState state, Exception? exception,
        Func<TState, Exception?, string> formatter)
    {
        if (!IsEnabled(logLevel)) return;
        if (exception is not null)
        {
            // An exception whose Data holds true under this key is skipped entirely. When an
            // exception is present, the formatted text is not sent.
            var attribute = exception.Data["Dorbeza:Sentry:Handled"];
            var handled = attribute is true;
            if (handled) return;
            SentrySdk.CaptureException(exception);
        }
        else
        {
            // Critical maps to Sentry's Fatal level; Error stays Error.
            var sentryLevel = logLevel == LogLevel.Critical ? SentryLevel.Fatal : SentryLevel.Error;
            SentrySdk.CaptureMessage(formatter(state, exception), sentryLevel);
        }
    }
}
