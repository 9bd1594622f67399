/*
 * Builds and runs one GraphQL query through StrawberryShake, with a locale string as its only
 * input. ZalraVexProductQueryDocument holds the fixed operation text, hash and Query kind.
 * ZalraVexProductQuery turns a locale into a request against that document. ExecuteAsync and Watch
 * both call CreateRequest(string), which null-checks and formats the locale.
 * CreateRequest(variables) then adds the shared document, its hash value as request id and the
 * name "ZalraVexProduct".
 */
using System;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using StrawberryShake.Serialization;
using StrawberryShake;

// This code was generated. Please do not modify.
namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class ZalraVexProductQueryDocument : IDocument
    {
        /// <summary>
        /// The Value becomes the request id in CreateRequest, so it is tied to this exact Body.
        /// </summary>
        public DocumentHash Hash { get; } = new DocumentHash("md5Hash", "43723821f19f1e88d2678e2f1a860a25");

        /// <summary>
        /// Private, so Instance below is the only way to obtain the document.
        /// </summary>
        private ZalraVexProductQueryDocument()
        {
        }

        public OperationKind Kind { get; } = OperationKind.Query;
        /// <summary>
        /// The operation text as UTF-8 bytes; ToString decodes them, so the two always show the
        /// same text.
        /// </summary>
        public ReadOnlySpan<byte> Body => new byte[]
        {
            0x71, 0x75, 0x65, 0x72, 0x79, 0x20, 0x5a, 0x61, 0x6c, 0x72, 0x61, 0x56, 0x65, 0x78, 0x50, 0x72,
            0x6f, 0x64, 0x75, 0x63, 0x74, 0x28, 0x24, 0x6c, 0x6f, 0x63, 0x61, 0x6c, 0x65, 0x3a, 0x20, 0x53,
            0x74, 0x72, 0x69, 0x6e, 0x67, 0x21, 0x29, 0x20, 0x7b, 0x20, 0x70, 0x72, 0x6f, 0x64, 0x75, 0x63,
            0x74, 0x5f, 0x67, 0x65, 0x74, 0x48, 0x69, 0x64, 0x64, 0x65, 0x6e, 0x28, 0x6e, 0x61, 0x6d, 0x65,
            0x3a, 0x20, 0x22, 0x5a, 0x61, 0x6c, 0x72, 0x61, 0x56, 0x65, 0x78, 0x22, 0x2c, 0x20, 0x70, 0x72,
            0x6f, 0x64, 0x75, 0x63, 0x74, 0x54, 0x79, 0x70, 0x65, 0x3a, 0x20, 0x61, 0x70, 0x70, 0x6c, 0x69,
            0x63, 0x61, 0x74, 0x69, 0x6f, 0x6e, 0x2c, 0x20, 0x6c, 0x6f, 0x63, 0x61, 0x6c, 0x65, 0x3a, 0x20,
            0x7b, 0x20, 0x6c, 0x6f, 0x63, 0x61, 0x6c, 0x65, 0x3a, 0x20, 0x24, 0x6c, 0x6f, 0x63, 0x61, 0x6c,
            0x65, 0x20, 0x7d, 0x29, 0x20, 0x7b, 0x20, 0x5f, 0x5f, 0x74, 0x79, 0x70, 0x65, 0x6e, 0x61, 0x6d,
            0x65, 0x20, 0x2e, 0x2e, 0x2e, 0x20, 0x6f, 0x6e, 0x20, 0x50, 0x72, 0x6f, 0x64, 0x75, 0x63, 0x74,
            0x41, 0x70, 0x70, 0x6c, 0x69, 0x63, 0x61, 0x74, 0x69, 0x6f, 0x6e, 0x20, 0x7b, 0x20, 0x77, 0x68,
            0x61, 0x74, 0x49, 0x73, 0x4e, 0x65, 0x77, 0x20, 0x7d, 0x20, 0x7d, 0x20, 0x7d
        };

        /// <summary>
        /// Created once when the type is first used. Every request built by ZalraVexProductQuery
        /// points at this same object.
        /// </summary>
        public static ZalraVexProductQueryDocument Instance { get; } = new ZalraVexProductQueryDocument();

        /// <summary>
        /// Gives the readable operation text, for example when inspecting a request.
        /// </summary>
        public override string ToString()
        {
            return System.Text.Encoding.UTF8.GetString(Body);
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class ZalraVexProductQuery : IZalraVexProductQuery, IOperationRequestFactory
    {
        private readonly IOperationExecutor<IZalraVexProductResult> _operationExecutor;
        /// <summary>
        /// Resolved once by the GraphQL type name "String" and reused for the locale on every call.
        /// </summary>
        private readonly IInputValueFormatter _stringFormatter;

        public ZalraVexProductQuery(
            IOperationExecutor<IZalraVexProductResult> operationExecutor,
            ISerializerResolver serializerResolver
        )
        {
            _operationExecutor = operationExecutor ?? throw new ArgumentNullException(nameof(operationExecutor));
            _stringFormatter = serializerResolver.GetInputValueFormatter("String");
        }

        Type IOperationRequestFactory.ResultType { get; } = typeof(IZalraVexProductResult);

        public async global::System.Threading.Tasks.Task<IOperationResult<IZalraVexProductResult>> ExecuteAsync(
            string locale,
            global::System.Threading.CancellationToken cancellationToken = default)
        {
            // A null locale throws ArgumentNullException here, before the executor is called.
            OperationRequest request = CreateRequest(locale);

            return await _operationExecutor
                .ExecuteAsync(request, cancellationToken)
                .ConfigureAwait(false);
        }

        public global::System.IObservable<IOperationResult<IZalraVexProductResult>> Watch(
            string locale,
            ExecutionStrategy? strategy = null)
        {
            OperationRequest request = CreateRequest(locale);
            // The request is built before the executor gets it; strategy is passed along
            // unchanged, null included.
            return _operationExecutor.Watch(request, strategy);
        }

        private global::StrawberryShake.OperationRequest CreateRequest(
            string locale)
        {
            // Example: ExecuteAsync("en") produces a map with the single key "locale" holding the
            // String formatter's output for "en".
            var variables = new Dictionary<string, object>();
            variables.Add("locale", FormatLocale(locale));
            return CreateRequest(variables);
        }

        private global::StrawberryShake.OperationRequest CreateRequest(
            global::System.Collections.Generic.IReadOnlyDictionary<string, object> variables)
        {
            return new OperationRequest(
                id: ZalraVexProductQueryDocument.Instance.Hash.Value,
                name: "ZalraVexProduct",
                document: ZalraVexProductQueryDocument.Instance,
                variables: variables);
        }

        private object FormatLocale(string value)
        {
            // The exception names "value" rather than "locale". An empty string is not rejected
            // and goes to the formatter.
            if (value is null)
            {
                throw new ArgumentNullException(nameof(value));
            }

            return _stringFormatter.Format(value);
        }

        /// <summary>
        /// Accepts an already formatted map and skips FormatLocale, so its null check does not run
        /// on this path.
        /// </summary>
        OperationRequest IOperationRequestFactory.Create(
            global::System.Collections.Generic.IReadOnlyDictionary<string, object> variables) =>
            CreateRequest(variables);
    }
}
