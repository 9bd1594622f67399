/*
 * Builds two purchase operations over lists of element ids: a preview query with an optional
 * country code, and a mutation that also takes an idempotency hash and an operating system. Each
 * typed ExecuteAsync or Watch call formats its arguments into a new variables dictionary, using
 * formatters resolved once by GraphQL type name. It then wraps that dictionary in an
 * OperationRequest with the matching document's hash value, operation name and document, and hands
 * it to the injected executor. Element-id lists are copied element by element through the "ID"
 * formatter, and null lists or null elements throw. Nullable scalar arguments become null
 * dictionary values.
 */
using System.Collections.Generic;
using StrawberryShake;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class PurchaseElementsPreviewQuery
        : global::Dorbeza.BraveTo.IPurchaseElementsPreviewQuery
        , global::StrawberryShake.IOperationRequestFactory
    {
        private readonly global::StrawberryShake.IOperationExecutor<global::Dorbeza.BraveTo.IPurchaseElementsPreviewResult> _operationExecutor;
        /// <summary>
        /// Resolved as "CountryCode" and used only when a country code is supplied.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _countryCodeFormatter;
        /// <summary>
        /// Resolved as "ID" and applied to each element of the elementIds list.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _iDFormatter;

        public PurchaseElementsPreviewQuery(
            global::StrawberryShake.IOperationExecutor<global::Dorbeza.BraveTo.IPurchaseElementsPreviewResult> operationExecutor,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            // Fails fast. The two formatter lookups follow only when an executor was supplied.
            _operationExecutor = operationExecutor ??
                throw new global::System.ArgumentNullException(nameof(operationExecutor));
            _countryCodeFormatter =
                serializerResolver.GetInputValueFormatter("CountryCode");
            _iDFormatter =
                serializerResolver.GetInputValueFormatter("ID");
        }
        /// <summary>
        /// Lets StrawberryShake infrastructure code see the result type without going through the
        /// generic executor type.
        /// </summary>
        global::System.Type global::StrawberryShake.IOperationRequestFactory.ResultType =>
            typeof(global::Dorbeza.BraveTo.IPurchaseElementsPreviewResult);
        /// <summary>
        /// Explicit interface member. The dictionary is used as given, without the list checks in
        /// FormatElementIds.
        /// </summary>
        global::StrawberryShake.OperationRequest global::StrawberryShake.IOperationRequestFactory.Create(
            global::System.Collections.Generic.IReadOnlyDictionary<string, object?> variables) =>
            CreateRequest(variables);

        public async global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Dorbeza.BraveTo.IPurchaseElementsPreviewResult>> ExecuteAsync(
            global::Dorbeza.BraveTo.CountryCode? countryCode,
            global::System.Collections.Generic.IReadOnlyList<string>? elementIds,
            global::System.Threading.CancellationToken cancellationToken = default)
        {
            // A null elementIds list throws inside CreateRequest before the await, so the
            // exception ends up in the returned Task.
            var request = CreateRequest(
                countryCode,
                elementIds);

            return await _operationExecutor.ExecuteAsync(
                request,
                cancellationToken)
                .ConfigureAwait(false);
        }

        public global::System.IObservable<global::StrawberryShake.IOperationResult<global::Dorbeza.BraveTo.IPurchaseElementsPreviewResult>> Watch(
            global::Dorbeza.BraveTo.CountryCode? countryCode,
            global::System.Collections.Generic.IReadOnlyList<string>? elementIds,
            global::StrawberryShake.ExecutionStrategy? strategy = default)
        {
            // Here a null elementIds list throws synchronously from Watch.
            var request = CreateRequest(
                countryCode,
                elementIds);

            return _operationExecutor.Watch(request, strategy);
        }

        private global::StrawberryShake.OperationRequest CreateRequest(
            global::Dorbeza.BraveTo.CountryCode? countryCode,
            global::System.Collections.Generic.IReadOnlyList<string>? elementIds)
        {
            var variables = new global::System.Collections.Generic.Dictionary<string, object?>();
            // The country code is formatted first. A null country code still adds the key, with a
            // null value.
            variables.Add("countryCode", FormatCountryCode(countryCode));
            variables.Add("elementIds", FormatElementIds(elementIds));

            return CreateRequest(variables);
        }

        private global::StrawberryShake.OperationRequest CreateRequest(
            global::System.Collections.Generic.IReadOnlyDictionary<string, object?> variables)
        {
            // Pairs the variables with PurchaseElementsPreviewQueryDocument's hash value, the
            // operation name "PurchaseElementsPreview" and that document.
            return new global::StrawberryShake.OperationRequest(
                PurchaseElementsPreviewQueryDocument.Instance.Hash.Value,
                "PurchaseElementsPreview",
                PurchaseElementsPreviewQueryDocument.Instance,
                variables);
        }

        /// <summary>
        /// Null comes back as null without calling the formatter. Any other value goes to the
        /// "CountryCode" formatter.
        /// </summary>
        private object? FormatCountryCode(global::Dorbeza.BraveTo.CountryCode? value)
        {
            if (value is null)
            {
                return value;
            }

            return _countryCodeFormatter.Format(value);
        }

        /// <summary>
        /// The parameter is declared nullable, yet a null list throws. An empty list yields an
        /// empty formatted list, not null.
        /// </summary>
        private object FormatElementIds(global::System.Collections.Generic.IReadOnlyList<string>? value)
        {
            if (value is null)
            {
                throw new global::System.ArgumentNullException(nameof(value));
            }

            // A new list is built, so the caller's list is never stored in the request.
            var listFormat = new global::System.Collections.Generic.List<object?>();
            foreach (var value_elm in value)
            {
                // Elements are checked in order. For ["a", null], "a" is formatted first and the
                // exception is thrown on the second element, so no request is built. ParamName is
                // "value_elm".
                if (value_elm is null)
                {
                    throw new global::System.ArgumentNullException(nameof(value_elm));
                }

                listFormat.Add(_iDFormatter.Format(value_elm));
            }

            return listFormat;
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class PurchaseElementsMutationDocument : global::StrawberryShake.IDocument
    {
        /// <summary>
        /// Single shared instance, referenced by every PurchaseElements request.
        /// </summary>
        public static PurchaseElementsMutationDocument Instance { get; } = new();
        /// <summary>
        /// Its Value becomes the request id in PurchaseElementsMutation.CreateRequest.
        /// </summary>
        public global::StrawberryShake.DocumentHash Hash { get; } =
            new global::StrawberryShake.DocumentHash("md5Hash", "b22baabfb4ad5238944f083672364a4d");

        public global::StrawberryShake.OperationKind Kind => global::StrawberryShake.OperationKind.Mutation;

        /// <summary>
        /// Each read allocates a new array holding the UTF-8 operation text. ToString decodes it.
        /// </summary>
        public global::System.ReadOnlySpan<byte> Body => new byte[]
        {
            109,117,116,97,116,105,111,110,32,80,117,114,99,104,97,115,101,69,108,101,109,101,110,116,115,40,
            36,101,108,101,109,101,110,116,73,100,115,58,32,91,73,68,33,93,33,44,32,36,105,100,101,109,112,111,
            116,101,110,99,121,72,97,115,104,58,32,83,116,114,105,110,103,44,32,36,111,115,58,32,79,112,101,114,
            97,116,105,110,103,83,121,115,116,101,109,41,32,123,32,115,116,111,114,101,95,99,104,101,99,107,111,
            117,116,69,108,101,109,101,110,116,115,40,101,108,101,109,101,110,116,73,100,115,58,32,36,101,108,101,
            109,101,110,116,73,100,115,44,32,105,100,101,109,112,111,116,101,110,99,121,72,97,115,104,58,32,36,
            105,100,101,109,112,111,116,101,110,99,121,72,97,115,104,44,32,111,115,58,32,36,111,115,41,32,123,32,
            95,95,116,121,112,101,110,97,109,101,32,115,116,97,116,117,115,32,125,32,125
        };
        public override string ToString() => global::System.Text.Encoding.UTF8.GetString(Body);

        private PurchaseElementsMutationDocument()
        {
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class PurchaseElementsMutation
        : global::Dorbeza.BraveTo.IPurchaseElementsMutation
        , global::StrawberryShake.IOperationRequestFactory
    {
        private readonly global::StrawberryShake.IOperationExecutor<global::Dorbeza.BraveTo.IPurchaseElementsResult> _operationExecutor;
        /// <summary>
        /// Each formatter is resolved once by GraphQL type name in the constructor: "ID" for list
        /// elements, "String" for the idempotency hash and "OperatingSystem" for os.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _iDFormatter;
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _stringFormatter;
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _operatingSystemFormatter;

        public PurchaseElementsMutation(
            global::StrawberryShake.IOperationExecutor<global::Dorbeza.BraveTo.IPurchaseElementsResult> operationExecutor,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            // Fails fast, before any formatter lookup.
            _operationExecutor = operationExecutor ??
                throw new global::System.ArgumentNullException(nameof(operationExecutor));
            _iDFormatter =
                serializerResolver.GetInputValueFormatter("ID");
            _stringFormatter =
                serializerResolver.GetInputValueFormatter("String");
            _operatingSystemFormatter =
                serializerResolver.GetInputValueFormatter("OperatingSystem");
        }
        global::System.Type global::StrawberryShake.IOperationRequestFactory.ResultType =>
            typeof(global::Dorbeza.BraveTo.IPurchaseElementsResult);
        /// <summary>
        /// Explicit interface member. The supplied dictionary bypasses the element checks in
        /// FormatElementIds.
        /// </summary>
        global::StrawberryShake.OperationRequest global::StrawberryShake.IOperationRequestFactory.Create(
            global::System.Collections.Generic.IReadOnlyDictionary<string, object?> variables) =>
            CreateRequest(variables);

        public async global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Dorbeza.BraveTo.IPurchaseElementsResult>> ExecuteAsync(
            global::System.Collections.Generic.IReadOnlyList<string> elementIds,
            string idempotencyHash,
            global::Dorbeza.BraveTo.OperatingSystem? os,
            global::System.Threading.CancellationToken cancellationToken = default)
        {
            // Exceptions from formatting are raised before the await, so they are stored in the
            // returned Task.
            var request = CreateRequest(
                elementIds,
                idempotencyHash,
                os);

            return await _operationExecutor.ExecuteAsync(
                request,
                cancellationToken)
                .ConfigureAwait(false);
        }

        public global::System.IObservable<global::StrawberryShake.IOperationResult<global::Dorbeza.BraveTo.IPurchaseElementsResult>> Watch(
            global::System.Collections.Generic.IReadOnlyList<string> elementIds,
            string idempotencyHash,
            global::Dorbeza.BraveTo.OperatingSystem? os,
            global::StrawberryShake.ExecutionStrategy? strategy = default)
        {
            // Watch is synchronous, so a null elementIds list or a null element throws from this
            // call.
            var request = CreateRequest(
                elementIds,
                idempotencyHash,
                os);

            return _operationExecutor.Watch(request, strategy);
        }

        private global::StrawberryShake.OperationRequest CreateRequest(
            global::System.Collections.Generic.IReadOnlyList<string> elementIds,
            string idempotencyHash,
            global::Dorbeza.BraveTo.OperatingSystem? os)
        {
            // Formatting order is elementIds, then idempotencyHash, then os, so a bad id list
            // fails before the other formatters run. All three keys are always present.
            var variables = new global::System.Collections.Generic.Dictionary<string, object?>();
            variables.Add("elementIds", FormatElementIds(elementIds));
            variables.Add("idempotencyHash", FormatIdempotencyHash(idempotencyHash));
            variables.Add("os", FormatOs(os));

            return CreateRequest(variables);
        }

        private global::StrawberryShake.OperationRequest CreateRequest(
            global::System.Collections.Generic.IReadOnlyDictionary<string, object?> variables)
        {
            // Pairs the variables with the hash value, the operation name "PurchaseElements" and
            // the singleton document.
            return new global::StrawberryShake.OperationRequest(
                PurchaseElementsMutationDocument.Instance.Hash.Value,
                "PurchaseElements",
                PurchaseElementsMutationDocument.Instance,
                variables);
        }

        /// <summary>
        /// Same rules as the preview query: a null list or a null element throws, elements keep
        /// their order, and an empty list gives an empty list.
        /// </summary>
        private object FormatElementIds(global::System.Collections.Generic.IReadOnlyList<string>? value)
        {
            if (value is null)
            {
                throw new global::System.ArgumentNullException(nameof(value));
            }

            var listFormat = new global::System.Collections.Generic.List<object?>();
            foreach (var value_elm in value)
            {
                if (value_elm is null)
                {
                    throw new global::System.ArgumentNullException(nameof(value_elm));
                }

                listFormat.Add(_iDFormatter.Format(value_elm));
            }

            return listFormat;
        }

        /// <summary>
        /// Although the public parameter is a non-nullable string, null is accepted here and stored
        /// as a null value. An empty string is still formatted.
        /// </summary>
        private object? FormatIdempotencyHash(string? value)
        {
            if (value is null)
            {
                return value;
            }

            return _stringFormatter.Format(value);
        }

        /// <summary>
        /// A null os is stored as null without calling the formatter. Any other value goes to the
        /// "OperatingSystem" formatter.
        /// </summary>
        private object? FormatOs(global::Dorbeza.BraveTo.OperatingSystem? value)
        {
            if (value is null)
            {
                return value;
            }

            return _operatingSystemFormatter.Format(value);
        }
    }
}
