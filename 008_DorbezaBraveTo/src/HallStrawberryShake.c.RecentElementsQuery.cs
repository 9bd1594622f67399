/*
 * Builds and sends the RecentElements query, which takes a filter, a paging input, a locale and an
 * optional country code. ExecuteAsync and Watch both pass their arguments to the private
 * CreateRequest. That method formats each argument into a variables dictionary, using formatters
 * resolved once in the constructor. It then wraps the dictionary with the stored query document,
 * using the document hash as the request name. The executor either runs the request once or
 * returns an observable of results. Locale is the only argument rejected when null; a null filter,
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
    /// The RecentElements query.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class RecentElementsQuery :
        IRecentElementsQuery
        , global::StrawberryShake.IOperationRequestFactory
    {
        /// <summary>
        /// Receives every request this class builds. It is null-checked so that a missing executor
        /// fails at construction.
        /// </summary>
        private readonly global::StrawberryShake.IOperationExecutor<global::Dorbeza.BraveTo.IRecentElementsResult> _operationExecutor;
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _elementSearchFilterInputFormatter;
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _pagingInputFormatter;
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _stringFormatter;
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _countryCodeFormatter;

        public RecentElementsQuery(
            global::StrawberryShake.IOperationExecutor<global::Dorbeza.BraveTo.IRecentElementsResult> operationExecutor,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            _operationExecutor = operationExecutor ??
                throw new global::System.ArgumentNullException(nameof(operationExecutor));
            // Formatters are resolved by GraphQL type name once per instance and reused for every
            // request.
            _elementSearchFilterInputFormatter = serializerResolver.GetInputValueFormatter("ElementSearchFilterInput");
            _pagingInputFormatter = serializerResolver.GetInputValueFormatter("PagingInput");
            _stringFormatter = serializerResolver.GetInputValueFormatter("String");
            _countryCodeFormatter = serializerResolver.GetInputValueFormatter("CountryCode");
        }

        Type global::StrawberryShake.IOperationRequestFactory.ResultType => typeof(global::Dorbeza.BraveTo.IRecentElementsResult);

        /// <inheritdoc />
        public async Task<global::StrawberryShake.IOperationResult<global::Dorbeza.BraveTo.IRecentElementsResult>> ExecuteAsync(
            global::Dorbeza.BraveTo.ElementSearchFilterInput filter,
            global::Dorbeza.BraveTo.PagingInput paging,
            string locale,
            global::Dorbeza.BraveTo.CountryCode? country,
            CancellationToken cancellationToken = default)
        {
            // Because the method is async, a null locale rejected in CreateRequest faults the
            // returned Task instead of throwing at the call.
            var request = CreateRequest(
                filter,
                paging,
                locale,
                country);
            return await _operationExecutor.ExecuteAsync(
                request,
                cancellationToken)
            .ConfigureAwait(false);
        }

        /// <inheritdoc />
        public IObservable<global::StrawberryShake.IOperationResult<global::Dorbeza.BraveTo.IRecentElementsResult>> Watch(
            global::Dorbeza.BraveTo.ElementSearchFilterInput filter,
            global::Dorbeza.BraveTo.PagingInput paging,
            string locale,
            global::Dorbeza.BraveTo.CountryCode? country,
            ExecutionStrategy? strategy = default)
        {
            // The request is built before the observable is returned, so a null locale throws from
            // Watch itself.
            var request = CreateRequest(
                filter,
                paging,
                locale,
                country);
            return _operationExecutor.Watch(
                request,
                strategy);
        }

        private OperationRequest CreateRequest(
            global::Dorbeza.BraveTo.ElementSearchFilterInput? filter,
            global::Dorbeza.BraveTo.PagingInput paging,
            string locale,
            global::Dorbeza.BraveTo.CountryCode? country)
        {
            // All four keys are always present. Missing optional inputs are stored with null
            // values rather than left out.
            var variables = new Dictionary<string, object?>();
            variables.Add("filter", FormatFilter(filter));
            variables.Add("paging", FormatPaging(paging));
            variables.Add("locale", FormatLocale(locale));
            variables.Add("country", FormatCountry(country));
            return CreateRequest(variables);
        }

        /// <summary>
        /// Shared by both public paths and by the factory Create. The request carries no files and
        /// uses the default request strategy.
        /// </summary>
        private OperationRequest CreateRequest(IReadOnlyDictionary<string, object?> variables)
        {
            return new OperationRequest(
                name: RecentElementsQueryDocument.Instance.Hash.Value,
                operationName: "RecentElements",
                document: RecentElementsQueryDocument.Instance,
                variables: variables,
                files: default,
                requestStrategy: RequestStrategy.Default);
        }

        /// <summary>
        /// Null passes through as a null variable. Otherwise the whole filter object is handed to
        /// its input formatter.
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
        /// A null paging value is not rejected; it is sent as a null variable, just like a null
        /// filter.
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
        /// Null throws here, before any request is built.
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
        /// CountryCode? is checked with HasValue. An empty value becomes a null variable, and a set
        /// value goes to the CountryCode formatter.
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
        /// Builds a request from variables that are already formatted, which bypasses every null
        /// check and formatter above.
        /// </summary>
        OperationRequest global::StrawberryShake.IOperationRequestFactory.Create(IReadOnlyDictionary<string, object?> variables)
        {
            return CreateRequest(variables);
        }
    }
}
