/*
 * Maps exceptions to ErrorInfo values for display. ToErrorInfo unwraps one level of
 * AggregateException, then sorts network, timeout and circuit-breaker failures, cancellations and
 * GraphQL client errors into their own messages and glyphs, and otherwise falls back to the
 * exception's own message. FormatException joins the GraphQL error messages.
 */
using System.Net.Http;
using System.Text;
using Dorbeza.Models;
using Polly.CircuitBreaker;
using Polly.Timeout;
using StrawberryShake;

namespace Dorbeza.Extensions;

public static class ExceptionExtensions
{
    public static ErrorInfo ToErrorInfo(this Exception ex)
    {
        // Only the first inner exception is kept, so an aggregate that wraps an
        // HttpRequestException is reported as a connection error.
        if (ex is AggregateException ae && ae.InnerException != null)
        {
            ex = ae.InnerException;
        }

        if (ex is HttpRequestException or TimeoutException or TimeoutRejectedException or BrokenCircuitException)
        {
            return new ErrorInfo(L.Localized("httpConnectionError"))
            {
                Glyph = "\uF384"
            };
        }

        if (ex is TaskCanceledException)
        {
            // Only this branch sets IsCanceled on the result.
            return new ErrorInfo(L.Localized("cancelError"))
            {
                Glyph = "\uE711", IsCanceled = true
            };
        }

        if (ex is GraphQLClientException graphqlEx)
        {
            return new ErrorInfo(FormatException(graphqlEx));
        }

        return new ErrorInfo(ex.Message);
    }

    /// <summary>
    /// Concatenates exception messages in case of multiple errors
    /// </summary>
    public static string FormatException(this GraphQLClientException exception)
    {
        if (exception.Errors.Count == 1)
        {
            return exception.Errors[0].Message;
        }

        // Two or more errors become one message per line, in the order of Errors; the single-error
        // case above skips the builder.
        var sb = new StringBuilder(exception.Errors[0].Message);

        foreach (var error in exception.Errors.Skip(1))
        {
            sb.AppendLine();
            sb.Append(error.Message);
        }

        return sb.ToString();
    }
}
