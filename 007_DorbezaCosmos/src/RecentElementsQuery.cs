using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using StrawberryShake;
using Dorbeza.Cosmos;

namespace Dorbeza.Cosmos
{
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "12.15.2.0")]
    public class RecentElementsQuery
        : global::Dorbeza.Cosmos.IRecentElementsQuery
        , global::StrawberryShake.IOperationRequestFactory
    {
        private readonly global::StrawberryShake.IOperationExecutor<global::Dorbeza.Cosmos.IRecentElementsResult> _operationExecutor;
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _pagingInputFormatter;

        /// <summary>
        /// Initializes a new instance of <see cref="RecentElementsQuery"/>.
        /// </summary>
        /// <param name="operationExecutor">
        /// The operation executor with which to execute the GraphQL operations.
        /// </param>
        /// <param name="serializerResolver">
        /// The serializer to serialize and deserialize input and result data.
        /// </param>
        /// <exception cref="System.ArgumentNullException">
        /// The parameter <see cref="operationExecutor"/> is null.
        /// </exception>
        public RecentElementsQuery(
            global::StrawberryShake.IOperationExecutor<global::Dorbeza.Cosmos.IRecentElementsResult> operationExecutor,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            _operationExecutor = operationExecutor ??
                throw new global::System.ArgumentNullException(nameof(operationExecutor));
            _pagingInputFormatter = serializerResolver.GetInputValueFormatter("PagingInput");
        }

        Type global::StrawberryShake.IOperationRequestFactory.ResultType => typeof(global::Dorbeza.Cosmos.IRecentElementsResult);

        /// <summary>
        /// Executes the query <c>RecentElements</c>.
        /// </summary>
        /// <param name="paging">
        /// The query parameter <c>$paging</c>.
        /// </param>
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
        /// The response model of the query <c>RecentElements</c>.
        /// </returns>
        public async global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Dorbeza.Cosmos.IRecentElementsResult>> ExecuteAsync(
            global::Dorbeza.Cosmos.PagingInput paging,
            global::System.Threading.CancellationToken cancellationToken = default)
        {
            var request = CreateRequest(paging);

            return await _operationExecutor.ExecuteAsync(
                request,
                cancellationToken)
                .ConfigureAwait(false);
        }

        /// <summary>
        /// Watches the query <c>RecentElements</c>.
        /// </summary>
        /// <param name="paging">
        /// The query parameter <c>$paging</c>.
        /// </param>
        /// <param name="strategy">
        /// The execution strategy for this query.
        /// </param>
        /// <returns>
        /// The response model stream of the query <c>RecentElements</c>.
        /// </returns>
        public global::System.IObservable<global::StrawberryShake.IOperationResult<global::Dorbeza.Cosmos.IRecentElementsResult>> Watch(
            global::Dorbeza.Cosmos.PagingInput paging,
            global::System.Nullable<global::StrawberryShake.ExecutionStrategy> strategy = default)
        {
            var request = CreateRequest(paging);

            return _operationExecutor.Watch(request, strategy);
        }

        private global::StrawberryShake.OperationRequest CreateRequest(
            global::Dorbeza.Cosmos.PagingInput paging)
        {
            var variables = new Dictionary<string, object?>();
            variables.Add("paging", FormatPaging(paging));
            return CreateRequest(variables);
        }

        private global::StrawberryShake.OperationRequest CreateRequest(IReadOnlyDictionary<string, object?>? variables)
        {
            return new global::StrawberryShake.OperationRequest(RecentElementsQueryDocument.Instance.Hash.Value, "RecentElements", RecentElementsQueryDocument.Instance, variables, null, global::StrawberryShake.RequestStrategy.Default);
        }

        private object? FormatPaging(
            global::Dorbeza.Cosmos.PagingInput? value)
        {
            if (value is null)
            {
                return value;
            }

            return _pagingInputFormatter.Format(value);
        }

        global::StrawberryShake.OperationRequest global::StrawberryShake.IOperationRequestFactory.Create(IReadOnlyDictionary<string, object?>? variables)
        {
            return CreateRequest(variables);
        }
    }
}
