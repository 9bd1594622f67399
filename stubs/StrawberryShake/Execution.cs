// Stand-in for the StrawberryShake client runtime (not served): the operation executor of both
// generator generations and the operation store behind NetworkOnly/CacheFirst, written from the
// calls the generated DI setup and clients make.
using StrawberryShake.Extensions;
using StrawberryShake.Json.Serialization;

namespace StrawberryShake
{
    /// <summary>Sends a request and answers with the transport's response body.</summary>
    public interface IConnection<TBody> where TBody : class
    {
        Task<Response<TBody>> ExecuteAsync(OperationRequest request, CancellationToken cancellationToken = default);
    }

    public interface IOperationExecutor<TResultData> where TResultData : class
    {
        Task<IOperationResult<TResultData>> ExecuteAsync(
            OperationRequest request,
            CancellationToken cancellationToken = default);

        IObservable<IOperationResult<TResultData>> Watch(
            OperationRequest request,
            ExecutionStrategy? strategy = null);
    }

    /// <summary>
    /// Runs an operation: with CacheFirst a result the operation store holds answers without a
    /// network call; otherwise the connection is asked, the generated builder builds the result
    /// and a result with data and no errors is kept in the operation store.
    /// </summary>
    public class OperationExecutor<TData, TResult> : IOperationExecutor<TResult>
        where TData : class
        where TResult : class
    {
        private readonly IConnection<TData> _connection;
        private readonly Func<IOperationResultBuilder<TData, TResult>> _resultBuilder;
        private readonly IOperationStore _operationStore;
        private readonly ExecutionStrategy _strategy;

        public OperationExecutor(
            IConnection<TData> connection,
            Func<IOperationResultBuilder<TData, TResult>> resultBuilder,
            IOperationStore operationStore,
            ExecutionStrategy strategy = ExecutionStrategy.NetworkOnly)
        {
            _connection = connection ?? throw new ArgumentNullException(nameof(connection));
            _resultBuilder = resultBuilder ?? throw new ArgumentNullException(nameof(resultBuilder));
            _operationStore = operationStore ?? throw new ArgumentNullException(nameof(operationStore));
            _strategy = strategy;
        }

        /// <summary>The newer generator's form; replies are never incremental here, so the patcher is not used.</summary>
        public OperationExecutor(
            IConnection<TData> connection,
            Func<IOperationResultBuilder<TData, TResult>> resultBuilder,
            Func<IResultPatcher<TData>> resultPatcher,
            IOperationStore operationStore,
            ExecutionStrategy strategy = ExecutionStrategy.NetworkOnly)
            : this(connection, resultBuilder, operationStore, strategy)
        {
        }

        public Task<IOperationResult<TResult>> ExecuteAsync(
            OperationRequest request,
            CancellationToken cancellationToken = default) =>
            ExecuteAsync(request, _strategy, cancellationToken);

        public IObservable<IOperationResult<TResult>> Watch(
            OperationRequest request,
            ExecutionStrategy? strategy = null) =>
            new DeferredObservable<IOperationResult<TResult>>(
                ct => ExecuteAsync(request, strategy ?? _strategy, ct));

        private async Task<IOperationResult<TResult>> ExecuteAsync(
            OperationRequest request,
            ExecutionStrategy strategy,
            CancellationToken cancellationToken)
        {
            ArgumentNullException.ThrowIfNull(request);

            if (strategy != ExecutionStrategy.NetworkOnly &&
                _operationStore.TryGet(request, out IOperationResult<TResult>? stored) &&
                stored is not null)
            {
                return stored;
            }

            Response<TData> response = await _connection.ExecuteAsync(request, cancellationToken).ConfigureAwait(false);
            IOperationResult<TResult> result = _resultBuilder().Build(response);

            if (result.Data is not null && result.Errors.Count == 0)
            {
                _operationStore.Set(request, result);
            }

            return result;
        }
    }

    public interface IOperationStore
    {
        void Set<TResultData>(OperationRequest request, IOperationResult<TResultData> result)
            where TResultData : class;

        bool TryGet<TResultData>(OperationRequest request, out IOperationResult<TResultData>? result)
            where TResultData : class;
    }

    /// <summary>
    /// Keeps the last result per operation and variables. A result read back after the entity
    /// store moved on is rebuilt from the current entity snapshot.
    /// </summary>
    public class OperationStore : IOperationStore
    {
        private readonly IEntityStore _entityStore;
        private readonly Dictionary<string, IOperationResult> _results = new(StringComparer.Ordinal);
        private readonly object _sync = new();

        public OperationStore(IEntityStore entityStore)
        {
            _entityStore = entityStore ?? throw new ArgumentNullException(nameof(entityStore));
        }

        public void Set<TResultData>(OperationRequest request, IOperationResult<TResultData> result)
            where TResultData : class
        {
            ArgumentNullException.ThrowIfNull(result);
            string key = JsonVariableWriter.CreateKey(request);

            lock (_sync)
            {
                _results[key] = result;
            }
        }

        public bool TryGet<TResultData>(OperationRequest request, out IOperationResult<TResultData>? result)
            where TResultData : class
        {
            string key = JsonVariableWriter.CreateKey(request);

            lock (_sync)
            {
                if (!_results.TryGetValue(key, out IOperationResult? stored) ||
                    stored is not IOperationResult<TResultData> typed)
                {
                    result = null;
                    return false;
                }

                IEntityStoreSnapshot snapshot = _entityStore.CurrentSnapshot;
                if (typed is OperationResult<TResultData> { DataInfo: { } info } full &&
                    info.Version != snapshot.Version)
                {
                    typed = full.WithSnapshot(snapshot);
                    _results[key] = typed;
                }

                result = typed;
                return true;
            }
        }
    }
}
