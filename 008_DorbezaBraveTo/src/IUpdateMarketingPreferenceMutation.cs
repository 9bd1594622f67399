/*
 * Contract for the mutation that saves a customer's marketing opt-in choice and returns the stored
 * preference through IUpdateMarketingPreferenceResult.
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
    public partial interface IUpdateMarketingPreferenceMutation
        : global::StrawberryShake.IOperationRequestFactory
    {
        /// <summary>
        /// isMarketingOptedIn is a nullable Boolean, so null is a third value a caller can send
        /// alongside true and false.
        /// </summary>
        global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Dorbeza.BraveTo.IUpdateMarketingPreferenceResult>> ExecuteAsync(global::System.Boolean? isMarketingOptedIn, global::System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Observable form of the same update.
        /// </summary>
        global::System.IObservable<global::StrawberryShake.IOperationResult<global::Dorbeza.BraveTo.IUpdateMarketingPreferenceResult>> Watch(global::System.Boolean? isMarketingOptedIn, global::System.Nullable<global::StrawberryShake.ExecutionStrategy> strategy = null);
    }
}
