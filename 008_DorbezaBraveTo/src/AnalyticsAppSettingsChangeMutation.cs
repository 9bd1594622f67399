// The AnalyticsAppSettingsChange mutation and its document, in the shape of 001/src/Cosmos (same document text).
#nullable enable

namespace Dorbeza.BraveTo
{
    /// <summary>
    /// AnalyticsAppSettingsChangeMutationDocument keeps the operation text as UTF-8 bytes, along
    /// with its kind and a fixed hash. The mutation class below reads it only through Instance, so
    /// every request it builds refers to the same document object.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class AnalyticsAppSettingsChangeMutationDocument : global::StrawberryShake.IDocument
    {
        /// <summary>
        /// The private constructor makes the static Instance the only object of this type.
        /// </summary>
        private AnalyticsAppSettingsChangeMutationDocument()
        {
        }

        /// <summary>
        /// Kind is fixed to Mutation for every request built from this document.
        /// </summary>
        public global::StrawberryShake.OperationKind Kind => global::StrawberryShake.OperationKind.Mutation;

        /// <summary>
        /// Each read of Body allocates a new array and wraps it in a read-only span, so repeated
        /// reads cost one allocation each and no caller can change the stored bytes.
        /// </summary>
        public global::System.ReadOnlySpan<byte> Body => new byte[] {
            0x6d, 0x75, 0x74, 0x61, 0x74, 0x69, 0x6f, 0x6e, 0x20, 0x41, 0x6e, 0x61, 0x6c, 0x79, 0x74, 0x69, 0x63, 0x73, 0x41, 0x70, 0x70, 0x53, 0x65, 0x74, 0x74, 0x69, 0x6e, 0x67, 0x73, 0x43, 0x68, 0x61, 0x6e, 0x67, 0x65, 0x28, 0x24, 0x73, 0x79, 0x73,
            0x74, 0x65, 0x6d, 0x49, 0x64, 0x3a, 0x20, 0x53, 0x74, 0x72, 0x69, 0x6e, 0x67, 0x21, 0x2c, 0x20, 0x24, 0x63, 0x6c, 0x69, 0x65, 0x6e, 0x74, 0x56, 0x65, 0x72, 0x73, 0x69, 0x6f, 0x6e, 0x3a, 0x20, 0x53, 0x74, 0x72, 0x69, 0x6e, 0x67, 0x21, 0x2c,
            0x20, 0x24, 0x6f, 0x73, 0x3a, 0x20, 0x4f, 0x70, 0x65, 0x72, 0x61, 0x74, 0x69, 0x6e, 0x67, 0x53, 0x79, 0x73, 0x74, 0x65, 0x6d, 0x21, 0x2c, 0x20, 0x24, 0x6f, 0x73, 0x5f, 0x76, 0x65, 0x72, 0x73, 0x69, 0x6f, 0x6e, 0x3a, 0x20, 0x53, 0x74, 0x72,
            0x69, 0x6e, 0x67, 0x2c, 0x20, 0x24, 0x6c, 0x6f, 0x63, 0x61, 0x6c, 0x65, 0x3a, 0x20, 0x53, 0x74, 0x72, 0x69, 0x6e, 0x67, 0x21, 0x2c, 0x20, 0x24, 0x73, 0x79, 0x73, 0x74, 0x65, 0x6d, 0x5f, 0x63, 0x6f, 0x75, 0x6e, 0x74, 0x72, 0x79, 0x5f, 0x63,
            0x6f, 0x64, 0x65, 0x3a, 0x20, 0x53, 0x74, 0x72, 0x69, 0x6e, 0x67, 0x2c, 0x20, 0x24, 0x75, 0x73, 0x65, 0x72, 0x49, 0x64, 0x3a, 0x20, 0x53, 0x74, 0x72, 0x69, 0x6e, 0x67, 0x2c, 0x20, 0x24, 0x73, 0x65, 0x74, 0x74, 0x69, 0x6e, 0x67, 0x4f, 0x70,
            0x74, 0x69, 0x6f, 0x6e, 0x3a, 0x20, 0x53, 0x74, 0x72, 0x69, 0x6e, 0x67, 0x21, 0x2c, 0x20, 0x24, 0x73, 0x65, 0x74, 0x74, 0x69, 0x6e, 0x67, 0x56, 0x61, 0x6c, 0x75, 0x65, 0x3a, 0x20, 0x53, 0x74, 0x72, 0x69, 0x6e, 0x67, 0x21, 0x29, 0x20, 0x7b,
            0x20, 0x61, 0x6e, 0x61, 0x6c, 0x79, 0x74, 0x69, 0x63, 0x73, 0x45, 0x76, 0x65, 0x6e, 0x74, 0x73, 0x5f, 0x74, 0x72, 0x61, 0x63, 0x6b, 0x5f, 0x61, 0x70, 0x70, 0x53, 0x65, 0x74, 0x74, 0x69, 0x6e, 0x67, 0x73, 0x43, 0x68, 0x61, 0x6e, 0x67, 0x65,
            0x28, 0x69, 0x6e, 0x70, 0x75, 0x74, 0x3a, 0x20, 0x7b, 0x20, 0x73, 0x79, 0x73, 0x74, 0x65, 0x6d, 0x5f, 0x69, 0x64, 0x3a, 0x20, 0x24, 0x73, 0x79, 0x73, 0x74, 0x65, 0x6d, 0x49, 0x64, 0x2c, 0x20, 0x63, 0x6c, 0x69, 0x65, 0x6e, 0x74, 0x5f, 0x74,
            0x79, 0x70, 0x65, 0x3a, 0x20, 0x4e, 0x61, 0x74, 0x69, 0x76, 0x65, 0x2c, 0x20, 0x63, 0x6c, 0x69, 0x65, 0x6e, 0x74, 0x5f, 0x76, 0x65, 0x72, 0x73, 0x69, 0x6f, 0x6e, 0x3a, 0x20, 0x24, 0x63, 0x6c, 0x69, 0x65, 0x6e, 0x74, 0x56, 0x65, 0x72, 0x73,
            0x69, 0x6f, 0x6e, 0x2c, 0x20, 0x6f, 0x73, 0x3a, 0x20, 0x24, 0x6f, 0x73, 0x2c, 0x20, 0x6f, 0x73, 0x5f, 0x76, 0x65, 0x72, 0x73, 0x69, 0x6f, 0x6e, 0x3a, 0x20, 0x24, 0x6f, 0x73, 0x5f, 0x76, 0x65, 0x72, 0x73, 0x69, 0x6f, 0x6e, 0x2c, 0x20, 0x6c,
            0x6f, 0x63, 0x61, 0x6c, 0x65, 0x3a, 0x20, 0x24, 0x6c, 0x6f, 0x63, 0x61, 0x6c, 0x65, 0x2c, 0x20, 0x73, 0x79, 0x73, 0x74, 0x65, 0x6d, 0x5f, 0x63, 0x6f, 0x75, 0x6e, 0x74, 0x72, 0x79, 0x5f, 0x63, 0x6f, 0x64, 0x65, 0x3a, 0x20, 0x24, 0x73, 0x79,
            0x73, 0x74, 0x65, 0x6d, 0x5f, 0x63, 0x6f, 0x75, 0x6e, 0x74, 0x72, 0x79, 0x5f, 0x63, 0x6f, 0x64, 0x65, 0x2c, 0x20, 0x75, 0x73, 0x65, 0x72, 0x5f, 0x69, 0x64, 0x3a, 0x20, 0x24, 0x75, 0x73, 0x65, 0x72, 0x49, 0x64, 0x2c, 0x20, 0x73, 0x65, 0x74,
            0x74, 0x69, 0x6e, 0x67, 0x5f, 0x6f, 0x70, 0x74, 0x69, 0x6f, 0x6e, 0x3a, 0x20, 0x24, 0x73, 0x65, 0x74, 0x74, 0x69, 0x6e, 0x67, 0x4f, 0x70, 0x74, 0x69, 0x6f, 0x6e, 0x2c, 0x20, 0x73, 0x65, 0x74, 0x74, 0x69, 0x6e, 0x67, 0x5f, 0x76, 0x61, 0x6c,
            0x75, 0x65, 0x3a, 0x20, 0x24, 0x73, 0x65, 0x74, 0x74, 0x69, 0x6e, 0x67, 0x56, 0x61, 0x6c, 0x75, 0x65, 0x20, 0x7d, 0x29, 0x20, 0x7d };

        /// <summary>
        /// ToString decodes Body as UTF-8 and returns the document text. It allocates both the byte
        /// array and the string on every call.
        /// </summary>
        public override string ToString() => global::System.Text.Encoding.UTF8.GetString(Body);

        public static AnalyticsAppSettingsChangeMutationDocument Instance { get; } = new AnalyticsAppSettingsChangeMutationDocument();

        /// <summary>
        /// The hash pairs an algorithm label with a digest written as a literal. It is not computed
        /// from Body at run time, so editing Body leaves this value as it is. CreateRequest uses
        /// its Value as the request id.
        /// </summary>
        public global::StrawberryShake.DocumentHash Hash { get; } = new global::StrawberryShake.DocumentHash("md5Hash", "304b063ba5a75606b67081f5d21b247c");
    }

