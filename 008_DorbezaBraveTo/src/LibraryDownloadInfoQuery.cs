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
    public partial class LibraryDownloadInfoQuery
        : ILibraryDownloadInfoQuery
        , IOperationRequestFactory
    {
        private readonly IOperationExecutor<ILibraryDownloadInfoResult> _operationExecutor;
        private readonly IInputValueFormatter _stringFormatter;
        private readonly IInputValueFormatter _productVariantFormatter;

        /// <summary>
        /// Initializes a new instance of the <see cref="LibraryDownloadInfoQuery"/> class.
        /// </summary>
        /// <param name="operationExecutor">
        /// The operation executor that is responsible to execute the GraphQL operations.
        /// </param>
        /// <param name="serializerResolver">
        /// The serializer resolver to resolve input value formatters.
        /// </param>
        public LibraryDownloadInfoQuery(
            IOperationExecutor<ILibraryDownloadInfoResult> operationExecutor,
            ISerializerResolver serializerResolver)
        {
            // As with the other queries, a null executor throws before any formatter is resolved.
            _operationExecutor = operationExecutor ?? 
                throw new ArgumentNullException(nameof(operationExecutor));
            _stringFormatter =
                serializerResolver.GetInputValueFormatter("String");
            _productVariantFormatter =
                serializerResolver.GetInputValueFormatter("ProductVariant");
        }

        /// <summary>
        /// Pairs a request rebuilt from stored variables with ILibraryDownloadInfoResult.
        /// </summary>
        Type IOperationRequestFactory.ResultType => typeof(ILibraryDownloadInfoResult);

        /// <summary>
        /// <![CDATA[
        /// query LibraryDownloadInfo($id: String!, $productVariant: ProductVariant) {
        ///   product(id: $id, productType: library, productVariant: $productVariant) {
        ///     __typename
        ///     ... on ProductLibrary {
        ///       latestVersion
        ///       instruments {
        ///         __typename
        ///         definitionFileInfo {
        ///           __typename
        ///           fileRefreshUrl
        ///           localPath
        ///           md5Checksum
        ///         }
        ///         samplesFileInfo {
        ///           __typename
        ///           fileRefreshUrl
        ///           localPath
        ///           md5Checksum
        ///         }
        ///       }
        ///     }
        ///   }
        /// }
        /// ]]>
        /// </summary>
        public async Task<IOperationResult<ILibraryDownloadInfoResult>> ExecuteAsync(
            string id,
            ProductVariant? productVariant,
            CancellationToken cancellationToken = default)
        {
            OperationRequest request =
                CreateRequest(id, productVariant);

            return await _operationExecutor
                .ExecuteAsync(request, cancellationToken)
                .ConfigureAwait(false);
        }

        /// <summary>
        /// <![CDATA[
        /// query LibraryDownloadInfo($id: String!, $productVariant: ProductVariant) {
        ///   product(id: $id, productType: library, productVariant: $productVariant) {
        ///     __typename
        ///     ... on ProductLibrary {
        ///       latestVersion
        ///       instruments {
        ///         __typename
        ///         definitionFileInfo {
        ///           __typename
        ///           fileRefreshUrl
        ///           localPath
        ///           md5Checksum
        ///         }
        ///         samplesFileInfo {
        ///           __typename
        ///           fileRefreshUrl
        ///           localPath
        ///           md5Checksum
        ///         }
        ///       }
        ///     }
        ///   }
        /// }
        /// ]]>
        /// </summary>
        public IObservable<IOperationResult<ILibraryDownloadInfoResult>> Watch(
            string id,
            ProductVariant? productVariant,
            ExecutionStrategy? strategy = null)
        {
            OperationRequest request =
                CreateRequest(id, productVariant);
            
            return _operationExecutor.Watch(request, strategy);
        }

        private OperationRequest CreateRequest(
            string id,
            ProductVariant? productVariant)
        {
            // There is no os variable here, unlike the application and plugin queries, because
            // this query selects no assets.
            var variables = new Dictionary<string, object>();
            variables.Add("id", FormatId(id));
            variables.Add("productVariant", FormatProductVariant(productVariant));

            return CreateRequest(variables);
        }

        /// <summary>
        /// The product type "library" is fixed in the query text; instrument checksums and paths
        /// come only from the response.
        /// </summary>
        private OperationRequest CreateRequest(
            IReadOnlyDictionary<string, object> variables) =>
            new OperationRequest(
                id: LibraryDownloadInfoQueryDocument.Instance.Hash.Value,
                name: "LibraryDownloadInfo",
                document: LibraryDownloadInfoQueryDocument.Instance,
                variables: variables,
                strategy: RequestStrategy.Default);
        /// <summary>
        /// id is declared String!, so a null id throws before the request exists.
        /// </summary>
        private object? FormatId(
            string value) =>
            value is null ?
                throw new ArgumentNullException(nameof(value)) :
                    _stringFormatter.Format(value);
        /// <summary>
        /// A null productVariant stays null and is still added under its key.
        /// </summary>
        private object? FormatProductVariant(
            ProductVariant? value) =>
            value is null ? value : 
                _productVariantFormatter.Format(value);

        /// <summary>
        /// Creates a new <see cref="OperationRequest"/> for the operation <c>LibraryDownloadInfo</c>.
        /// </summary>
        OperationRequest IOperationRequestFactory.Create(
            IReadOnlyDictionary<string, object> variables) =>
            CreateRequest(variables);
    }
}
