using System;
using System.Buffers;
using System.Collections.Generic;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using StrawberryShake;
using StrawberryShake.Serialization;
using StrawberryShake.Transport;
using StrawberryShake.Transport.Http;
using Dorbeza.BraveTo;

namespace Dorbeza.BraveTo
{
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IAskSupportMutation
        : global::StrawberryShake.IOperationRequestFactory
    {
        global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Dorbeza.BraveTo.IAskSupportResult>> ExecuteAsync(string message, global::Dorbeza.BraveTo.SystemInfoInput systemInfo, global::Dorbeza.BraveTo.ProductRefInput optionalProduct, string optionalLicense, global::System.Collections.Generic.IReadOnlyList<string> attachmentFilePaths, global::System.Threading.CancellationToken cancellationToken = default);

        global::System.IObservable<global::StrawberryShake.IOperationResult<global::Dorbeza.BraveTo.IAskSupportResult>> Watch(string message, global::Dorbeza.BraveTo.SystemInfoInput systemInfo, global::Dorbeza.BraveTo.ProductRefInput optionalProduct, string optionalLicense, global::System.Collections.Generic.IReadOnlyList<string> attachmentFilePaths, global::StrawberryShake.ExecutionStrategy? strategy = default);
    }
}
