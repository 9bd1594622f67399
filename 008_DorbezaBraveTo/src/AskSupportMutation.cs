/*
 * Sends the AskSupport GraphQL mutation through an operation executor. The constructor keeps the
 * executor and looks up four input formatters once by GraphQL type name. ExecuteAsync and Watch
 * both go through the argument-taking CreateRequest, which formats each argument into a variables
 * dictionary keyed by GraphQL variable name. It then wraps that dictionary, together with the
 * mutation document, its hash and the operation name, in an OperationRequest. The explicit
 * IOperationRequestFactory members let other code build a request from an already formatted
 * dictionary.
 */
#nullable enable

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class AskSupportMutation
        : global::Dorbeza.BraveTo.IAskSupportMutation
        , global::StrawberryShake.IOperationRequestFactory
    {
        private readonly global::StrawberryShake.IOperationExecutor<global::Dorbeza.BraveTo.IAskSupportResult> _operationExecutor;
        /// <summary>
        /// Shared by the message and by every attachment path.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _stringFormatter;
private readonly global::StrawberryShake.Serialization.IInputValueFormatter _systemInfoInputFormatter;
private readonly global::StrawberryShake.Serialization.IInputValueFormatter _productRefInputFormatter;
/// <summary>
/// Used for optionalLicense, so the license is sent as an ID value rather than a String.
/// </summary>
private readonly global::StrawberryShake.Serialization.IInputValueFormatter _iDFormatter;

        public AskSupportMutation(
            global::StrawberryShake.IOperationExecutor<global::Dorbeza.BraveTo.IAskSupportResult> operationExecutor,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            // A null executor fails here at construction instead of at the first call.
            _operationExecutor = operationExecutor ??
                throw new global::System.ArgumentNullException(nameof(operationExecutor));
            // Formatters are resolved once by name and reused by every request this instance
            // builds.
            _stringFormatter = serializerResolver.GetInputValueFormatter("String");
            _systemInfoInputFormatter = serializerResolver.GetInputValueFormatter("SystemInfoInput");
            _productRefInputFormatter = serializerResolver.GetInputValueFormatter("ProductRefInput");
            _iDFormatter = serializerResolver.GetInputValueFormatter("ID");
            
        }

        /// <inheritdoc />
        public async global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Dorbeza.BraveTo.IAskSupportResult>> ExecuteAsync(
            string message,
            global::Dorbeza.BraveTo.SystemInfoInput systemInfo,
            global::Dorbeza.BraveTo.ProductRefInput? optionalProduct,
            string? optionalLicense,
            global::System.Collections.Generic.IReadOnlyList<string>? attachmentFilePaths,
            global::System.Threading.CancellationToken cancellationToken = default)
        {
            global::StrawberryShake.OperationRequest request = CreateRequest(message, systemInfo, optionalProduct, optionalLicense, attachmentFilePaths);

            // ConfigureAwait(false) lets the continuation run without returning to the caller's
            // synchronization context.
            return await _operationExecutor.ExecuteAsync(request, cancellationToken)
                .ConfigureAwait(false);
        }

        /// <inheritdoc />
        public global::System.IObservable<global::StrawberryShake.IOperationResult<global::Dorbeza.BraveTo.IAskSupportResult>> Watch(
            string message,
            global::Dorbeza.BraveTo.SystemInfoInput systemInfo,
            global::Dorbeza.BraveTo.ProductRefInput? optionalProduct,
            string? optionalLicense,
            global::System.Collections.Generic.IReadOnlyList<string>? attachmentFilePaths,
            global::StrawberryShake.ExecutionStrategy? strategy = null)
        {
            global::StrawberryShake.OperationRequest request = CreateRequest(message, systemInfo, optionalProduct, optionalLicense, attachmentFilePaths);

            // The strategy is passed through unchanged, including null.
            return _operationExecutor.Watch(request, strategy);
        }

        private global::StrawberryShake.OperationRequest CreateRequest(
            string message,
            global::Dorbeza.BraveTo.SystemInfoInput systemInfo,
            global::Dorbeza.BraveTo.ProductRefInput? optionalProduct,
            string? optionalLicense,
            global::System.Collections.Generic.IReadOnlyList<string>? attachmentFilePaths)
        {
            var variables = new global::System.Collections.Generic.Dictionary<string, object?>();
            // The message is formatted first, so a null message throws ArgumentNullException
            // before any other argument is formatted.
            variables.Add("message", FormatMessage(message));
            // A null systemInfo is not rejected; its formatter returns it, so the variable is
            // added with a null value.
            variables.Add("systemInfo", FormatSystemInfo(systemInfo));
            variables.Add("optionalProduct", FormatOptionalProduct(optionalProduct));
            variables.Add("optionalLicense", FormatOptionalLicense(optionalLicense));
            // A null list becomes a null variable and an empty list an empty one. A null element
            // throws after the earlier items were formatted, so ["a.log", null] fails on the
            // second item.
            variables.Add("attachmentFilePaths", FormatAttachmentFilePaths(attachmentFilePaths));

            return CreateRequest(variables);
        }

        private global::StrawberryShake.OperationRequest CreateRequest(global::System.Collections.Generic.IReadOnlyDictionary<string, object?> variables)
        {
            // The document hash is passed first as the request id, followed by the operation name,
            // the document and the formatted variables.
            return new global::StrawberryShake.OperationRequest(
                global::Dorbeza.BraveTo.AskSupportMutationDocument.Instance.Hash.Value,
                "AskSupport",
                global::Dorbeza.BraveTo.AskSupportMutationDocument.Instance,
                variables);
        }

        private object? FormatMessage(string value)
        {
            if (value is null)
            {
                throw new global::System.ArgumentNullException(nameof(value));
            }

            return _stringFormatter.Format(value);
        }

        private object? FormatSystemInfo(global::Dorbeza.BraveTo.SystemInfoInput value)
        {
            // Null short-circuits to null without calling the formatter, and the optional product
            // and license helpers below follow the same pattern.
            if (value is null)
            {
                return value;
            }

            return _systemInfoInputFormatter.Format(value);
        }

        private object? FormatOptionalProduct(global::Dorbeza.BraveTo.ProductRefInput? value)
        {
            if (value is null)
            {
                return value;
            }

            return _productRefInputFormatter.Format(value);
        }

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
            if (value is null)
            {
                return value;
            }

            // A new list holds the formatted strings in the input's order, so the result never
            // shares storage with the caller's list.
            var list = new global::System.Collections.Generic.List<object?>();

            foreach (string inner in value)
            {
                if (inner is null)
                {
                    // The parameter name value_elm identifies the failing element, and items
                    // already formatted are discarded with the list.
                    throw new global::System.ArgumentNullException("value_elm");
                }

                list.Add(_stringFormatter.Format(inner));
            }

            return list;
        }

        global::StrawberryShake.OperationRequest global::StrawberryShake.IOperationRequestFactory.Create(
            global::System.Collections.Generic.IReadOnlyDictionary<string, object?> variables)
        {
            // The variables are used exactly as given, so they must already be formatted; none of
            // the Format helpers run on this path.
            return CreateRequest(variables);
        }

        /// <summary>
        /// Reports the same result interface that the executor is typed with.
        /// </summary>
        global::System.Type global::StrawberryShake.IOperationRequestFactory.ResultType => typeof(global::Dorbeza.BraveTo.IAskSupportResult);
    }
}
