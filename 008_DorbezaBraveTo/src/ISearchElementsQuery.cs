/*
 * Contract for searching elements. The caller combines a filter, an ordering, a page window, a
 * locale and an optional country into one request, which is answered by ISearchElementsResult.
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
    public partial interface ISearchElementsQuery
        : global::StrawberryShake.IOperationRequestFactory
    {
        /// <summary>
        /// Only country is nullable; filter, orderBy, paging and locale are declared non-nullable
        /// and must be supplied on each call.
        /// </summary>
        global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Dorbeza.BraveTo.ISearchElementsResult>> ExecuteAsync(global::Dorbeza.BraveTo.ElementSearchFilterInput filter, global::Dorbeza.BraveTo.ElementSearchOrderByInput orderBy, global::Dorbeza.BraveTo.PagingInput paging, global::System.String locale, global::Dorbeza.BraveTo.CountryCode? country, global::System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Same search exposed as an observable, for callers that subscribe instead of awaiting.
        /// </summary>
        global::System.IObservable<global::StrawberryShake.IOperationResult<global::Dorbeza.BraveTo.ISearchElementsResult>> Watch(global::Dorbeza.BraveTo.ElementSearchFilterInput filter, global::Dorbeza.BraveTo.ElementSearchOrderByInput orderBy, global::Dorbeza.BraveTo.PagingInput paging, global::System.String locale, global::Dorbeza.BraveTo.CountryCode? country, global::System.Nullable<global::StrawberryShake.ExecutionStrategy> strategy = null);
    }
}
