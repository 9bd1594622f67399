/*
 * Builds and sends the PartnerDetails GraphQL query, which takes one required partner id.
 * ExecuteAsync, which returns one awaited result, and Watch, which returns an observable stream,
 * both call CreateRequest(partnerId). That method formats the id with the String formatter into a
 * one-entry variables map and passes it to the overload that adds
 * PartnerDetailsQueryDocument.Instance and that document's hash as the request id. The explicit
 * IOperationRequestFactory members let other code rebuild a request from an already formatted
 * variables map.
 */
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
    public partial class PartnerDetailsQuery
        : IPartnerDetailsQuery
        , IOperationRequestFactory
    {
        private readonly IOperationExecutor<IPartnerDetailsResult> _operationExecutor;
        private readonly IInputValueFormatter _stringFormatter;

        /// <summary>
        /// Initializes a new instance of the <see cref="PartnerDetailsQuery"/> class.
        /// </summary>
        /// <param name="operationExecutor">
        /// The operation executor that is responsible to execute the GraphQL operations.
        /// </param>
        /// <param name="serializerResolver">
        /// The serializer resolver to resolve input value formatters.
        /// </param>
        public PartnerDetailsQuery(
            IOperationExecutor<IPartnerDetailsResult> operationExecutor,
            ISerializerResolver serializerResolver)
        {
            // A null executor fails here with ArgumentNullException instead of at the first
            // request. serializerResolver has no such check, so a null resolver fails on the next
            // line with NullReferenceException.
            _operationExecutor = operationExecutor ?? 
                throw new ArgumentNullException(nameof(operationExecutor));
            // The formatter is looked up once by its scalar name, and every request reuses it.
            _stringFormatter =
                serializerResolver.GetInputValueFormatter("String");
        }

        /// <summary>
        /// Lets code that holds only IOperationRequestFactory learn the result type that Create's
        /// requests produce.
        /// </summary>
        Type IOperationRequestFactory.ResultType => typeof(IPartnerDetailsResult);

        /// <summary>
        /// <![CDATA[
        /// query PartnerDetails($partnerId: String!) {
        ///   partner(id: $partnerId) {
        ///     __typename
        ///     logoUrl
        ///     name
        ///     description
        ///   }
        /// }
        /// ]]>
        /// </summary>
        public async Task<IOperationResult<IPartnerDetailsResult>> ExecuteAsync(
            string partnerId,
            CancellationToken cancellationToken = default)
        {
            OperationRequest request =
                CreateRequest(partnerId);

            // ConfigureAwait(false) allows the continuation to resume on any thread instead of the
            // caller's synchronization context.
            return await _operationExecutor
                .ExecuteAsync(request, cancellationToken)
                .ConfigureAwait(false);
        }

        /// <summary>
        /// <![CDATA[
        /// query PartnerDetails($partnerId: String!) {
        ///   partner(id: $partnerId) {
        ///     __typename
        ///     logoUrl
        ///     name
        ///     description
        ///   }
        /// }
        /// ]]>
        /// </summary>
        public IObservable<IOperationResult<IPartnerDetailsResult>> Watch(
            string partnerId,
            ExecutionStrategy? strategy = null)
        {
            // The request is built before the observable exists, so a null partnerId throws here,
            // before Watch returns.
            OperationRequest request =
                CreateRequest(partnerId);
            
            return _operationExecutor.Watch(request, strategy);
        }

        private OperationRequest CreateRequest(
            string partnerId)
        {
            var variables = new Dictionary<string, object>();
            // A null id throws inside FormatPartnerId, so the map never holds a missing partnerId
            // for the query's non-null String! variable.
            variables.Add("partnerId", FormatPartnerId(partnerId));

            return CreateRequest(variables);
        }

        /// <summary>
        /// Both public calls and IOperationRequestFactory.Create use this overload, so every
        /// request uses RequestStrategy.Default.
        /// </summary>
        private OperationRequest CreateRequest(
            IReadOnlyDictionary<string, object> variables) =>
            new OperationRequest(
                id: PartnerDetailsQueryDocument.Instance.Hash.Value,
                name: "PartnerDetails",
                document: PartnerDetailsQueryDocument.Instance,
                variables: variables,
                strategy: RequestStrategy.Default);
        /// <summary>
        /// For an id such as "p1", the result is whatever the String formatter returns for "p1". A
        /// null id throws, and the exception names the parameter value rather than partnerId.
        /// </summary>
        private object? FormatPartnerId(
            string value) =>
            value is null ?
                throw new ArgumentNullException(nameof(value)) :
                    _stringFormatter.Format(value);

        /// <summary>
        /// Creates a new <see cref="OperationRequest"/> for the operation <c>PartnerDetails</c>.
        /// </summary>
        OperationRequest IOperationRequestFactory.Create(
            IReadOnlyDictionary<string, object> variables) =>
            CreateRequest(variables);
    }
}
