using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using StrawberryShake;
using Dorbeza.Cosmos;

namespace Dorbeza.Cosmos
{
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "12.15.2.0")]
    public class SearchEffectsQuery
        : global::Dorbeza.Cosmos.ISearchEffectsQuery
        , global::StrawberryShake.IOperationRequestFactory
    {
        private readonly global::StrawberryShake.IOperationExecutor<global::Dorbeza.Cosmos.ISearchEffectsResult> _operationExecutor;
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _effectFilterInputFormatter;
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _effectSearchOrderByInputFormatter;
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _pagingInputFormatter;
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _stringFormatter;

        /// <summary>
        /// Initializes a new instance of <see cref="SearchEffectsQuery"/>.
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
        public SearchEffectsQuery(
            global::StrawberryShake.IOperationExecutor<global::Dorbeza.Cosmos.ISearchEffectsResult> operationExecutor,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            _operationExecutor = operationExecutor ??
                throw new global::System.ArgumentNullException(nameof(operationExecutor));
            _effectFilterInputFormatter = serializerResolver.GetInputValueFormatter("EffectFilterInput");
            _effectSearchOrderByInputFormatter = serializerResolver.GetInputValueFormatter("EffectSearchOrderByInput");
            _pagingInputFormatter = serializerResolver.GetInputValueFormatter("PagingInput");
            _stringFormatter = serializerResolver.GetInputValueFormatter("String");
        }

        Type global::StrawberryShake.IOperationRequestFactory.ResultType => typeof(global::Dorbeza.Cosmos.ISearchEffectsResult);

        /// <summary>
        /// Executes the query <c>SearchEffects</c>.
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
        /// <param name="locale">
        /// The query parameter <c>$locale</c>.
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
        /// The response model of the query <c>SearchEffects</c>.
        /// </returns>
        public async global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Dorbeza.Cosmos.ISearchEffectsResult>> ExecuteAsync(
            global::Dorbeza.Cosmos.EffectFilterInput filter,
            global::Dorbeza.Cosmos.EffectSearchOrderByInput orderBy,
            global::Dorbeza.Cosmos.PagingInput paging,
            string locale,
            global::System.Threading.CancellationToken cancellationToken = default)
        {
            var request = CreateRequest(filter, orderBy, paging, locale);

            return await _operationExecutor.ExecuteAsync(
                request,
                cancellationToken)
                .ConfigureAwait(false);
        }

        /// <summary>
        /// Watches the query <c>SearchEffects</c>.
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
        /// <param name="locale">
        /// The query parameter <c>$locale</c>.
        /// </param>
        /// <param name="strategy">
        /// The execution strategy for this query.
        /// </param>
        /// <returns>
        /// The response model stream of the query <c>SearchEffects</c>.
        /// </returns>
        public global::System.IObservable<global::StrawberryShake.IOperationResult<global::Dorbeza.Cosmos.ISearchEffectsResult>> Watch(
            global::Dorbeza.Cosmos.EffectFilterInput filter,
            global::Dorbeza.Cosmos.EffectSearchOrderByInput orderBy,
            global::Dorbeza.Cosmos.PagingInput paging,
            string locale,
            global::System.Nullable<global::StrawberryShake.ExecutionStrategy> strategy = default)
        {
            var request = CreateRequest(filter, orderBy, paging, locale);

            return _operationExecutor.Watch(request, strategy);
        }

        private global::StrawberryShake.OperationRequest CreateRequest(
            global::Dorbeza.Cosmos.EffectFilterInput filter,
            global::Dorbeza.Cosmos.EffectSearchOrderByInput orderBy,
            global::Dorbeza.Cosmos.PagingInput paging,
            string locale)
        {
            var variables = new Dictionary<string, object?>();
            variables.Add("filter", FormatFilter(filter));
            variables.Add("orderBy", FormatOrderBy(orderBy));
            variables.Add("paging", FormatPaging(paging));
            variables.Add("locale", FormatLocale(locale));
            return CreateRequest(variables);
        }

        private global::StrawberryShake.OperationRequest CreateRequest(IReadOnlyDictionary<string, object?>? variables)
        {
            return new global::StrawberryShake.OperationRequest(SearchEffectsQueryDocument.Instance.Hash.Value, "SearchEffects", SearchEffectsQueryDocument.Instance, variables, null, global::StrawberryShake.RequestStrategy.Default);
        }

        private object? FormatFilter(
            global::Dorbeza.Cosmos.EffectFilterInput? value)
        {
            if (value is null)
            {
                return value;
            }

            return _effectFilterInputFormatter.Format(value);
        }

        private object? FormatOrderBy(
            global::Dorbeza.Cosmos.EffectSearchOrderByInput? value)
        {
            if (value is null)
            {
                return value;
            }

            return _effectSearchOrderByInputFormatter.Format(value);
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

        private object? FormatLocale(
            string? value)
        {
            if (value is null)
            {
                return value;
            }

            return _stringFormatter.Format(value);
        }

        global::StrawberryShake.OperationRequest global::StrawberryShake.IOperationRequestFactory.Create(IReadOnlyDictionary<string, object?>? variables)
        {
            return CreateRequest(variables);
        }
    }
}
