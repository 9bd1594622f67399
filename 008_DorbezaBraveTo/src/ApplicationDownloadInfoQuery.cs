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
    public partial class ApplicationDownloadInfoQuery
        : IApplicationDownloadInfoQuery
        , IOperationRequestFactory
    {
        private readonly IOperationExecutor<IApplicationDownloadInfoResult> _operationExecutor;
        private readonly IInputValueFormatter _stringFormatter;
        private readonly IInputValueFormatter _operatingSystemFormatter;
        private readonly IInputValueFormatter _productVariantFormatter;

        /// <summary>
        /// Initializes a new instance of the <see cref="ApplicationDownloadInfoQuery"/> class.
        /// </summary>
        /// <param name="operationExecutor">
        /// The operation executor that is responsible to execute the GraphQL operations.
        /// </param>
        /// <param name="serializerResolver">
        /// The serializer resolver to resolve input value formatters.
        /// </param>
        public ApplicationDownloadInfoQuery(
            IOperationExecutor<IApplicationDownloadInfoResult> operationExecutor,
            ISerializerResolver serializerResolver)
        {
            // Constructor arguments are checked before the three formatters are resolved, so a
            // null executor is reported first.
            _operationExecutor = operationExecutor ?? 
                throw new ArgumentNullException(nameof(operationExecutor));
            _stringFormatter =
                serializerResolver.GetInputValueFormatter("String");
            _operatingSystemFormatter =
                serializerResolver.GetInputValueFormatter("OperatingSystem");
            _productVariantFormatter =
                serializerResolver.GetInputValueFormatter("ProductVariant");
        }

        /// <summary>
        /// Lets a request rebuilt from stored variables be paired with
        /// IApplicationDownloadInfoResult.
        /// </summary>
        Type IOperationRequestFactory.ResultType => typeof(IApplicationDownloadInfoResult);

        /// <summary>
        /// <![CDATA[
        /// query ApplicationDownloadInfo($id: String!, $os: OperatingSystem!, $productVariant: ProductVariant) {
        ///   product(id: $id, productType: application, productVariant: $productVariant) {
        ///     __typename
        ///     ... on ProductApplication {
        ///       assets(os: $os) {
        ///         __typename
        ///         assetType
        ///         packageFileRefreshUrl
        ///         version
        ///       }
        ///       winProps {
        ///         __typename
        ///         minSupportedVersion {
        ///           __typename
        ///           versionName
        ///           versionNumber {
        ///             __typename
        ///             major
        ///             minor
        ///             patch
        ///           }
        ///         }
        ///       }
        ///     }
        ///   }
        /// }
        /// ]]>
        /// </summary>
        public async Task<IOperationResult<IApplicationDownloadInfoResult>> ExecuteAsync(
            string id,
            OperatingSystem os,
            ProductVariant? productVariant,
            CancellationToken cancellationToken = default)
        {
            OperationRequest request =
                CreateRequest(id, os, productVariant);

            return await _operationExecutor
                .ExecuteAsync(request, cancellationToken)
                .ConfigureAwait(false);
        }

        /// <summary>
        /// <![CDATA[
        /// query ApplicationDownloadInfo($id: String!, $os: OperatingSystem!, $productVariant: ProductVariant) {
        ///   product(id: $id, productType: application, productVariant: $productVariant) {
        ///     __typename
        ///     ... on ProductApplication {
        ///       assets(os: $os) {
        ///         __typename
        ///         assetType
        ///         packageFileRefreshUrl
        ///         version
        ///       }
        ///       winProps {
        ///         __typename
        ///         minSupportedVersion {
        ///           __typename
        ///           versionName
        ///           versionNumber {
        ///             __typename
        ///             major
        ///             minor
        ///             patch
        ///           }
        ///         }
        ///       }
        ///     }
        ///   }
        /// }
        /// ]]>
        /// </summary>
        public IObservable<IOperationResult<IApplicationDownloadInfoResult>> Watch(
            string id,
            OperatingSystem os,
            ProductVariant? productVariant,
            ExecutionStrategy? strategy = null)
        {
            OperationRequest request =
                CreateRequest(id, os, productVariant);
            
            return _operationExecutor.Watch(request, strategy);
        }

        private OperationRequest CreateRequest(
            string id,
            OperatingSystem os,
            ProductVariant? productVariant)
        {
            // The variables are id, os and productVariant, matching the three declared in the
            // query; productVariant is present even when null.
            var variables = new Dictionary<string, object>();
            variables.Add("id", FormatId(id));
            variables.Add("os", FormatOs(os));
            variables.Add("productVariant", FormatProductVariant(productVariant));

            return CreateRequest(variables);
        }

        /// <summary>
        /// The product type "application" is fixed in the query text, so only id, os and
        /// productVariant change between requests.
        /// </summary>
        private OperationRequest CreateRequest(
            IReadOnlyDictionary<string, object> variables) =>
            new OperationRequest(
                id: ApplicationDownloadInfoQueryDocument.Instance.Hash.Value,
                name: "ApplicationDownloadInfo",
                document: ApplicationDownloadInfoQueryDocument.Instance,
                variables: variables,
                strategy: RequestStrategy.Default);
        /// <summary>
        /// id is declared String!, so a null id throws ArgumentNullException before the request is
        /// created.
        /// </summary>
        private object? FormatId(
            string value) =>
            value is null ?
                throw new ArgumentNullException(nameof(value)) :
                    _stringFormatter.Format(value);
        /// <summary>
        /// OperatingSystem is a value type here, so there is no null case and the value always goes
        /// to the formatter.
        /// </summary>
        private object? FormatOs(
            OperatingSystem value) =>
            _operatingSystemFormatter.Format(value);
        /// <summary>
        /// productVariant is nullable in both the signature and the query, so null is sent as null
        /// and lets the server pick its default.
        /// </summary>
        private object? FormatProductVariant(
            ProductVariant? value) =>
            value is null ? value : 
                _productVariantFormatter.Format(value);

        /// <summary>
        /// Creates a new <see cref="OperationRequest"/> for the operation <c>ApplicationDownloadInfo</c>.
        /// </summary>
        OperationRequest IOperationRequestFactory.Create(
            IReadOnlyDictionary<string, object> variables) =>
            CreateRequest(variables);
    }
}
