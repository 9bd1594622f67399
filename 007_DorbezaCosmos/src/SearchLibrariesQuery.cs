// The SearchLibraries query of the generated client (ISearchLibrariesQuery, registered in
// CosmosApiServiceCollectionExtensions): formats the variables and sends the SearchLibraries request
// through the operation executor (ExecuteAsync, Watch).
using System;
using System.Collections.Generic;
using StrawberryShake;

#nullable enable

namespace Dorbeza.Cosmos
{
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "12.15.2.0")]
    public class SearchLibrariesQuery
        : global::Dorbeza.Cosmos.ISearchLibrariesQuery
        , global::StrawberryShake.IOperationRequestFactory
    {
        private readonly global::StrawberryShake.IOperationExecutor<global::Dorbeza.Cosmos.ISearchLibrariesResult> _operationExecutor;
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _librariesFilterInputFormatter;
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _librariesSearchOrderByInputFormatter;
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _pagingInputFormatter;
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _stringFormatter;

        public SearchLibrariesQuery(
            global::StrawberryShake.IOperationExecutor<global::Dorbeza.Cosmos.ISearchLibrariesResult> operationExecutor,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            _operationExecutor = operationExecutor ??
                throw new global::System.ArgumentNullException(nameof(operationExecutor));
            _librariesFilterInputFormatter = serializerResolver.GetInputValueFormatter("LibrariesFilterInput");
            _librariesSearchOrderByInputFormatter = serializerResolver.GetInputValueFormatter("LibrariesSearchOrderByInput");
            _pagingInputFormatter = serializerResolver.GetInputValueFormatter("PagingInput");
            _stringFormatter = serializerResolver.GetInputValueFormatter("String");
        }

        Type global::StrawberryShake.IOperationRequestFactory.ResultType => typeof(global::Dorbeza.Cosmos.ISearchLibrariesResult);

        public async global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Dorbeza.Cosmos.ISearchLibrariesResult>> ExecuteAsync(
            global::Dorbeza.Cosmos.LibrariesFilterInput filter,
            global::Dorbeza.Cosmos.LibrariesSearchOrderByInput orderBy,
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

        public global::System.IObservable<global::StrawberryShake.IOperationResult<global::Dorbeza.Cosmos.ISearchLibrariesResult>> Watch(
            global::Dorbeza.Cosmos.LibrariesFilterInput filter,
            global::Dorbeza.Cosmos.LibrariesSearchOrderByInput orderBy,
            global::Dorbeza.Cosmos.PagingInput paging,
            string locale,
            global::System.Nullable<global::StrawberryShake.ExecutionStrategy> strategy = default)
        {
            var request = CreateRequest(filter, orderBy, paging, locale);

            return _operationExecutor.Watch(request, strategy);
        }

        private global::StrawberryShake.OperationRequest CreateRequest(
            global::Dorbeza.Cosmos.LibrariesFilterInput filter,
            global::Dorbeza.Cosmos.LibrariesSearchOrderByInput orderBy,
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
            return new global::StrawberryShake.OperationRequest(SearchLibrariesQueryDocument.Instance.Hash.Value, "SearchLibraries", SearchLibrariesQueryDocument.Instance, variables, null, global::StrawberryShake.RequestStrategy.Default);
        }

        private object? FormatFilter(
            global::Dorbeza.Cosmos.LibrariesFilterInput? value)
        {
            if (value is null)
            {
                return value;
            }

            return _librariesFilterInputFormatter.Format(value);
        }

        private object? FormatOrderBy(
            global::Dorbeza.Cosmos.LibrariesSearchOrderByInput? value)
        {
            if (value is null)
            {
                return value;
            }

            return _librariesSearchOrderByInputFormatter.Format(value);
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
