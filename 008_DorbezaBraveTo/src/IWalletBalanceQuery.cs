/*
 * Contract for fetching the wallet balance. It takes a locale string and an optional country code
 * and returns an IWalletBalanceResult.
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
    public partial interface IWalletBalanceQuery
        : global::StrawberryShake.IOperationRequestFactory
    {
        /// <summary>
        /// locale is required while countryCode may be null; the signature matches
        /// IWalletPricesQuery argument for argument.
        /// </summary>
        global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Dorbeza.BraveTo.IWalletBalanceResult>> ExecuteAsync(global::System.String locale, global::Dorbeza.BraveTo.CountryCode? countryCode, global::System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Observable form of the balance query, with an optional execution strategy.
        /// </summary>
        global::System.IObservable<global::StrawberryShake.IOperationResult<global::Dorbeza.BraveTo.IWalletBalanceResult>> Watch(global::System.String locale, global::Dorbeza.BraveTo.CountryCode? countryCode, global::System.Nullable<global::StrawberryShake.ExecutionStrategy> strategy = null);
    }
}
