// Stand-in for the StrawberryShake client runtime (not served): operation documents, requests and
// the enums the generated clients pass, written from the calls the generated code makes.
namespace StrawberryShake
{
    public enum OperationKind
    {
        Query,
        Mutation,
        Subscription
    }

    public enum ExecutionStrategy
    {
        NetworkOnly,
        CacheFirst,
        CacheAndNetwork
    }

    public enum RequestStrategy
    {
        Default,
        PersistedQuery,
        AutomaticPersistedQuery
    }

    public interface IDocument
    {
        OperationKind Kind { get; }

        ReadOnlySpan<byte> Body { get; }

        DocumentHash Hash { get; }
    }

    public sealed class DocumentHash
    {
        public DocumentHash(string algorithm, string value)
        {
            Algorithm = algorithm ?? throw new ArgumentNullException(nameof(algorithm));
            Value = value ?? throw new ArgumentNullException(nameof(value));
        }

        public string Algorithm { get; }

        public string Value { get; }
    }

    /// <summary>A file to send with a request (no operation of these clients uploads one).</summary>
    public readonly struct Upload
    {
        public Upload(Stream content, string fileName)
        {
            Content = content;
            FileName = fileName;
        }

        public Stream Content { get; }

        public string FileName { get; }
    }

    /// <summary>One GraphQL operation to run: its id, name, document and variables.</summary>
    public sealed class OperationRequest
    {
        public OperationRequest(
            string? id,
            string name,
            IDocument document,
            IReadOnlyDictionary<string, object?>? variables = null,
            IReadOnlyDictionary<string, Upload?>? files = null,
            RequestStrategy strategy = RequestStrategy.Default)
        {
            Id = id;
            Name = name ?? throw new ArgumentNullException(nameof(name));
            Document = document ?? throw new ArgumentNullException(nameof(document));
            Variables = variables ?? new Dictionary<string, object?>();
            Files = files ?? new Dictionary<string, Upload?>();
            Strategy = strategy;
        }

        /// <summary>
        /// The named form some newer generated files use: <paramref name="name"/> carries the id
        /// and <paramref name="operationName"/> the operation's name.
        /// </summary>
        public OperationRequest(
            string? name,
            string operationName,
            IDocument document,
            IEnumerable<KeyValuePair<string, object?>>? variables,
            IReadOnlyDictionary<string, Upload?>? files,
            RequestStrategy requestStrategy)
            : this(
                name,
                operationName,
                document,
                variables as IReadOnlyDictionary<string, object?> ??
                    variables?.ToDictionary(p => p.Key, p => p.Value),
                files,
                requestStrategy)
        {
        }

        public string? Id { get; }

        public string Name { get; }

        public IDocument Document { get; }

        public IReadOnlyDictionary<string, object?> Variables { get; }

        public IReadOnlyDictionary<string, Upload?> Files { get; }

        public RequestStrategy Strategy { get; }
    }

    public interface IOperationRequestFactory
    {
        Type ResultType { get; }

        OperationRequest Create(IReadOnlyDictionary<string, object?>? variables);
    }
}
