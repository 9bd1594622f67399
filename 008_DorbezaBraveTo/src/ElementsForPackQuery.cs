using System;
using System.Threading;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Serialization;

namespace Dorbeza.BraveTo
{
    /// <summary>
    /// auto generated
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public partial class ElementsForPackQuery
        : IElementsForPackQuery
        , IOperationRequestFactory
    {
        private readonly IOperationExecutor<IElementsForPackResult> _operationExecutor;
        private readonly IInputValueFormatter _stringFormatter;
        /// <summary>
        /// Resolved once in the constructor by the GraphQL type name, so every request reuses the
        /// same formatter instead of looking it up per call.
        /// </summary>
        private readonly IInputValueFormatter _pagingInputFormatter;

        /// <summary>
        /// Initializes a new instance of the <see cref="ElementsForPackQuery"/> class.
        /// </summary>
        /// <param name="operationExecutor">
        /// The operation executor that is responsible to execute the GraphQL operations.
        /// </param>
        /// <param name="serializerResolver">
        /// The serializer resolver to resolve input value formatters.
        /// </param>
        public ElementsForPackQuery(
            IOperationExecutor<IElementsForPackResult> operationExecutor,
            ISerializerResolver serializerResolver)
        {
            // A missing executor fails here at construction rather than later on the first
            // ExecuteAsync or Watch call.
            _operationExecutor = operationExecutor ?? 
                throw new ArgumentNullException(nameof(operationExecutor));
            _stringFormatter =
                serializerResolver.GetInputValueFormatter("String");
            _pagingInputFormatter =
                serializerResolver.GetInputValueFormatter("PagingInput");
        }

        /// <summary>
        /// Lets the client runtime match this factory to the result type it produces when it
        /// rebuilds a request from stored variables.
        /// </summary>
        Type IOperationRequestFactory.ResultType => typeof(IElementsForPackResult);

        /// <summary>
        /// <![CDATA[
        /// query ElementsForPack($packId: String! $paging: PagingInput) {
        ///   packBlob(packId: $packId) {
        ///     __typename
        ///     elements(paging: $paging) {
        ///       __typename
        ///       hasNextPage
        ///       results {
        ///         __typename
        ///         id
        ///         name
        ///         type
        ///         produceType
        ///         urlFriendlyName
        ///         urlFriendlyResourceTypePath
        ///         urlFriendlyPathFragment
        ///       }
        ///     }
        ///   }
        /// }
        /// ]]>
        /// </summary>
        public async Task<IOperationResult<IElementsForPackResult>> ExecuteAsync(
            string packId,
            PagingInput paging,
            CancellationToken cancellationToken = default)
        {
            // The request is built before anything is sent, so formatting problems surface before
            // the executor runs.
            OperationRequest request =
                CreateRequest(packId, paging);

            return await _operationExecutor
                .ExecuteAsync(request, cancellationToken)
                .ConfigureAwait(false);
        }

        /// <summary>
        /// <![CDATA[
        /// query ElementsForPack($packId: String! $paging: PagingInput) {
        ///   packBlob(packId: $packId) {
        ///     __typename
        ///     elements(paging: $paging) {
        ///       __typename
        ///       hasNextPage
        ///       results {
        ///         __typename
        ///         id
        ///         name
        ///         type
        ///         produceType
        ///         urlFriendlyName
        ///         urlFriendlyResourceTypePath
        ///         urlFriendlyPathFragment
        ///       }
        ///     }
        ///   }
        /// }
        /// ]]>
        /// </summary>
        public IObservable<IOperationResult<IElementsForPackResult>> Watch(
            string packId,
            PagingInput paging,
            ExecutionStrategy? strategy = null)
        {
            // Watch builds the same request as ExecuteAsync, so both paths send identical
            // variables for the same arguments.
            OperationRequest request =
                CreateRequest(packId, paging);
            
            return _operationExecutor.Watch(request, strategy);
        }

        private OperationRequest CreateRequest(
            string packId,
            PagingInput paging)
        {
            // Both keys are always added, even when a value is null, so the variables map has the
            // same shape on every call.
            var variables = new Dictionary<string, object>();
            variables.Add("packId", FormatPackId(packId));
            variables.Add("paging", FormatPaging(paging));

            return CreateRequest(variables);
        }

        /// <summary>
        /// The document hash doubles as the request id, so it changes whenever the query text
        /// changes.
        /// </summary>
        private OperationRequest CreateRequest(
            IReadOnlyDictionary<string, object> variables) =>
            new OperationRequest(
                id: ElementsForPackQueryDocument.Instance.Hash.Value,
                name: "ElementsForPack",
                document: ElementsForPackQueryDocument.Instance,
                variables: variables,
                strategy: RequestStrategy.Default);
        /// <summary>
        /// packId is declared non-null in the query, yet a null here is passed through instead of
        /// rejected, so the server decides what happens.
        /// </summary>
        private object? FormatPackId(
            string value) =>
            value is null ? value : 
                _stringFormatter.Format(value);

        /// <summary>
        /// A null paging is sent as null, which the query allows because PagingInput has no "!" in
        /// its declaration.
        /// </summary>
        private object? FormatPaging(
            PagingInput value) =>
            value is null ? value : 
                _pagingInputFormatter.Format(value);

        /// <summary>
        /// Creates a new <see cref="OperationRequest"/> for the operation <c>ElementsForPack</c>.
        /// </summary>
        OperationRequest IOperationRequestFactory.Create(
            IReadOnlyDictionary<string, object> variables) =>
            CreateRequest(variables);
    }
}
