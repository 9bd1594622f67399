// Stand-in for the StrawberryShake client runtime (not served): operation results, result data
// factories and the result builders of both generator generations, written from their callers.
using System.Text.Json;
using StrawberryShake.Json;

namespace StrawberryShake
{
    public interface IOperationResultDataInfo
    {
        IReadOnlyCollection<EntityId> EntityIds { get; }

        ulong Version { get; }

        IOperationResultDataInfo WithVersion(ulong version);
    }

    public interface IOperationResultDataFactory
    {
        Type ResultType { get; }

        object Create(IOperationResultDataInfo dataInfo, IEntityStoreSnapshot? snapshot = null);
    }

    public interface IOperationResultDataFactory<out TResultData> : IOperationResultDataFactory
        where TResultData : class
    {
        new TResultData Create(IOperationResultDataInfo dataInfo, IEntityStoreSnapshot? snapshot = null);
    }

    public interface IOperationResult
    {
        object? Data { get; }

        IReadOnlyList<IClientError> Errors { get; }
    }

    public interface IOperationResult<out TResultData> : IOperationResult
        where TResultData : class
    {
        new TResultData? Data { get; }
    }

    public class OperationResult<TResultData> : IOperationResult<TResultData>
        where TResultData : class
    {
        public OperationResult(
            TResultData? data,
            IOperationResultDataInfo? dataInfo,
            IOperationResultDataFactory<TResultData> dataFactory,
            IReadOnlyList<IClientError>? errors,
            IReadOnlyDictionary<string, object?>? extensions = null,
            IReadOnlyDictionary<string, object?>? contextData = null)
        {
            Data = data;
            DataInfo = dataInfo;
            DataFactory = dataFactory ?? throw new ArgumentNullException(nameof(dataFactory));
            Errors = errors ?? Array.Empty<IClientError>();
            Extensions = extensions ?? new Dictionary<string, object?>();
            ContextData = contextData ?? new Dictionary<string, object?>();
        }

        public TResultData? Data { get; }

        object? IOperationResult.Data => Data;

        public IOperationResultDataInfo? DataInfo { get; }

        public IOperationResultDataFactory<TResultData> DataFactory { get; }

        public IReadOnlyList<IClientError> Errors { get; }

        public IReadOnlyDictionary<string, object?> Extensions { get; }

        public IReadOnlyDictionary<string, object?> ContextData { get; }

        /// <summary>The same result with its data rebuilt from the given entity snapshot.</summary>
        internal OperationResult<TResultData> WithSnapshot(IEntityStoreSnapshot snapshot)
        {
            if (DataInfo is null)
            {
                return this;
            }

            var info = DataInfo.WithVersion(snapshot.Version);
            return new OperationResult<TResultData>(
                DataFactory.Create(info, snapshot),
                info,
                DataFactory,
                Errors,
                Extensions,
                ContextData);
        }
    }

    public static class OperationResultExtensions
    {
        /// <summary>
        /// Throws a <see cref="GraphQLClientException"/> carrying the result's errors. A result whose
        /// only error is a failure the client ran into (transport, timeout) rethrows that exception,
        /// which is what the callers' connection-error handling catches.
        /// </summary>
        public static void EnsureNoErrors(this IOperationResult result)
        {
            ArgumentNullException.ThrowIfNull(result);

            if (result.Errors is [{ Exception: { } exception }])
            {
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Throw(exception);
            }

            if (result.Errors.Count > 0)
            {
                throw new GraphQLClientException(result.Errors.ToArray());
            }
        }
    }

    /// <summary>The transport's answer: the body it read and the exception it ran into, if any.</summary>
    public sealed class Response<TBody> where TBody : class
    {
        public Response(TBody? body, Exception? exception)
        {
            Body = body;
            Exception = exception;
        }

        public TBody? Body { get; }

        public Exception? Exception { get; }
    }

    public interface IOperationResultBuilder<TResponseBody, out TResultData>
        where TResponseBody : class
        where TResultData : class
    {
        IOperationResult<TResultData> Build(Response<TResponseBody> response);
    }

    /// <summary>
    /// Base of the newer generated builders: reads "data" through <see cref="BuildData"/> and
    /// "errors" through <see cref="JsonErrorParser"/>, and turns transport failures and build
    /// failures into client errors.
    /// </summary>
    public abstract class OperationResultBuilder<TResultData>
        : IOperationResultBuilder<JsonDocument, TResultData>
        where TResultData : class
    {
        protected abstract IOperationResultDataFactory<TResultData> ResultDataFactory { get; }

        protected abstract IOperationResultDataInfo BuildData(JsonElement obj);

        public IOperationResult<TResultData> Build(Response<JsonDocument> response)
        {
            ArgumentNullException.ThrowIfNull(response);

            TResultData? data = null;
            IOperationResultDataInfo? dataInfo = null;
            IReadOnlyList<IClientError>? errors = null;

            try
            {
                if (response.Body is { } body)
                {
                    if (response.Exception is null &&
                        body.RootElement.TryGetProperty("data", out JsonElement dataElement) &&
                        dataElement.ValueKind == JsonValueKind.Object)
                    {
                        dataInfo = BuildData(dataElement);
                        data = ResultDataFactory.Create(dataInfo);
                    }

                    if (body.RootElement.TryGetProperty("errors", out JsonElement errorsElement))
                    {
                        errors = JsonErrorParser.ParseErrors(errorsElement);
                    }
                }

                if (errors is null && response.Exception is { } exception)
                {
                    errors = new IClientError[] { new ClientError(exception.Message, exception: exception) };
                }
            }
            catch (Exception ex)
            {
                errors = new IClientError[]
                {
                    new ClientError(
                        ex.Message,
                        exception: ex,
                        extensions: new Dictionary<string, object?>
                        {
                            { "body", response.Body?.RootElement.ToString() }
                        })
                };
            }

            return new OperationResult<TResultData>(data, dataInfo, ResultDataFactory, errors);
        }
    }
}
