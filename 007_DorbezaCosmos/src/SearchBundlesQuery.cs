// The SearchBundles query of the generated client (ISearchBundlesQuery, registered in
// CosmosApiServiceCollectionExtensions): formats the variables and sends the SearchBundles request
// through the operation executor (ExecuteAsync, Watch).
using System;
using System.Collections.Generic;
using StrawberryShake;

#nullable enable

namespace Dorbeza.Cosmos
{
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "12.15.2.0")]
    public class SearchBundlesQuery
        : global::Dorbeza.Cosmos.ISearchBundlesQuery
        , global::StrawberryShake.IOperationRequestFactory
    {
        private readonly global::StrawberryShake.IOperationExecutor<global::Dorbeza.Cosmos.ISearchBundlesResult> _operationExecutor;
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _bundleFilterInputFormatter;
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _bundleSearchOrderByInputFormatter;
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _pagingInputFormatter;
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _stringFormatter;

        public SearchBundlesQuery(
            global::StrawberryShake.IOperationExecutor<global::Dorbeza.Cosmos.ISearchBundlesResult> operationExecutor,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            _operationExecutor = operationExecutor ??
                throw new global::System.ArgumentNullException(nameof(operationExecutor));
            _bundleFilterInputFormatter = serializerResolver.GetInputValueFormatter("BundleFilterInput");
            _bundleSearchOrderByInputFormatter = serializerResolver.GetInputValueFormatter("BundleSearchOrderByInput");
            _pagingInputFormatter = serializerResolver.GetInputValueFormatter("PagingInput");
            _stringFormatter = serializerResolver.GetInputValueFormatter("String");
        }

        Type global::StrawberryShake.IOperationRequestFactory.ResultType => typeof(global::Dorbeza.Cosmos.ISearchBundlesResult);

        public async global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Dorbeza.Cosmos.ISearchBundlesResult>> ExecuteAsync(
            global::Dorbeza.Cosmos.BundleFilterInput filter,
            global::Dorbeza.Cosmos.BundleSearchOrderByInput orderBy,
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

        public global::System.IObservable<global::StrawberryShake.IOperationResult<global::Dorbeza.Cosmos.ISearchBundlesResult>> Watch(
            global::Dorbeza.Cosmos.BundleFilterInput filter,
            global::Dorbeza.Cosmos.BundleSearchOrderByInput orderBy,
            global::Dorbeza.Cosmos.PagingInput paging,
            string locale,
            global::System.Nullable<global::StrawberryShake.ExecutionStrategy> strategy = default)
        {
            var request = CreateRequest(filter, orderBy, paging, locale);

            return _operationExecutor.Watch(request, strategy);
        }

        private global::StrawberryShake.OperationRequest CreateRequest(
            global::Dorbeza.Cosmos.BundleFilterInput filter,
            global::Dorbeza.Cosmos.BundleSearchOrderByInput orderBy,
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
            return new global::StrawberryShake.OperationRequest(SearchBundlesQueryDocument.Instance.Hash.Value, "SearchBundles", SearchBundlesQueryDocument.Instance, variables, null, global::StrawberryShake.RequestStrategy.Default);
        }

        private object? FormatFilter(
            global::Dorbeza.Cosmos.BundleFilterInput? value)
        {
            if (value is null)
            {
                return value;
            }

            return _bundleFilterInputFormatter.Format(value);
        }

        private object? FormatOrderBy(
            global::Dorbeza.Cosmos.BundleSearchOrderByInput? value)
        {
            if (value is null)
            {
                return value;
            }

            return _bundleSearchOrderByInputFormatter.Format(value);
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
