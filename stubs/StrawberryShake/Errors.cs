// Stand-in for the StrawberryShake client runtime (not served): client errors and the exception
// that EnsureNoErrors throws, written from the generated code and its callers.
namespace StrawberryShake
{
    public interface IClientError
    {
        string Message { get; }

        string? Code { get; }

        Exception? Exception { get; }
    }

    public sealed class Location
    {
        public Location(int line, int column)
        {
            Line = line;
            Column = column;
        }

        public int Line { get; }

        public int Column { get; }
    }

    public class ClientError : IClientError
    {
        public ClientError(
            string message,
            string? code = null,
            IReadOnlyList<object>? path = null,
            IReadOnlyList<Location>? locations = null,
            Exception? exception = null,
            IReadOnlyDictionary<string, object?>? extensions = null)
        {
            Message = message ?? throw new ArgumentNullException(nameof(message));
            Code = code;
            Path = path;
            Locations = locations;
            Exception = exception;
            Extensions = extensions;
        }

        public string Message { get; }

        public string? Code { get; }

        public IReadOnlyList<object>? Path { get; }

        public IReadOnlyList<Location>? Locations { get; }

        public Exception? Exception { get; }

        public IReadOnlyDictionary<string, object?>? Extensions { get; }
    }

    public class GraphQLClientException : Exception
    {
        public GraphQLClientException()
            : this(Array.Empty<IClientError>())
        {
        }

        public GraphQLClientException(string message)
            : this(new ClientError(message))
        {
        }

        public GraphQLClientException(params IClientError[] errors)
            : base(CreateMessage(errors), errors?.Select(e => e.Exception).FirstOrDefault(e => e is not null))
        {
            Errors = errors ?? Array.Empty<IClientError>();
        }

        public IReadOnlyList<IClientError> Errors { get; }

        // One error gives its own message; several are listed one per line.
        private static string CreateMessage(IClientError[]? errors) =>
            errors is null || errors.Length == 0
                ? "Unknown GraphQL client error."
                : errors.Length == 1
                    ? errors[0].Message
                    : string.Join(Environment.NewLine, errors.Select(e => e.Message));
    }
}