    /// <summary>
    /// AnalyticsAppSettingsChangeMutation turns nine typed arguments into a map of formatted
    /// variables and passes a request to the executor. ExecuteAsync and Watch both build through
    /// the same CreateRequest, so null checks and formatting are identical for one-shot and watched
    /// calls.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class AnalyticsAppSettingsChangeMutation : global::Dorbeza.BraveTo.IAnalyticsAppSettingsChangeMutation, global::StrawberryShake.IOperationRequestFactory
    {
        /// <summary>
        /// This executor runs or watches every request built here, typed to the result interface
        /// this mutation yields.
        /// </summary>
        private readonly global::StrawberryShake.IOperationExecutor<global::Dorbeza.BraveTo.IAnalyticsAppSettingsChangeResult> _operationExecutor;
        /// <summary>
        /// Resolved once in the constructor and shared by all requests, this formatter serves eight
        /// string variables. _operatingSystemFormatter serves only os.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _stringFormatter;
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _operatingSystemFormatter;

        public AnalyticsAppSettingsChangeMutation(
            global::StrawberryShake.IOperationExecutor<global::Dorbeza.BraveTo.IAnalyticsAppSettingsChangeResult> operationExecutor,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            // A null executor is rejected at construction, so the failure shows up there rather
            // than on the first ExecuteAsync or Watch.
            _operationExecutor = operationExecutor ?? throw new global::System.ArgumentNullException(nameof(operationExecutor));
            // Formatters are looked up by schema type name; the strings "String" and
            // "OperatingSystem" must match names the resolver knows.
            _stringFormatter = serializerResolver.GetInputValueFormatter("String");
            _operatingSystemFormatter = serializerResolver.GetInputValueFormatter("OperatingSystem");
        }

        /// <summary>
        /// ResultType lets code that holds only the IOperationRequestFactory interface learn which
        /// result interface a request from Create produces.
        /// </summary>
        global::System.Type global::StrawberryShake.IOperationRequestFactory.ResultType => typeof(global::Dorbeza.BraveTo.IAnalyticsAppSettingsChangeResult);

        public async global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Dorbeza.BraveTo.IAnalyticsAppSettingsChangeResult>> ExecuteAsync(
            global::System.String systemId,
            global::System.String clientVersion,
            global::Dorbeza.BraveTo.OperatingSystem os,
            global::System.String os_Version,
            global::System.String locale,
            global::System.String system_Country_Code,
            global::System.String userId,
            global::System.String settingOption,
            global::System.String settingValue,
            global::System.Threading.CancellationToken cancellationToken = default)
        {
            // The request is built before the executor is called, so a null required argument
            // throws ArgumentNullException and nothing is sent.
            global::StrawberryShake.OperationRequest request = CreateRequest(systemId, clientVersion, os, os_Version, locale, system_Country_Code, userId, settingOption, settingValue);
            // ConfigureAwait(false) lets the continuation run without returning to the caller's
            // synchronization context. The executor's result is returned unchanged.
            return await _operationExecutor.ExecuteAsync(request, cancellationToken).ConfigureAwait(false);
        }

        public global::System.IObservable<global::StrawberryShake.IOperationResult<global::Dorbeza.BraveTo.IAnalyticsAppSettingsChangeResult>> Watch(
            global::System.String systemId,
            global::System.String clientVersion,
            global::Dorbeza.BraveTo.OperatingSystem os,
            global::System.String os_Version,
            global::System.String locale,
            global::System.String system_Country_Code,
            global::System.String userId,
            global::System.String settingOption,
            global::System.String settingValue,
            global::System.Nullable<global::StrawberryShake.ExecutionStrategy> strategy = default)
        {
            // Building the request here, not inside the observable, makes invalid arguments throw
            // when Watch is called rather than on subscription.
            global::StrawberryShake.OperationRequest request = CreateRequest(systemId, clientVersion, os, os_Version, locale, system_Country_Code, userId, settingOption, settingValue);
            // strategy is passed on unchanged; when omitted it is null.
            return _operationExecutor.Watch(request, strategy);
        }

        private global::StrawberryShake.OperationRequest CreateRequest(
            global::System.String systemId,
            global::System.String clientVersion,
            global::Dorbeza.BraveTo.OperatingSystem os,
            global::System.String os_Version,
            global::System.String locale,
            global::System.String system_Country_Code,
            global::System.String userId,
            global::System.String settingOption,
            global::System.String settingValue)
        {
            // Each Add calls its Format method first, in the order written, so the first null
            // required argument stops the build. Example: systemId "a", clientVersion "1", locale
            // null. systemId, clientVersion, os and os_version are formatted, then FormatLocale
            // throws and no request exists. Add would throw on a repeated key; the nine keys here
            // are distinct.
            var variables = new global::System.Collections.Generic.Dictionary<string, object?>();
            variables.Add("systemId", FormatSystemId(systemId));
            variables.Add("clientVersion", FormatClientVersion(clientVersion));
            variables.Add("os", FormatOs(os));
            // The key is os_version while the parameter is os_Version, and system_country_code
            // below differs in the same way. The request carries the key, so a rename must change
            // the string, not just the parameter.
            variables.Add("os_version", FormatOs_Version(os_Version));
            variables.Add("locale", FormatLocale(locale));
            variables.Add("system_country_code", FormatSystem_Country_Code(system_Country_Code));
            variables.Add("userId", FormatUserId(userId));
            variables.Add("settingOption", FormatSettingOption(settingOption));
            variables.Add("settingValue", FormatSettingValue(settingValue));
            // The finished map goes to the overload that IOperationRequestFactory.Create also
            // uses.
            return CreateRequest(variables);
        }

        private global::StrawberryShake.OperationRequest CreateRequest(global::System.Collections.Generic.IReadOnlyDictionary<string, object?> variables)
        {
            // Every request gets the same id (the hash value), operation name, document instance,
            // a null fifth argument and the default strategy; only the variables differ between
            // requests.
            return new global::StrawberryShake.OperationRequest(
                AnalyticsAppSettingsChangeMutationDocument.Instance.Hash.Value,
                "AnalyticsAppSettingsChange",
                AnalyticsAppSettingsChangeMutationDocument.Instance,
                variables,
                null,
                global::StrawberryShake.RequestStrategy.Default);
        }

        private object? FormatSystemId(global::System.String value)
        {
            // For a required string, null throws ArgumentNullException with the parameter name
            // "value". That name is the same for every Format method, so the exception does not
            // say which argument was missing.
            if (value == null) throw new global::System.ArgumentNullException(nameof(value));
            return _stringFormatter.Format(value);
        }

        private object? FormatClientVersion(global::System.String value)
        {
            if (value == null) throw new global::System.ArgumentNullException(nameof(value));
            return _stringFormatter.Format(value);
        }

        private object? FormatOs(global::Dorbeza.BraveTo.OperatingSystem value)
        {
            
            // os goes straight to its own formatter with no check in this method.
            return _operatingSystemFormatter.Format(value);
        }

        private object? FormatOs_Version(global::System.String value)
        {
            // For an optional string, null is returned as is, so the os_version key is still
            // added, holding null rather than being left out.
            if (value == null) return value;
            return _stringFormatter.Format(value);
        }

        private object? FormatLocale(global::System.String value)
        {
            if (value == null) throw new global::System.ArgumentNullException(nameof(value));
            return _stringFormatter.Format(value);
        }

        private object? FormatSystem_Country_Code(global::System.String value)
        {
            // Same optional rule: a null country code is stored under its key as null.
            if (value == null) return value;
            return _stringFormatter.Format(value);
        }

        private object? FormatUserId(global::System.String value)
        {
            // userId is optional too; only non-null values reach the string formatter.
            if (value == null) return value;
            return _stringFormatter.Format(value);
        }

        private object? FormatSettingOption(global::System.String value)
        {
            // settingOption is required; null throws before the formatter is called.
            if (value == null) throw new global::System.ArgumentNullException(nameof(value));
            return _stringFormatter.Format(value);
        }

        private object? FormatSettingValue(global::System.String value)
        {
            // settingValue is the last variable added, so its null check runs only after all eight
            // earlier variables have formatted without error.
            if (value == null) throw new global::System.ArgumentNullException(nameof(value));
            return _stringFormatter.Format(value);
        }

        /// <summary>
        /// Create skips every Format method, so the map must already hold formatted values under
        /// the keys CreateRequest uses. The null-forgiving operator only silences the compiler
        /// warning; a null map is passed on as is.
        /// </summary>
        global::StrawberryShake.OperationRequest global::StrawberryShake.IOperationRequestFactory.Create(global::System.Collections.Generic.IReadOnlyDictionary<string, object?>? variables)
        {
            return CreateRequest(variables!);
        }
    }
}
