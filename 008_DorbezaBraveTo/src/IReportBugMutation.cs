/*
 * Contract for sending a bug report as a GraphQL mutation through the StrawberryShake client. The
 * caller passes a message, system details, an optional product reference, an optional license and
 * attachment file paths, and reads the outcome through IReportBugResult.
 */
#pragma warning disable CS1591

namespace Dorbeza.BraveTo
{
    using System = global::System;
    using System.Collections.Generic;
    using System.Text.Json;
    using System.Threading;
    using System.Threading.Tasks;
    using StrawberryShake;
    using StrawberryShake.Transport;
    using StrawberryShake.Transport.Http;

    /// <summary>
    /// Report a bug or a problem to the developers of ZalraVex.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IReportBugMutation
        : global::StrawberryShake.IOperationRequestFactory
    {
        /// <summary>
        /// Sends the report once. optionalProduct and optionalLicense may be null, and the token
        /// can cancel the request.
        /// </summary>
        global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Dorbeza.BraveTo.IReportBugResult>> ExecuteAsync(global::System.String message, global::Dorbeza.BraveTo.SystemInfoInput systemInfo, global::Dorbeza.BraveTo.ProductRefInput? optionalProduct, global::System.String? optionalLicense, global::System.Collections.Generic.IReadOnlyList<global::System.String> attachmentFilePaths, global::System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Takes the same inputs but delivers results through an observable, with an optional
        /// execution strategy.
        /// </summary>
        global::System.IObservable<global::StrawberryShake.IOperationResult<global::Dorbeza.BraveTo.IReportBugResult>> Watch(global::System.String message, global::Dorbeza.BraveTo.SystemInfoInput systemInfo, global::Dorbeza.BraveTo.ProductRefInput? optionalProduct, global::System.String? optionalLicense, global::System.Collections.Generic.IReadOnlyList<global::System.String> attachmentFilePaths, global::System.Nullable<global::StrawberryShake.ExecutionStrategy> strategy = null);
    }
}
