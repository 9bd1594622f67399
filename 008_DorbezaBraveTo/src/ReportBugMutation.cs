/*
 * Builds and sends a GraphQL mutation request that reports a bug. ReportBugMutationDocument holds
 * the operation text as UTF-8 bytes, along with its hash and kind, in one shared instance.
 * ReportBugMutation takes typed arguments and serializes each one with a formatter resolved once
 * in its constructor. It packs the results into a dictionary of named variables and pairs that
 * dictionary with the shared document in an OperationRequest. The injected executor then either
 * runs that request once or watches it.
 */
#nullable enable

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class ReportBugMutationDocument : global::StrawberryShake.IDocument
    {
        /// <summary>
        /// The hash's Value later becomes the request id in ReportBugMutation.CreateRequest, so
        /// requests built from this document all share one id.
        /// </summary>
        public global::StrawberryShake.DocumentHash Hash { get; } = new global::StrawberryShake.DocumentHash("md5Hash", "349b9097868ed756a8f7cb9cb1615f38");

        /// <summary>
        /// The constructor is private, so Instance is the only object of this type and every
        /// request refers to it.
        /// </summary>
        private ReportBugMutationDocument()
        {
        }
        /// <summary>
        /// Marks the operation as a mutation for the executor.
        /// </summary>
        public global::StrawberryShake.OperationKind Kind => global::StrawberryShake.OperationKind.Mutation;

        /// <summary>
        /// Each read allocates a fresh array and wraps it as a span, so callers cannot alter a
        /// shared buffer.
        /// </summary>
        public global::System.ReadOnlySpan<byte> Body =>
            new byte[]
{
109,117,116,97,116,105,111,110,32,82,101,112,111,114,116,66,117,103,40,36,109,101,115,115,97,103,101,58,32,83,116,114,105,110,103,33,44,32,36,115,121,115,116,101,109,73,110,102,111,58,32,83,121,115,116,101,109,73,110,102,111,73,110,112,117,116,44,32,36,111,112,116,105,111,110,97,108,80,114,111,100,117,99,116,58,32,80,114,111,100,117,99,116,82,101,102,73,110,112,117,116,44,32,36,111,112,116,105,111,110,97,108,76,105,99,101,110,115,101,58,32,73,68,44,32,36,97,116,116,97,99,104,109,101,110,116,70,105,108,101,80,97,116,104,115,58,32,91,83,116,114,105,110,103,33,93,41,32,123,32,104,101,108,112,95,114,101,112,111,114,116,66,117,103,40,109,101,115,115,97,103,101,58,32,36,109,101,115,115,97,103,101,44,32,99,117,115,116,111,109,101,114,76,105,99,101,110,115,101,73,100,58,32,36,111,112,116,105,111,110,97,108,76,105,99,101,110,115,101,44,32,112,114,111,100,117,99,116,82,101,102,58,32,36,111,112,116,105,111,110,97,108,80,114,111,100,117,99,116,44,32,115,121,115,116,101,109,73,110,102,111,58,32,36,115,121,115,116,101,109,73,110,102,111,44,32,97,116,116,97,99,104,109,101,110,116,70,105,108,101,80,97,116,104,115,58,32,36,97,116,116,97,99,104,109,101,110,116,70,105,108,101,80,97,116,104,115,41,32,123,32,95,95,116,121,112,101,110,97,109,101,32,115,116,97,116,117,115,32,125,32,125
};
        
        /// <summary>
        /// Decodes Body as UTF-8, so the string matches the bytes sent.
        /// </summary>
        public override string ToString() => global::System.Text.Encoding.UTF8.GetString(Body);

        public static ReportBugMutationDocument Instance { get; } = new ReportBugMutationDocument();
    }
}

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class ReportBugMutation
        : global::Dorbeza.BraveTo.IReportBugMutation
        , global::StrawberryShake.IOperationRequestFactory
    {
        /// <summary>
        /// Runs or watches the requests built here and yields IReportBugResult values.
        /// </summary>
        private readonly global::StrawberryShake.IOperationExecutor<global::Dorbeza.BraveTo.IReportBugResult> _operationExecutor;
        /// <summary>
        /// Serializes both the message and each attachment path.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _stringFormatter;
private readonly global::StrawberryShake.Serialization.IInputValueFormatter _systemInfoInputFormatter;
private readonly global::StrawberryShake.Serialization.IInputValueFormatter _productRefInputFormatter;
/// <summary>
/// Serializes optionalLicense, which is sent with the ID formatter rather than as a plain string.
/// </summary>
private readonly global::StrawberryShake.Serialization.IInputValueFormatter _iDFormatter;

        public ReportBugMutation(
            global::StrawberryShake.IOperationExecutor<global::Dorbeza.BraveTo.IReportBugResult> operationExecutor,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            // A null executor fails at construction, not at first use.
            _operationExecutor = operationExecutor ??
                throw new global::System.ArgumentNullException(nameof(operationExecutor));
            // Formatters are looked up once by GraphQL type name and reused for every request this
            // instance builds.
            _stringFormatter = serializerResolver.GetInputValueFormatter("String");
            _systemInfoInputFormatter = serializerResolver.GetInputValueFormatter("SystemInfoInput");
            _productRefInputFormatter = serializerResolver.GetInputValueFormatter("ProductRefInput");
            _iDFormatter = serializerResolver.GetInputValueFormatter("ID");
            
        }

        /// <inheritdoc />
        public async global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Dorbeza.BraveTo.IReportBugResult>> ExecuteAsync(
            string message,
            global::Dorbeza.BraveTo.SystemInfoInput systemInfo,
            global::Dorbeza.BraveTo.ProductRefInput? optionalProduct,
            string? optionalLicense,
            global::System.Collections.Generic.IReadOnlyList<string>? attachmentFilePaths,
            global::System.Threading.CancellationToken cancellationToken = default)
        {
            // Formatting happens here, before the executor is called, so a null message or null
            // path element throws synchronously inside the returned task's body, ahead of any
            // network work.
            global::StrawberryShake.OperationRequest request = CreateRequest(message, systemInfo, optionalProduct, optionalLicense, attachmentFilePaths);

            return await _operationExecutor.ExecuteAsync(request, cancellationToken)
                .ConfigureAwait(false);
        }

        /// <inheritdoc />
        public global::System.IObservable<global::StrawberryShake.IOperationResult<global::Dorbeza.BraveTo.IReportBugResult>> Watch(
            string message,
            global::Dorbeza.BraveTo.SystemInfoInput systemInfo,
            global::Dorbeza.BraveTo.ProductRefInput? optionalProduct,
            string? optionalLicense,
            global::System.Collections.Generic.IReadOnlyList<string>? attachmentFilePaths,
            global::StrawberryShake.ExecutionStrategy? strategy = null)
        {
            global::StrawberryShake.OperationRequest request = CreateRequest(message, systemInfo, optionalProduct, optionalLicense, attachmentFilePaths);

            // Builds the same request as ExecuteAsync, but returns the executor's observable
            // instead of awaiting a single result.
            return _operationExecutor.Watch(request, strategy);
        }

        private global::StrawberryShake.OperationRequest CreateRequest(
            string message,
            global::Dorbeza.BraveTo.SystemInfoInput systemInfo,
            global::Dorbeza.BraveTo.ProductRefInput? optionalProduct,
            string? optionalLicense,
            global::System.Collections.Generic.IReadOnlyList<string>? attachmentFilePaths)
        {
            // Every key is added exactly once. A null optional argument still gets its key, with a
            // null value.
            var variables = new global::System.Collections.Generic.Dictionary<string, object?>();
            variables.Add("message", FormatMessage(message));
            variables.Add("systemInfo", FormatSystemInfo(systemInfo));
            variables.Add("optionalProduct", FormatOptionalProduct(optionalProduct));
            variables.Add("optionalLicense", FormatOptionalLicense(optionalLicense));
            variables.Add("attachmentFilePaths", FormatAttachmentFilePaths(attachmentFilePaths));

            // Hands the finished dictionary to the overload that the IOperationRequestFactory path
            // also uses, so both routes produce identical requests.
            return CreateRequest(variables);
        }

        private global::StrawberryShake.OperationRequest CreateRequest(global::System.Collections.Generic.IReadOnlyDictionary<string, object?> variables)
        {
            // Supplies the document hash as id, "ReportBug" as operation name, the shared
            // document, and the formatted variables.
            return new global::StrawberryShake.OperationRequest(
                global::Dorbeza.BraveTo.ReportBugMutationDocument.Instance.Hash.Value,
                "ReportBug",
                global::Dorbeza.BraveTo.ReportBugMutationDocument.Instance,
                variables);
        }

        private object? FormatMessage(string value)
        {
            // The message is required, so null is rejected with ArgumentNullException rather than
            // sent.
            if (value is null)
            {
                throw new global::System.ArgumentNullException(nameof(value));
            }

            return _stringFormatter.Format(value);
        }

        private object? FormatSystemInfo(global::Dorbeza.BraveTo.SystemInfoInput value)
        {
            // A null systemInfo passes through as a null variable instead of being formatted.
            if (value is null)
            {
                return value;
            }

            return _systemInfoInputFormatter.Format(value);
        }

        private object? FormatOptionalProduct(global::Dorbeza.BraveTo.ProductRefInput? value)
        {
            // A missing product is sent as a null variable.
            if (value is null)
            {
                return value;
            }

            return _productRefInputFormatter.Format(value);
        }

        /// <summary>
        /// A null license stays null; any other string goes through the ID formatter.
        /// </summary>
        private object? FormatOptionalLicense(string? value)
        {
            if (value is null)
            {
                return value;
            }

            return _iDFormatter.Format(value);
        }

        private object? FormatAttachmentFilePaths(global::System.Collections.Generic.IReadOnlyList<string>? value)
        {
            // A null list yields a null variable, whereas an empty list yields an empty list.
            if (value is null)
            {
                return value;
            }

            // Each element is formatted into a new list, so the caller's list is never handed on.
            // For example, ["a.log", "b.png"] becomes a two-item list of formatted strings.
            var list = new global::System.Collections.Generic.List<object?>();

            foreach (string inner in value)
            {
                // A null element aborts the whole request. Elements already formatted are
                // discarded along with the partial list.
                if (inner is null)
                {
                    throw new global::System.ArgumentNullException("value_elm");
                }

                list.Add(_stringFormatter.Format(inner));
            }

            return list;
        }

        /// <summary>
        /// Rebuilds a request from a variables dictionary that is already formatted. It skips every
        /// Format method and its null checks, so the caller must supply serialized values.
        /// </summary>
        global::StrawberryShake.OperationRequest global::StrawberryShake.IOperationRequestFactory.Create(
            global::System.Collections.Generic.IReadOnlyDictionary<string, object?> variables)
        {
            return CreateRequest(variables);
        }

        /// <summary>
        /// Tells the factory's users which result interface the requests it creates produce.
        /// </summary>
        global::System.Type global::StrawberryShake.IOperationRequestFactory.ResultType => typeof(global::Dorbeza.BraveTo.IReportBugResult);
    }
}
