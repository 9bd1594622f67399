using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using StrawberryShake;
using Dorbeza.Cosmos;

namespace Dorbeza.Cosmos
{
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "12.15.2.0")]
    public class ElementsAlbumsQuery
        : global::Dorbeza.Cosmos.IElementsAlbumsQuery
        , global::StrawberryShake.IOperationRequestFactory
    {
        private readonly global::StrawberryShake.IOperationExecutor<global::Dorbeza.Cosmos.IElementsAlbumsResult> _operationExecutor;

        /// <summary>
        /// Initializes a new instance of <see cref="ElementsAlbumsQuery"/>.
        /// </summary>
        /// <param name="operationExecutor">
        /// The operation executor with which to execute the GraphQL operations.
        /// </param>
        /// <exception cref="System.ArgumentNullException">
        /// The parameter <see cref="operationExecutor"/> is null.
        /// </exception>
        public ElementsAlbumsQuery(
            global::StrawberryShake.IOperationExecutor<global::Dorbeza.Cosmos.IElementsAlbumsResult> operationExecutor)
        {
            _operationExecutor = operationExecutor ??
                throw new global::System.ArgumentNullException(nameof(operationExecutor));
        }

        Type global::StrawberryShake.IOperationRequestFactory.ResultType => typeof(global::Dorbeza.Cosmos.IElementsAlbumsResult);

        /// <summary>
        /// Executes the query <c>ElementsAlbums</c>.
        /// </summary>
        /// <param name="cancellationToken">
        /// The <see cref="global::System.Threading.CancellationToken"/> to cancel the operation.
        /// </param>
        /// <exception cref="System.OperationCanceledException">
        /// The <see cref="global::System.Threading.CancellationToken"/> was canceled.
        /// </exception>
        /// <exception cref="System.AggregateException">
        /// An error occured executing the operation.
        /// </exception>
        /// <returns>
        /// The response model of the query <c>ElementsAlbums</c>.
        /// </returns>
        public async global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Dorbeza.Cosmos.IElementsAlbumsResult>> ExecuteAsync(
            global::System.Threading.CancellationToken cancellationToken = default)
        {
            var request = CreateRequest();

            return await _operationExecutor.ExecuteAsync(
                request,
                cancellationToken)
                .ConfigureAwait(false);
        }

        /// <summary>
        /// Watches the query <c>ElementsAlbums</c>.
        /// </summary>
        /// <param name="strategy">
        /// The execution strategy for this query.
        /// </param>
        /// <returns>
        /// The response model stream of the query <c>ElementsAlbums</c>.
        /// </returns>
        public global::System.IObservable<global::StrawberryShake.IOperationResult<global::Dorbeza.Cosmos.IElementsAlbumsResult>> Watch(
            global::System.Nullable<global::StrawberryShake.ExecutionStrategy> strategy = default)
        {
            var request = CreateRequest();

            return _operationExecutor.Watch(request, strategy);
        }

        private global::StrawberryShake.OperationRequest CreateRequest()
        {
            return CreateRequest(null);
        }

        private global::StrawberryShake.OperationRequest CreateRequest(IReadOnlyDictionary<string, object?>? variables)
        {
            return new global::StrawberryShake.OperationRequest(ElementsAlbumsQueryDocument.Instance.Hash.Value, "ElementsAlbums", ElementsAlbumsQueryDocument.Instance, null, null, global::StrawberryShake.RequestStrategy.Default);
        }

        global::StrawberryShake.OperationRequest global::StrawberryShake.IOperationRequestFactory.Create(IReadOnlyDictionary<string, object?>? variables)
        {
            return CreateRequest();
        }
    }
}
