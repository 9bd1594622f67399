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
    /// Query for the account's payment methods; it takes no arguments.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public interface IPaymentMethodsQuery : global::StrawberryShake.IOperationRequestFactory
    {
        /// <summary>
        /// Asynchronously executes the IPaymentMethodsQuery request using the default client strategy
        /// and returns the strawberry shaked result.
        /// </summary>
        global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Dorbeza.BraveTo.IPaymentMethodsResult>> ExecuteAsync(global::System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// This method watches the IPaymentMethodsQuery request using the given execution strategy and returns a result stream.
        /// </summary>
        global::System.IObservable<global::StrawberryShake.IOperationResult<global::Dorbeza.BraveTo.IPaymentMethodsResult>> Watch(global::StrawberryShake.ExecutionStrategy? strategy = default);
    }
}
