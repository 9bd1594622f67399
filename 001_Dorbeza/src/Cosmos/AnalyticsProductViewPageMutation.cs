#nullable enable

using System.Threading;
using System.Threading.Tasks;
using System;
using System.Collections.Generic;
using StrawberryShake;
using StrawberryShake.Serialization;

namespace Dorbeza.Cosmos
{
    ///Mutation for the product view page
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class AnalyticsProductViewPageMutation : IAnalyticsProductViewPageMutation
        , StrawberryShake.IOperationRequestFactory
    {
        private readonly StrawberryShake.IOperationExecutor<IAnalyticsProductViewPageResult> _operationExecutor;
        private readonly StrawberryShake.Serialization.IInputValueFormatter _stringFormatter;
        private readonly StrawberryShake.Serialization.IInputValueFormatter _operatingSystemFormatter;
        private readonly StrawberryShake.Serialization.IInputValueFormatter _productTypeFormatter;
        public AnalyticsProductViewPageMutation(StrawberryShake.IOperationExecutor<IAnalyticsProductViewPageResult> operationExecutor
            , StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            _operationExecutor = operationExecutor ?? throw new System.ArgumentNullException(nameof(operationExecutor));
            _stringFormatter = serializerResolver.GetInputValueFormatter("String");
            _operatingSystemFormatter = serializerResolver.GetInputValueFormatter("OperatingSystem");
            _productTypeFormatter = serializerResolver.GetInputValueFormatter("ProductType");
        }

        System.Type StrawberryShake.IOperationRequestFactory.ResultType { get; } = typeof(IAnalyticsProductViewPageResult);

        public async System.Threading.Tasks.Task<StrawberryShake.IOperationResult<IAnalyticsProductViewPageResult>> ExecuteAsync(string systemId
            , string clientVersion, OperatingSystem os, string? os_Version, string locale
            , string? system_Country_Code, string? userId, string productId, ProductType productType, string productVersion, System.Threading.CancellationToken cancellationToken = default)
        {
            StrawberryShake.OperationRequest request = CreateRequest(systemId, clientVersion 
                , os, os_Version, locale, system_Country_Code, userId, productId, productType, productVersion);

            return await _operationExecutor.ExecuteAsync(request, cancellationToken).ConfigureAwait(false);
        }
        public System.IObservable<StrawberryShake.IOperationResult<IAnalyticsProductViewPageResult>> Watch(string systemId
            , string clientVersion, OperatingSystem os, string? os_Version, string locale
            , string? system_Country_Code, string? userId, string productId, ProductType productType, string productVersion, StrawberryShake.ExecutionStrategy? strategy = default)
        {
            StrawberryShake.OperationRequest request = CreateRequest(systemId, clientVersion 
                , os, os_Version, locale, system_Country_Code, userId, productId, productType, productVersion);

            return _operationExecutor.Watch(request, strategy);
        }

        private StrawberryShake.OperationRequest CreateRequest(string systemId, string clientVersion
            , OperatingSystem os, string? os_Version, string locale
            , string? system_Country_Code, string? userId, string productId, ProductType productType, string productVersion)
        {
            var variables = new Dictionary<string, object?>();
            variables.Add("systemId", FormatSystemId(systemId));
            variables.Add("clientVersion", FormatClientVersion(clientVersion));
            variables.Add("os", FormatOs(os));
            variables.Add("os_version", FormatOs_version(os_Version));
            variables.Add("locale", FormatLocale(locale));
            variables.Add("system_country_code", FormatSystem_country_code(system_Country_Code));
            variables.Add("userId", FormatUserId(userId));
            variables.Add("productId", FormatProductId(productId));
            variables.Add("productType", FormatProductType(productType));
            variables.Add("productVersion", FormatProductVersion(productVersion));

            return CreateRequest(variables);

        }

        private StrawberryShake.OperationRequest CreateRequest(global::System.Collections.Generic.IReadOnlyDictionary<string, object?> variables)
        {
            var operation = new StrawberryShake.OperationRequest(
                id: AnalyticsProductViewPageMutationDocument.Instance.Hash.Value,
                name: "AnalyticsProductViewPage",
                document: AnalyticsProductViewPageMutationDocument.Instance,
                variables: variables);

            return operation;
        }

            private object FormatSystemId(string value)
            {
                if (value == null)
                {
                    throw new System.ArgumentNullException(nameof(value));
                }

                return _stringFormatter.Format(value);
            }

            private object FormatClientVersion(string value)
            {
                if (value == null)
                {
                    throw new System.ArgumentNullException(nameof(value));
                }

                return _stringFormatter.Format(value);
            }

            private object FormatOs(OperatingSystem value)
            {
            return _operatingSystemFormatter.Format(value);
            }

            private object FormatOs_version(string? value)
            {
                if (value == null)
                {
                    return value;
                }

                return _stringFormatter.Format(value);
            }

            private object FormatLocale(string value)
            {
                if (value == null)
                {
                    throw new System.ArgumentNullException(nameof(value));
                }

                return _stringFormatter.Format(value);
            }

            private object FormatSystem_country_code(string? value)
            {
                if (value == null)
                {
                    return value;
                }

                return _stringFormatter.Format(value);
            }

            private object FormatUserId(string? value)
            {
                if (value == null)
                {
                    return value;
                }

                return _stringFormatter.Format(value);
            }

            private object FormatProductId(string value)
            {
                if (value == null)
                {
                    throw new System.ArgumentNullException(nameof(value));
                }

                return _stringFormatter.Format(value);
            }

            private object FormatProductType(ProductType value)
            {
            return _productTypeFormatter.Format(value);
            }

            private object FormatProductVersion(string value)
            {
                if (value == null)
                {
                    throw new System.ArgumentNullException(nameof(value));
                }

                return _stringFormatter.Format(value);
            }
        StrawberryShake.OperationRequest StrawberryShake.IOperationRequestFactory.Create(global::System.Collections.Generic.IReadOnlyDictionary<string, object?> variables) => CreateRequest(variables);
    }
}
