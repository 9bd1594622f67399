/*
 * Contract for the tip mutation: a product reference and a wallet tier ID string go in, and an
 * ITipProductResult comes back.
 */
#pragma warning disable CS1591

namespace Dorbeza.BraveTo
{
    using System = global::System;
    using System.Text.Json;
    using System.Threading;
    using System.Threading.Tasks;
    using StrawberryShake;
    using StrawberryShake.Transport;
    using StrawberryShake.Transport.Http;

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface ITipProductMutation
        : global::StrawberryShake.IOperationRequestFactory
    {
        /// <summary>
        /// Both arguments are required. productRef is a single ProductRefInput object rather than
        /// the separate ID and type arguments that the review mutation takes.
        /// </summary>
        global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Dorbeza.BraveTo.ITipProductResult>> ExecuteAsync(global::Dorbeza.BraveTo.ProductRefInput productRef, global::System.String walletTierId, global::System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Observable counterpart, with an optional execution strategy.
        /// </summary>
        global::System.IObservable<global::StrawberryShake.IOperationResult<global::Dorbeza.BraveTo.ITipProductResult>> Watch(global::Dorbeza.BraveTo.ProductRefInput productRef, global::System.String walletTierId, global::System.Nullable<global::StrawberryShake.ExecutionStrategy> strategy = null);
    }
}
