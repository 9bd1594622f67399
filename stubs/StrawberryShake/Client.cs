// Stand-in for the StrawberryShake client runtime (not served): the store accessor and client
// builder the generated DI extensions return, written from the generated code and its callers.
using Microsoft.Extensions.DependencyInjection;

namespace StrawberryShake
{
    public interface IStoreAccessor
    {
        IOperationStore OperationStore { get; }

        IEntityStore EntityStore { get; }

        IEntityIdSerializer EntityIdSerializer { get; }
    }

    /// <summary>Gives access to a client's operation and entity stores.</summary>
    public abstract class StoreAccessor : IStoreAccessor
    {
        protected StoreAccessor(
            IOperationStore operationStore,
            IEntityStore entityStore,
            IEntityIdSerializer entityIdSerializer,
            IEnumerable<IOperationRequestFactory> requestFactories,
            IEnumerable<IOperationResultDataFactory> resultDataFactories)
        {
            OperationStore = operationStore ?? throw new ArgumentNullException(nameof(operationStore));
            EntityStore = entityStore ?? throw new ArgumentNullException(nameof(entityStore));
            EntityIdSerializer = entityIdSerializer ?? throw new ArgumentNullException(nameof(entityIdSerializer));
            RequestFactories = requestFactories?.ToArray() ?? throw new ArgumentNullException(nameof(requestFactories));
            ResultDataFactories = resultDataFactories?.ToArray() ?? throw new ArgumentNullException(nameof(resultDataFactories));
        }

        public IOperationStore OperationStore { get; }

        public IEntityStore EntityStore { get; }

        public IEntityIdSerializer EntityIdSerializer { get; }

        public IReadOnlyList<IOperationRequestFactory> RequestFactories { get; }

        public IReadOnlyList<IOperationResultDataFactory> ResultDataFactories { get; }
    }

    public interface IClientBuilder<out T> where T : IStoreAccessor
    {
        string ClientName { get; }

        /// <summary>The app's service collection.</summary>
        IServiceCollection Services { get; }

        /// <summary>The client's own service collection, built on first use.</summary>
        IServiceCollection ClientServices { get; }
    }

    public class ClientBuilder<T> : IClientBuilder<T> where T : IStoreAccessor
    {
        public ClientBuilder(string clientName, IServiceCollection services, IServiceCollection clientServices)
        {
            ClientName = clientName ?? throw new ArgumentNullException(nameof(clientName));
            Services = services ?? throw new ArgumentNullException(nameof(services));
            ClientServices = clientServices ?? throw new ArgumentNullException(nameof(clientServices));
        }

        public string ClientName { get; }

        public IServiceCollection Services { get; }

        public IServiceCollection ClientServices { get; }
    }
}
