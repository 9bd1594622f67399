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
    /// Query for plugin download info by id, operating system and optional variant.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public interface IPluginDownloadInfoQuery : global::StrawberryShake.IOperationRequestFactory
    {
        /// <summary>
        /// Asynchronously executes the IPluginDownloadInfoQuery request using the default client strategy
        /// and returns the strawberry shaked result.
        /// </summary>
        global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Dorbeza.BraveTo.IPluginDownloadInfoResult>> ExecuteAsync(string id, global::Dorbeza.BraveTo.OperatingSystem os, global::Dorbeza.BraveTo.ProductVariant? productVariant, global::System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// This method watches the IPluginDownloadInfoQuery request using the given execution strategy and returns a result stream.
        /// </summary>
        global::System.IObservable<global::StrawberryShake.IOperationResult<global::Dorbeza.BraveTo.IPluginDownloadInfoResult>> Watch(string id, global::Dorbeza.BraveTo.OperatingSystem os, global::Dorbeza.BraveTo.ProductVariant? productVariant, global::StrawberryShake.ExecutionStrategy? strategy = default);
    }
}
