/*
 * Contract for the one-argument product lookup. The same productIdOrCode string serves for both
 * kinds of key, so the caller does not say which kind it passes, and the answer comes back as an
 * IResolveProductResult.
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

    /// <summary>
    /// Try retrieving a product by its ID or its product code
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IResolveProductQuery
        : global::StrawberryShake.IOperationRequestFactory
    {
        /// <summary>
        /// Runs the lookup once and completes with the wrapped result; only the cancellation token
        /// is optional.
        /// </summary>
        global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Dorbeza.BraveTo.IResolveProductResult>> ExecuteAsync(global::System.String productIdOrCode, global::System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Observable form of the lookup, whose strategy argument may be left null.
        /// </summary>
        global::System.IObservable<global::StrawberryShake.IOperationResult<global::Dorbeza.BraveTo.IResolveProductResult>> Watch(global::System.String productIdOrCode, global::System.Nullable<global::StrawberryShake.ExecutionStrategy> strategy = null);
    }
}
