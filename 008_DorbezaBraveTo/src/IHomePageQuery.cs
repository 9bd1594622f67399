using System;
using System.Buffers;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using StrawberryShake;
using StrawberryShake.Serialization;
using StrawberryShake.Transport;
using StrawberryShake.Transport.Http;
using Dorbeza.BraveTo;

namespace Dorbeza.BraveTo
{
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IHomePageQuery
        : global::StrawberryShake.IOperationRequestFactory
    {
        global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Dorbeza.BraveTo.IHomePageResult>> ExecuteAsync(string locale, global::Dorbeza.BraveTo.CountryCode? country, global::Dorbeza.BraveTo.OperatingSystem os, global::System.Threading.CancellationToken cancellationToken = default);

        global::System.IObservable<global::StrawberryShake.IOperationResult<global::Dorbeza.BraveTo.IHomePageResult>> Watch(string locale, global::Dorbeza.BraveTo.CountryCode? country, global::Dorbeza.BraveTo.OperatingSystem os, global::StrawberryShake.ExecutionStrategy? strategy = default);
    }
}
