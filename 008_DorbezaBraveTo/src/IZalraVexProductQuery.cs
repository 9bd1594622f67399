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
    /// Query for the hidden hub product, selected by locale only.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public interface IZalraVexProductQuery : global::StrawberryShake.IOperationRequestFactory
    {
        /// <summary>
        /// Asynchronously executes the IZalraVexProductQuery request using the default client strategy
        /// and returns the strawberry shaked result.
        /// </summary>
        global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Dorbeza.BraveTo.IZalraVexProductResult>> ExecuteAsync(string locale, global::System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// This method watches the IZalraVexProductQuery request using the given execution strategy and returns a result stream.
        /// </summary>
        global::System.IObservable<global::StrawberryShake.IOperationResult<global::Dorbeza.BraveTo.IZalraVexProductResult>> Watch(string locale, global::StrawberryShake.ExecutionStrategy? strategy = default);
    }
}
