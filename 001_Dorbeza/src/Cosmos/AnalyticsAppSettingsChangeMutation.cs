#nullable enable

using System.Threading;
using System.Threading.Tasks;
using System;
using System.Collections.Generic;
using StrawberryShake;
using StrawberryShake.Serialization;

namespace Dorbeza.Cosmos
{
    ///Mutation for when app settings are changed
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class AnalyticsAppSettingsChangeMutation : IAnalyticsAppSettingsChangeMutation
        , StrawberryShake.IOperationRequestFactory
    {
        private readonly StrawberryShake.IOperationExecutor<IAnalyticsAppSettingsChangeResult> _operationExecutor;
        private readonly StrawberryShake.Serialization.IInputValueFormatter _stringFormatter;
        private readonly StrawberryShake.Serialization.IInputValueFormatter _operatingSystemFormatter;
        public AnalyticsAppSettingsChangeMutation(StrawberryShake.IOperationExecutor<IAnalyticsAppSettingsChangeResult> operationExecutor
            , StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            _operationExecutor = operationExecutor ?? throw new System.ArgumentNullException(nameof(operationExecutor));
            _stringFormatter = serializerResolver.GetInputValueFormatter("String");
            _operatingSystemFormatter = serializerResolver.GetInputValueFormatter("OperatingSystem");
        }

        System.Type StrawberryShake.IOperationRequestFactory.ResultType { get; } = typeof(IAnalyticsAppSettingsChangeResult);

        public async System.Threading.Tasks.Task<StrawberryShake.IOperationResult<IAnalyticsAppSettingsChangeResult>> ExecuteAsync(string systemId
            , string clientVersion, OperatingSystem os, string? os_Version, string locale
            , string? system_Country_Code, string? userId, string settingOption, string settingValue, System.Threading.CancellationToken cancellationToken = default)
        {
            StrawberryShake.OperationRequest request = CreateRequest(systemId, clientVersion 
                , os, os_Version, locale, system_Country_Code, userId, settingOption, settingValue);

            return await _operationExecutor.ExecuteAsync(request, cancellationToken).ConfigureAwait(false);
        }
        public System.IObservable<StrawberryShake.IOperationResult<IAnalyticsAppSettingsChangeResult>> Watch(string systemId
            , string clientVersion, OperatingSystem os, string? os_Version, string locale
            , string? system_Country_Code, string? userId, string settingOption, string settingValue, StrawberryShake.ExecutionStrategy? strategy = default)
        {
            StrawberryShake.OperationRequest request = CreateRequest(systemId, clientVersion 
                , os, os_Version, locale, system_Country_Code, userId, settingOption, settingValue);

            return _operationExecutor.Watch(request, strategy);
        }

        private StrawberryShake.OperationRequest CreateRequest(string systemId, string clientVersion
            , OperatingSystem os, string? os_Version, string locale
            , string? system_Country_Code, string? userId, string settingOption, string settingValue)
        {
            var variables = new Dictionary<string, object?>();
            variables.Add("systemId", FormatSystemId(systemId));
            variables.Add("clientVersion", FormatClientVersion(clientVersion));
            variables.Add("os", FormatOs(os));
            variables.Add("os_version", FormatOs_version(os_Version));
            variables.Add("locale", FormatLocale(locale));
            variables.Add("system_country_code", FormatSystem_country_code(system_Country_Code));
            variables.Add("userId", FormatUserId(userId));
            variables.Add("settingOption", FormatSettingOption(settingOption));
            variables.Add("settingValue", FormatSettingValue(settingValue));

            return CreateRequest(variables);

        }

        private StrawberryShake.OperationRequest CreateRequest(global::System.Collections.Generic.IReadOnlyDictionary<string, object?> variables)
        {
            var operation = new StrawberryShake.OperationRequest(
                id: AnalyticsAppSettingsChangeMutationDocument.Instance.Hash.Value,
                name: "AnalyticsAppSettingsChange",
                document: AnalyticsAppSettingsChangeMutationDocument.Instance,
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

            private object FormatSettingOption(string value)
            {
                if (value == null)
                {
                    throw new System.ArgumentNullException(nameof(value));
                }

                return _stringFormatter.Format(value);
            }

            private object FormatSettingValue(string value)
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
