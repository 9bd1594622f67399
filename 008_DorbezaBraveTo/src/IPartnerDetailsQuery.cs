using System;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using StrawberryShake;
using StrawberryShake.Transport.Http;
using Dorbeza;

namespace Dorbeza.BraveTo
{
    /// <summary>
    /// Query for a partner's details by id.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public interface IPartnerDetailsQuery : global::StrawberryShake.IOperationRequestFactory
    {
        /// <summary>
        /// Asynchronously executes the IPartnerDetailsQuery request using the default client strategy
        /// and returns the strawberry shaked result.
        /// </summary>
        global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Dorbeza.BraveTo.IPartnerDetailsResult>> ExecuteAsync(string partnerId, global::System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// This method watches the IPartnerDetailsQuery request using the given execution strategy and returns a result stream.
        /// </summary>
        global::System.IObservable<global::StrawberryShake.IOperationResult<global::Dorbeza.BraveTo.IPartnerDetailsResult>> Watch(string partnerId, global::StrawberryShake.ExecutionStrategy? strategy = default);
    }
}
