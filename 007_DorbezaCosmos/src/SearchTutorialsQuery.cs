/*
 * Runs the SearchTutorials operation through a StrawberryShake operation executor. The four caller
 * arguments are each passed through an input formatter that was resolved by type name at
 * construction. They are collected into a variables dictionary, and that dictionary is wrapped in
 * an OperationRequest that carries the shared query document and its hash. ExecuteAsync awaits a
 * single result, while Watch returns an observable of results. Through IOperationRequestFactory,
 * the executor can also rebuild a request from variables that are already formatted, which skips
 * the formatting step.
 */
using System.Threading;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Serialization;
namespace Dorbeza.Cosmos
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "12.15.2.0")]
    public class SearchTutorialsQuery
        : global::Dorbeza.Cosmos.ISearchTutorialsQuery
        , global::StrawberryShake.IOperationRequestFactory
    {
        /// <summary>
        /// The executor that sends every request this class builds. It is typed to
        /// ISearchTutorialsResult, so results come back already shaped for this operation.
        /// </summary>
        private readonly global::StrawberryShake.IOperationExecutor<global::Dorbeza.Cosmos.ISearchTutorialsResult> _operationExecutor;
        /// <summary>
        /// Reports the result type to code that handles request factories generically. It must stay
        /// in step with the executor's type argument.
        /// </summary>
        global::System.Type global::StrawberryShake.IOperationRequestFactory.ResultType { get; } = typeof(global::Dorbeza.Cosmos.ISearchTutorialsResult);
        /// <summary>
        /// The formatters are looked up once and reused on every call. Each one converts one input
        /// type into the form that goes into the variables dictionary.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _tutorialFilterInputFormatter;
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _tutorialSearchOrderByInputFormatter;
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _pagingInputFormatter;
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _stringFormatter;

        public SearchTutorialsQuery(
            global::StrawberryShake.IOperationExecutor<global::Dorbeza.Cosmos.ISearchTutorialsResult> operationExecutor
            , global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            // Only the executor gets an explicit null check here. The resolver is used during
            // construction and is not kept afterwards.
            _operationExecutor = operationExecutor ?? throw new global::System.ArgumentNullException(nameof(operationExecutor));
            // The lookup strings are GraphQL type names and must match names the resolver knows.
            // Locale is a plain string, so it uses the built-in "String" formatter.
            _tutorialFilterInputFormatter = serializerResolver.GetInputValueFormatter("TutorialFilterInput");
            _tutorialSearchOrderByInputFormatter = serializerResolver.GetInputValueFormatter("TutorialSearchOrderByInput");
            _pagingInputFormatter = serializerResolver.GetInputValueFormatter("PagingInput");
            _stringFormatter = serializerResolver.GetInputValueFormatter("String");
        }

        /// <summary>
        /// Builds the request and then awaits the executor's single result. Cancellation goes only
        /// to the executor, because building the request is synchronous. ConfigureAwait(false)
        /// means the continuation does not resume on the caller's captured context.
        /// </summary>
        public async global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Dorbeza.Cosmos.ISearchTutorialsResult>> ExecuteAsync(global::Dorbeza.Cosmos.TutorialFilterInput filter, global::Dorbeza.Cosmos.TutorialSearchOrderByInput orderBy, global::Dorbeza.Cosmos.PagingInput paging, string locale, global::System.Threading.CancellationToken cancellationToken = default)
        {
            global::StrawberryShake.OperationRequest request = CreateRequest(filter, orderBy, paging, locale);

            return await _operationExecutor
                .ExecuteAsync(request, cancellationToken)
                .ConfigureAwait(false);
        }

        /// <summary>
        /// Uses the same request building as ExecuteAsync, but returns an observable instead of
        /// awaiting. Results arrive when subscribers attach. A null strategy is passed through
        /// unchanged, which leaves the choice of strategy to the executor.
        /// </summary>
        public global::System.IObservable<global::StrawberryShake.IOperationResult<global::Dorbeza.Cosmos.ISearchTutorialsResult>> Watch(global::Dorbeza.Cosmos.TutorialFilterInput filter, global::Dorbeza.Cosmos.TutorialSearchOrderByInput orderBy, global::Dorbeza.Cosmos.PagingInput paging, string locale, global::System.Nullable<global::StrawberryShake.ExecutionStrategy> strategy = default)
        {
            global::StrawberryShake.OperationRequest request = CreateRequest(filter, orderBy, paging, locale);

            return _operationExecutor.Watch(request, strategy);
        }

        private global::StrawberryShake.OperationRequest CreateRequest(global::Dorbeza.Cosmos.TutorialFilterInput filter, global::Dorbeza.Cosmos.TutorialSearchOrderByInput orderBy, global::Dorbeza.Cosmos.PagingInput paging, string locale)
        {
            // The keys must match the variable names declared in the SearchTutorials document.
            // Each key is added exactly once, so Add never meets a duplicate here.
            var variables = new global::System.Collections.Generic.Dictionary<string, object?>();

            variables.Add("filter", FormatFilter(filter));
            variables.Add("orderBy", FormatOrderBy(orderBy));
            variables.Add("paging", FormatPaging(paging));
            variables.Add("locale", FormatLocale(locale));

            // Hands off to the overload that takes a dictionary. Both this path and the
            // IOperationRequestFactory path therefore build the request the same way.
            return CreateRequest(variables);
        }

        private global::StrawberryShake.OperationRequest CreateRequest(global::System.Collections.Generic.IReadOnlyDictionary<string, object?> variables)
        {
            // The id is the precomputed hash of the shared document instance, so every request for
            // this operation carries the same id and name. Only the variables differ from one
            // request to the next.
            return new global::StrawberryShake.OperationRequest(
                id: global::Dorbeza.Cosmos.SearchTutorialsQueryDocument.Instance.Hash.Value,
                name: "SearchTutorials",
                document: global::Dorbeza.Cosmos.SearchTutorialsQueryDocument.Instance,
                variables: variables);
        }

        /// <summary>
        /// A null filter is returned as null without calling the formatter. The "filter" key is
        /// still added, with a null value, rather than left out. FormatOrderBy, FormatPaging and
        /// FormatLocale below follow the same rule.
        /// </summary>
        private object? FormatFilter(global::Dorbeza.Cosmos.TutorialFilterInput value)
        {
            if (value is null)
            {
                return value;
            }
#pragma warning disable CS8603 // Null reference assignment. It is save to ignore null reference assignment warnings here since the type does not match (e.g., struct vs class).

            // Reached only when the value is not null. The formatter's output is what gets
            // serialized into the request.
            return _tutorialFilterInputFormatter.Format(value);
#pragma warning restore CS8603
        }

        private object? FormatOrderBy(global::Dorbeza.Cosmos.TutorialSearchOrderByInput value)
        {
            if (value is null)
            {
                return value;
            }
#pragma warning disable CS8603 // Null reference assignment. It is save to ignore null reference assignment warnings here since the type does not match (e.g., struct vs class).

            // Same null short-circuit as FormatFilter, here using the order-by formatter.
            return _tutorialSearchOrderByInputFormatter.Format(value);
#pragma warning restore CS8603
        }

        private object? FormatPaging(global::Dorbeza.Cosmos.PagingInput value)
        {
            if (value is null)
            {
                return value;
            }
#pragma warning disable CS8603 // Null reference assignment. It is save to ignore null reference assignment warnings here since the type does not match (e.g., struct vs class).

            // Same null short-circuit, here using the paging formatter.
            return _pagingInputFormatter.Format(value);
#pragma warning restore CS8603
        }

        private object? FormatLocale(string value)
        {
            if (value is null)
            {
                return value;
            }
#pragma warning disable CS8603 // Null reference assignment. It is save to ignore null reference assignment warnings here since the type does not match (e.g., struct vs class).

            // Even a plain string goes through the "String" formatter, so every variable value is
            // shaped by a formatter the resolver supplies.
            return _stringFormatter.Format(value);
#pragma warning restore CS8603
        }

        /// <summary>
        /// The explicit interface member lets generic executor code rebuild a request from
        /// variables it already holds. The formatters are not applied again, so the dictionary must
        /// already contain formatted values.
        /// </summary>
        global::StrawberryShake.OperationRequest global::StrawberryShake.IOperationRequestFactory.Create(global::System.Collections.Generic.IReadOnlyDictionary<string, object?> variables) => CreateRequest(variables);
    }
}
