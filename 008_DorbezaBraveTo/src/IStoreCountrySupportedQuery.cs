/*
 * Contract for asking whether the store supports a given country. It takes a single CountryCode
 * and returns an IStoreCountrySupportedResult.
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
    public partial interface IStoreCountrySupportedQuery
        : global::StrawberryShake.IOperationRequestFactory
    {
        /// <summary>
        /// Unlike the wallet queries, countryCode here is non-nullable, so a country must always be
        /// given.
        /// </summary>
        global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Dorbeza.BraveTo.IStoreCountrySupportedResult>> ExecuteAsync(global::Dorbeza.BraveTo.CountryCode countryCode, global::System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Observable variant of the same check, with an optional execution strategy.
        /// </summary>
        global::System.IObservable<global::StrawberryShake.IOperationResult<global::Dorbeza.BraveTo.IStoreCountrySupportedResult>> Watch(global::Dorbeza.BraveTo.CountryCode countryCode, global::System.Nullable<global::StrawberryShake.ExecutionStrategy> strategy = null);
    }
}
