/*
 * Defines one GraphQL query as a singleton document object, which holds the operation text as
 * UTF-8 bytes plus a hash, and a query class that runs it through an injected StrawberryShake
 * executor. ExecuteAsync gets one result and Watch gets an observable stream of results. Both
 * build their request through the same private CreateRequest path, so every request carries the
 * same hash value, operation name and document, and null in the variables slot.
 */
using System.Collections.Generic;
using StrawberryShake;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class DevicesQueryDocument : global::StrawberryShake.IDocument
    {
        /// <summary>
        /// Created once when the type initializes. The constructor is private, so every request
        /// built below refers to this one instance.
        /// </summary>
        public static DevicesQueryDocument Instance { get; } = new();
        /// <summary>
        /// Its Value becomes the first argument of each OperationRequest built from this document.
        /// </summary>
        public global::StrawberryShake.DocumentHash Hash { get; } =
            new global::StrawberryShake.DocumentHash("md5Hash", "196a68ad3794b9f261cb4c86b11f222e");

        public global::StrawberryShake.OperationKind Kind => global::StrawberryShake.OperationKind.Query;

        /// <summary>
        /// Each read allocates a new byte array and wraps it in a span, so no caller can change the
        /// stored operation text. ToString decodes these same bytes as UTF-8.
        /// </summary>
        public global::System.ReadOnlySpan<byte> Body => new byte[]
        {
            113,117,101,114,121,32,68,101,118,105,99,101,115,32,123,32,99,117,115,116,111,109,101,114,
            95,103,101,116,68,101,118,105,99,101,115,32,123,32,95,95,116,121,112,101,110,97,109,101,
            32,105,100,32,105,115,65,99,116,105,118,101,32,125,32,125
        };
        public override string ToString() => global::System.Text.Encoding.UTF8.GetString(Body);

        private DevicesQueryDocument()
        {
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class DevicesQuery
        : global::Dorbeza.BraveTo.IDevicesQuery
        , global::StrawberryShake.IOperationRequestFactory
    {
        private readonly global::StrawberryShake.IOperationExecutor<global::Dorbeza.BraveTo.IDevicesResult> _operationExecutor;

        public DevicesQuery(
            global::StrawberryShake.IOperationExecutor<global::Dorbeza.BraveTo.IDevicesResult> operationExecutor)
        {
            // Fails at construction, so a missing executor is caught before the first ExecuteAsync
            // or Watch call.
            _operationExecutor = operationExecutor ??
                throw new global::System.ArgumentNullException(nameof(operationExecutor));
        }
        global::System.Type global::StrawberryShake.IOperationRequestFactory.ResultType =>
            typeof(global::Dorbeza.BraveTo.IDevicesResult);
        /// <summary>
        /// Explicit interface member, reachable only through an IOperationRequestFactory reference.
        /// It returns the same kind of request that ExecuteAsync and Watch build.
        /// </summary>
        global::StrawberryShake.OperationRequest global::StrawberryShake.IOperationRequestFactory.Create(
            global::System.Collections.Generic.IReadOnlyDictionary<string, object?> variables) =>
            CreateRequest();

        public async global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Dorbeza.BraveTo.IDevicesResult>> ExecuteAsync(
            global::System.Threading.CancellationToken cancellationToken = default)
        {
            var request = CreateRequest();

            // ConfigureAwait(false) lets the continuation run without the caller's synchronization
            // context. The executor's result is returned unchanged.
            return await _operationExecutor.ExecuteAsync(
                request,
                cancellationToken)
                .ConfigureAwait(false);
        }

        public global::System.IObservable<global::StrawberryShake.IOperationResult<global::Dorbeza.BraveTo.IDevicesResult>> Watch(
            global::StrawberryShake.ExecutionStrategy? strategy = default)
        {
            var request = CreateRequest();

            // Not async: the observable comes straight from the executor, and strategy, including
            // a null default, is passed on as given.
            return _operationExecutor.Watch(request, strategy);
        }

        private global::StrawberryShake.OperationRequest CreateRequest()
        {
            return CreateRequest(null);
        }

        /// <summary>
        /// Builds the request from the document's hash value as id, "Devices" as the operation
        /// name, the singleton document, and null for variables.
        /// </summary>
        private global::StrawberryShake.OperationRequest CreateRequest(
            global::System.Collections.Generic.IReadOnlyDictionary<string, object?>? variables)
        {
            return new global::StrawberryShake.OperationRequest(
                DevicesQueryDocument.Instance.Hash.Value,
                "Devices",
                DevicesQueryDocument.Instance,
                null);
        }
    }
}
