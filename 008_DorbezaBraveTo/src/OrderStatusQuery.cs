/*
 * Builds and runs one GraphQL query through the StrawberryShake client. OrderStatusQueryDocument
 * holds the operation's fixed text, hash and kind as one shared instance, and OrderStatusQuery
 * turns a caller's id into a request against it. ExecuteAsync and Watch both go through
 * CreateRequest(string), which null-checks and formats the id. That then calls
 * CreateRequest(variables), which attaches the document, its hash value as the request id and the
 * name "OrderStatus". The executor and the ID formatter are fixed at construction and shared by
 * every call.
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
    public class OrderStatusQueryDocument : IDocument
    {
        /// <summary>
        /// CreateRequest sends the hash's Value as the request id, so this hash must stay paired
        /// with the text in Body.
        /// </summary>
        public DocumentHash Hash { get; } = new DocumentHash("md5Hash", "483b3b0b082eaed91eac45ec86d17d1e");

        /// <summary>
        /// With the constructor private, the static Instance is the only document object, and every
        /// request refers to it.
        /// </summary>
        private OrderStatusQueryDocument()
        {
        }

        public OperationKind Kind { get; } = OperationKind.Query;
        /// <summary>
        /// The operation text as UTF-8 bytes; ToString decodes these same bytes, so the two always
        /// agree.
        /// </summary>
        public ReadOnlySpan<byte> Body => new byte[]
        {
            0x71, 0x75, 0x65, 0x72, 0x79, 0x20, 0x4f, 0x72, 0x64, 0x65, 0x72, 0x53, 0x74, 0x61, 0x74, 0x75,
            0x73, 0x28, 0x24, 0x69, 0x64, 0x3a, 0x20, 0x49, 0x44, 0x21, 0x29, 0x20, 0x7b, 0x20, 0x73, 0x74,
            0x6f, 0x72, 0x65, 0x5f, 0x67, 0x65, 0x74, 0x4f, 0x72, 0x64, 0x65, 0x72, 0x28, 0x69, 0x64, 0x3a,
            0x20, 0x24, 0x69, 0x64, 0x29, 0x20, 0x7b, 0x20, 0x5f, 0x5f, 0x74, 0x79, 0x70, 0x65, 0x6e, 0x61,
            0x6d, 0x65, 0x20, 0x73, 0x74, 0x61, 0x74, 0x75, 0x73, 0x20, 0x7d, 0x20, 0x7d
        };

        public static OrderStatusQueryDocument Instance { get; } = new OrderStatusQueryDocument();

        public override string ToString()
        {
            return System.Text.Encoding.UTF8.GetString(Body);
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class OrderStatusQuery : IOrderStatusQuery, IOperationRequestFactory
    {
        private readonly IOperationExecutor<IOrderStatusResult> _operationExecutor;
        /// <summary>
        /// Resolved once by the GraphQL type name "ID" and reused for every request this object
        /// builds.
        /// </summary>
        private readonly IInputValueFormatter _iDFormatter;

        public OrderStatusQuery(
            IOperationExecutor<IOrderStatusResult> operationExecutor,
            ISerializerResolver serializerResolver
        )
        {
            _operationExecutor = operationExecutor ?? throw new ArgumentNullException(nameof(operationExecutor));
            _iDFormatter = serializerResolver.GetInputValueFormatter("ID");
        }

        Type IOperationRequestFactory.ResultType { get; } = typeof(IOrderStatusResult);

        public async global::System.Threading.Tasks.Task<IOperationResult<IOrderStatusResult>> ExecuteAsync(
            string id,
            global::System.Threading.CancellationToken cancellationToken = default)
        {
            OperationRequest request = CreateRequest(id);

            // ConfigureAwait(false) lets the rest of the method resume without returning to the
            // caller's synchronization context.
            return await _operationExecutor
                .ExecuteAsync(request, cancellationToken)
                .ConfigureAwait(false);
        }

        public global::System.IObservable<IOperationResult<IOrderStatusResult>> Watch(
            string id,
            ExecutionStrategy? strategy = null)
        {
            // The request is built at the call, so a null id throws here rather than when the
            // observable is subscribed to.
            OperationRequest request = CreateRequest(id);
            return _operationExecutor.Watch(request, strategy);
        }

        private global::StrawberryShake.OperationRequest CreateRequest(
            string id)
        {
            // Example: ExecuteAsync("42") yields a map with the single key "id" holding the ID
            // formatter's output for "42".
            var variables = new Dictionary<string, object>();
            variables.Add("id", FormatId(id));
            return CreateRequest(variables);
        }

        private global::StrawberryShake.OperationRequest CreateRequest(
            global::System.Collections.Generic.IReadOnlyDictionary<string, object> variables)
        {
            return new OperationRequest(
                id: OrderStatusQueryDocument.Instance.Hash.Value,
                name: "OrderStatus",
                document: OrderStatusQueryDocument.Instance,
                variables: variables);
        }

        private object FormatId(string value)
        {
            // A null id fails here, before any request exists; the exception names "value", not
            // "id".
            if (value is null)
            {
                throw new ArgumentNullException(nameof(value));
            }

            return _iDFormatter.Format(value);
        }

        /// <summary>
        /// Builds a request from a map whose values are already formatted, so this path skips
        /// FormatId and its null check.
        /// </summary>
        OperationRequest IOperationRequestFactory.Create(
            global::System.Collections.Generic.IReadOnlyDictionary<string, object> variables) =>
            CreateRequest(variables);
    }
}
