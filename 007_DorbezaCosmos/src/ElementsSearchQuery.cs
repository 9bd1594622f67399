using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using StrawberryShake;
using Dorbeza.Cosmos;

namespace Dorbeza.Cosmos
{
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "12.15.2.0")]
    public class ElementsSearchQuery
        : global::Dorbeza.Cosmos.IElementsSearchQuery
        , global::StrawberryShake.IOperationRequestFactory
    {
        private readonly global::StrawberryShake.IOperationExecutor<global::Dorbeza.Cosmos.IElementsSearchResult> _operationExecutor;
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _elementFilterInputFormatter;
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _elementSearchOrderByInputFormatter;
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _pagingInputFormatter;

        /// <summary>
        /// Initializes a new instance of <see cref="ElementsSearchQuery"/>.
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
        public ElementsSearchQuery(
            global::StrawberryShake.IOperationExecutor<global::Dorbeza.Cosmos.IElementsSearchResult> operationExecutor,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            _operationExecutor = operationExecutor ??
                throw new global::System.ArgumentNullException(nameof(operationExecutor));
            _elementFilterInputFormatter = serializerResolver.GetInputValueFormatter("ElementFilterInput");
            _elementSearchOrderByInputFormatter = serializerResolver.GetInputValueFormatter("ElementSearchOrderByInput");
            _pagingInputFormatter = serializerResolver.GetInputValueFormatter("PagingInput");
        }

        Type global::StrawberryShake.IOperationRequestFactory.ResultType => typeof(global::Dorbeza.Cosmos.IElementsSearchResult);

        /// <summary>
        /// Executes the query <c>ElementsSearch</c>.
        /// </summary>
        /// <param name="filter">
        /// The query parameter <c>$filter</c>.
        /// </param>
        /// <param name="orderBy">
        /// The query parameter <c>$orderBy</c>.
        /// </param>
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
        /// The response model of the query <c>ElementsSearch</c>.
        /// </returns>
        public async global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Dorbeza.Cosmos.IElementsSearchResult>> ExecuteAsync(
            global::Dorbeza.Cosmos.ElementFilterInput filter,
            global::Dorbeza.Cosmos.ElementSearchOrderByInput orderBy,
            global::Dorbeza.Cosmos.PagingInput paging,
            global::System.Threading.CancellationToken cancellationToken = default)
        {
            var request = CreateRequest(filter, orderBy, paging);

            return await _operationExecutor.ExecuteAsync(
                request,
                cancellationToken)
                .ConfigureAwait(false);
        }

        /// <summary>
        /// Watches the query <c>ElementsSearch</c>.
        /// </summary>
        /// <param name="filter">
        /// The query parameter <c>$filter</c>.
        /// </param>
        /// <param name="orderBy">
        /// The query parameter <c>$orderBy</c>.
        /// </param>
        /// <param name="paging">
        /// The query parameter <c>$paging</c>.
        /// </param>
        /// <param name="strategy">
        /// The execution strategy for this query.
        /// </param>
        /// <returns>
        /// The response model stream of the query <c>ElementsSearch</c>.
        /// </returns>
        public global::System.IObservable<global::StrawberryShake.IOperationResult<global::Dorbeza.Cosmos.IElementsSearchResult>> Watch(
            global::Dorbeza.Cosmos.ElementFilterInput filter,
            global::Dorbeza.Cosmos.ElementSearchOrderByInput orderBy,
            global::Dorbeza.Cosmos.PagingInput paging,
            global::System.Nullable<global::StrawberryShake.ExecutionStrategy> strategy = default)
        {
            var request = CreateRequest(filter, orderBy, paging);

            return _operationExecutor.Watch(request, strategy);
        }

        private global::StrawberryShake.OperationRequest CreateRequest(
            global::Dorbeza.Cosmos.ElementFilterInput filter,
            global::Dorbeza.Cosmos.ElementSearchOrderByInput orderBy,
            global::Dorbeza.Cosmos.PagingInput paging)
        {
            var variables = new Dictionary<string, object?>();
            variables.Add("filter", FormatFilter(filter));
            variables.Add("orderBy", FormatOrderBy(orderBy));
            variables.Add("paging", FormatPaging(paging));
            return CreateRequest(variables);
        }

        private global::StrawberryShake.OperationRequest CreateRequest(IReadOnlyDictionary<string, object?>? variables)
        {
            return new global::StrawberryShake.OperationRequest(ElementsSearchQueryDocument.Instance.Hash.Value, "ElementsSearch", ElementsSearchQueryDocument.Instance, variables, null, global::StrawberryShake.RequestStrategy.Default);
        }

        private object? FormatFilter(
            global::Dorbeza.Cosmos.ElementFilterInput? value)
        {
            if (value is null)
            {
                return value;
            }

            return _elementFilterInputFormatter.Format(value);
        }

        private object? FormatOrderBy(
            global::Dorbeza.Cosmos.ElementSearchOrderByInput? value)
        {
            if (value is null)
            {
                return value;
            }

            return _elementSearchOrderByInputFormatter.Format(value);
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
