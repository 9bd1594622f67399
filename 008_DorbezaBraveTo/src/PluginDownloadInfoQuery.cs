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
    public partial class PluginDownloadInfoQuery
        : IPluginDownloadInfoQuery
        , IOperationRequestFactory
    {
        private readonly IOperationExecutor<IPluginDownloadInfoResult> _operationExecutor;
        private readonly IInputValueFormatter _stringFormatter;
        private readonly IInputValueFormatter _operatingSystemFormatter;
        private readonly IInputValueFormatter _productVariantFormatter;

        /// <summary>
        /// Initializes a new instance of the <see cref="PluginDownloadInfoQuery"/> class.
        /// </summary>
        /// <param name="operationExecutor">
        /// The operation executor that is responsible to execute the GraphQL operations.
        /// </param>
        /// <param name="serializerResolver">
        /// The serializer resolver to resolve input value formatters.
        /// </param>
        public PluginDownloadInfoQuery(
            IOperationExecutor<IPluginDownloadInfoResult> operationExecutor,
            ISerializerResolver serializerResolver)
        {
            // Same check as the other queries: a null executor fails at construction.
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
        /// Pairs a request rebuilt from stored variables with IPluginDownloadInfoResult.
        /// </summary>
        Type IOperationRequestFactory.ResultType => typeof(IPluginDownloadInfoResult);

        /// <summary>
        /// <![CDATA[
        /// query PluginDownloadInfo($id: String!, $os: OperatingSystem!, $productVariant: ProductVariant) {
        ///   product(id: $id, productType: plugin, productVariant: $productVariant) {
        ///     __typename
        ///     ... on ProductPlugin {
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
        public async Task<IOperationResult<IPluginDownloadInfoResult>> ExecuteAsync(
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
        /// query PluginDownloadInfo($id: String!, $os: OperatingSystem!, $productVariant: ProductVariant) {
        ///   product(id: $id, productType: plugin, productVariant: $productVariant) {
        ///     __typename
        ///     ... on ProductPlugin {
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
        public IObservable<IOperationResult<IPluginDownloadInfoResult>> Watch(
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
            // The variables have the same shape as ApplicationDownloadInfo; only the fixed product
            // type in the query differs.
            var variables = new Dictionary<string, object>();
            variables.Add("id", FormatId(id));
            variables.Add("os", FormatOs(os));
            variables.Add("productVariant", FormatProductVariant(productVariant));

            return CreateRequest(variables);
        }

        /// <summary>
        /// The product type "plugin" is fixed in the query text, and the hash is used as the
        /// request id.
        /// </summary>
        private OperationRequest CreateRequest(
            IReadOnlyDictionary<string, object> variables) =>
            new OperationRequest(
                id: PluginDownloadInfoQueryDocument.Instance.Hash.Value,
                name: "PluginDownloadInfo",
                document: PluginDownloadInfoQueryDocument.Instance,
                variables: variables,
                strategy: RequestStrategy.Default);
        /// <summary>
        /// id is declared String!, so a null id throws ArgumentNullException.
        /// </summary>
        private object? FormatId(
            string value) =>
            value is null ?
                throw new ArgumentNullException(nameof(value)) :
                    _stringFormatter.Format(value);
        /// <summary>
        /// os is required by the query and cannot be null, so it is always formatted.
        /// </summary>
        private object? FormatOs(
            OperatingSystem value) =>
            _operatingSystemFormatter.Format(value);
        /// <summary>
        /// A null productVariant passes through unformatted as null.
        /// </summary>
        private object? FormatProductVariant(
            ProductVariant? value) =>
            value is null ? value : 
                _productVariantFormatter.Format(value);

        /// <summary>
        /// Creates a new <see cref="OperationRequest"/> for the operation <c>PluginDownloadInfo</c>.
        /// </summary>
        OperationRequest IOperationRequestFactory.Create(
            IReadOnlyDictionary<string, object> variables) =>
            CreateRequest(variables);
    }
}
