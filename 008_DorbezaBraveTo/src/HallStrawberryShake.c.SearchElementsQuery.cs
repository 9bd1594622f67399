/*
 * Builds and sends the SearchElements query, which takes a filter, an ordering, a paging input, a
 * locale and an optional country code. ExecuteAsync and Watch both pass their arguments to the
 * private CreateRequest. That method formats each argument into a variables dictionary, using
 * formatters resolved once in the constructor. It then wraps the dictionary with the stored query
 * document, named by that document's hash. The executor either runs the request once or returns an
 * observable of results. Locale is the only argument rejected when null; a null filter, orderBy,
 * paging or country is sent as a null variable.
 */
#nullable enable

using System;
using System.Threading.Tasks;
using System.Threading;
using System.Collections.Generic;
using StrawberryShake;
using StrawberryShake.Serialization;

namespace Dorbeza.BraveTo
{
    /// <summary>
    /// The SearchElements query.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class SearchElementsQuery :
        ISearchElementsQuery
        , global::StrawberryShake.IOperationRequestFactory
    {
        /// <summary>
        /// Receives every request this class builds. It is null-checked so that a missing executor
        /// fails at construction.
        /// </summary>
        private readonly global::StrawberryShake.IOperationExecutor<global::Dorbeza.BraveTo.ISearchElementsResult> _operationExecutor;
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _elementSearchFilterInputFormatter;
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _elementSearchOrderByInputFormatter;
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _pagingInputFormatter;
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _stringFormatter;
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _countryCodeFormatter;

        /// <summary>
        /// Resolves five input formatters, one per GraphQL input type used by the query's
        /// variables, and keeps them for the object's lifetime.
        /// </summary>
        public SearchElementsQuery(
            global::StrawberryShake.IOperationExecutor<global::Dorbeza.BraveTo.ISearchElementsResult> operationExecutor,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            _operationExecutor = operationExecutor ??
                throw new global::System.ArgumentNullException(nameof(operationExecutor));
            // Each lookup uses the GraphQL type name. The filter and orderBy formatters serialize
            // whole input objects rather than single scalars.
            _elementSearchFilterInputFormatter = serializerResolver.GetInputValueFormatter("ElementSearchFilterInput");
            _elementSearchOrderByInputFormatter = serializerResolver.GetInputValueFormatter("ElementSearchOrderByInput");
            _pagingInputFormatter = serializerResolver.GetInputValueFormatter("PagingInput");
            _stringFormatter = serializerResolver.GetInputValueFormatter("String");
            _countryCodeFormatter = serializerResolver.GetInputValueFormatter("CountryCode");
        }

        Type global::StrawberryShake.IOperationRequestFactory.ResultType => typeof(global::Dorbeza.BraveTo.ISearchElementsResult);

        /// <inheritdoc />
        public async Task<global::StrawberryShake.IOperationResult<global::Dorbeza.BraveTo.ISearchElementsResult>> ExecuteAsync(
            global::Dorbeza.BraveTo.ElementSearchFilterInput filter,
            global::Dorbeza.BraveTo.ElementSearchOrderByInput orderBy,
            global::Dorbeza.BraveTo.PagingInput paging,
            string locale,
            global::Dorbeza.BraveTo.CountryCode? country,
            CancellationToken cancellationToken = default)
        {
            // Because the method is async, a null locale rejected during CreateRequest faults the
            // returned Task rather than throwing at the call site.
            var request = CreateRequest(
                filter,
                orderBy,
                paging,
                locale,
                country);
            // ConfigureAwait(false) keeps the continuation off the caller's synchronization
            // context.
            return await _operationExecutor.ExecuteAsync(
                request,
                cancellationToken)
            .ConfigureAwait(false);
        }

        /// <inheritdoc />
        public IObservable<global::StrawberryShake.IOperationResult<global::Dorbeza.BraveTo.ISearchElementsResult>> Watch(
            global::Dorbeza.BraveTo.ElementSearchFilterInput filter,
            global::Dorbeza.BraveTo.ElementSearchOrderByInput orderBy,
            global::Dorbeza.BraveTo.PagingInput paging,
            string locale,
            global::Dorbeza.BraveTo.CountryCode? country,
            ExecutionStrategy? strategy = default)
        {
            // The request is built eagerly, so a null locale throws from Watch before any
            // subscriber exists.
            var request = CreateRequest(
                filter,
                orderBy,
                paging,
                locale,
                country);
            // A null strategy is passed on unchanged, which leaves the choice to the executor.
            return _operationExecutor.Watch(
                request,
                strategy);
        }

        private OperationRequest CreateRequest(
            global::Dorbeza.BraveTo.ElementSearchFilterInput? filter,
            global::Dorbeza.BraveTo.ElementSearchOrderByInput orderBy,
            global::Dorbeza.BraveTo.PagingInput paging,
            string locale,
            global::Dorbeza.BraveTo.CountryCode? country)
        {
            // All five keys are always added, in the same order, with null for any optional input
            // that is absent.
            var variables = new Dictionary<string, object?>();
            variables.Add("filter", FormatFilter(filter));
            variables.Add("orderBy", FormatOrderBy(orderBy));
            variables.Add("paging", FormatPaging(paging));
            variables.Add("locale", FormatLocale(locale));
            variables.Add("country", FormatCountry(country));
            return CreateRequest(variables);
        }

        /// <summary>
        /// Shared by both public paths and by the factory Create. There are no files, and the
        /// default request strategy is used.
        /// </summary>
        private OperationRequest CreateRequest(IReadOnlyDictionary<string, object?> variables)
        {
            return new OperationRequest(
                name: SearchElementsQueryDocument.Instance.Hash.Value,
                operationName: "SearchElements",
                document: SearchElementsQueryDocument.Instance,
                variables: variables,
                files: default,
                requestStrategy: RequestStrategy.Default);
        }

        /// <summary>
        /// A null filter is sent as a null variable. Otherwise the filter object goes to its input
        /// formatter.
        /// </summary>
        private object? FormatFilter(global::Dorbeza.BraveTo.ElementSearchFilterInput? value)
        {
            if (value == null)
            {
                return value;
            }

            return _elementSearchFilterInputFormatter.Format(value);
        }

        /// <summary>
        /// A null orderBy is not rejected; it is sent as a null variable.
        /// </summary>
        private object? FormatOrderBy(global::Dorbeza.BraveTo.ElementSearchOrderByInput value)
        {
            if (value == null)
            {
                return value;
            }

            return _elementSearchOrderByInputFormatter.Format(value);
        }

        /// <summary>
        /// A null paging value is passed through as null as well.
        /// </summary>
        private object? FormatPaging(global::Dorbeza.BraveTo.PagingInput value)
        {
            if (value == null)
            {
                return value;
            }

            return _pagingInputFormatter.Format(value);
        }

        /// <summary>
        /// Null throws here, so no request is built without a locale.
        /// </summary>
        private object? FormatLocale(string value)
        {
            if (value == null)
            {
                throw new ArgumentNullException(nameof(value));
            }

            return _stringFormatter.Format(value);
        }

        /// <summary>
        /// An empty CountryCode? becomes a null variable. A set value is handed to the CountryCode
        /// formatter.
        /// </summary>
        private object? FormatCountry(global::Dorbeza.BraveTo.CountryCode? value)
        {
            if (!value.HasValue)
            {
                return value;
            }

            return _countryCodeFormatter.Format(value);
        }

        /// <summary>
        /// Builds a request from variables that are already formatted, which bypasses every
        /// formatter and null check above.
        /// </summary>
        OperationRequest global::StrawberryShake.IOperationRequestFactory.Create(IReadOnlyDictionary<string, object?> variables)
        {
            return CreateRequest(variables);
        }
    }
}
