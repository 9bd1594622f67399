/*
 * Contract for the mutation that saves whether a customer's profile is shared with partners,
 * returning the stored value through IUpdateSharingWithPartnersPreferenceResult.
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
    public partial interface IUpdateSharingWithPartnersPreferenceMutation
        : global::StrawberryShake.IOperationRequestFactory
    {
        /// <summary>
        /// The flag is a nullable Boolean, so null can be sent as well as true and false, mirroring
        /// the marketing preference mutation.
        /// </summary>
        global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Dorbeza.BraveTo.IUpdateSharingWithPartnersPreferenceResult>> ExecuteAsync(global::System.Boolean? isSharingProfileWithPartners, global::System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Observable form of the same update.
        /// </summary>
        global::System.IObservable<global::StrawberryShake.IOperationResult<global::Dorbeza.BraveTo.IUpdateSharingWithPartnersPreferenceResult>> Watch(global::System.Boolean? isSharingProfileWithPartners, global::System.Nullable<global::StrawberryShake.ExecutionStrategy> strategy = null);
    }
}
