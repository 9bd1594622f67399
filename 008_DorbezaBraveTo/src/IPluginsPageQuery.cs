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
    /// Query for the plugins page, filtered by locale, optional country and operating system.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public interface IPluginsPageQuery : global::StrawberryShake.IOperationRequestFactory
    {
        /// <summary>
        /// Asynchronously executes the IPluginsPageQuery request using the default client strategy
        /// and returns the strawberry shaked result.
        /// </summary>
        global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Dorbeza.BraveTo.IPluginsPageResult>> ExecuteAsync(string locale, global::Dorbeza.BraveTo.CountryCode? country, global::Dorbeza.BraveTo.OperatingSystem os, global::System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// This method watches the IPluginsPageQuery request using the given execution strategy and returns a result stream.
        /// </summary>
        global::System.IObservable<global::StrawberryShake.IOperationResult<global::Dorbeza.BraveTo.IPluginsPageResult>> Watch(string locale, global::Dorbeza.BraveTo.CountryCode? country, global::Dorbeza.BraveTo.OperatingSystem os, global::StrawberryShake.ExecutionStrategy? strategy = default);
    }
}
