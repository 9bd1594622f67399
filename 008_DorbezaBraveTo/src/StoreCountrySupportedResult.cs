// The result class of the StoreCountrySupported operation: the data its result factory builds for IStoreCountrySupportedResult.
#nullable enable
using System.Collections.Generic;
using Dorbeza.BraveTo.State;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial class StoreCountrySupportedResult : IStoreCountrySupportedResult
    {
        public StoreCountrySupportedResult(
            global::System.Boolean store_isCountrySupported)
        {
            Store_isCountrySupported = store_isCountrySupported;
        }

        public global::System.Boolean Store_isCountrySupported { get; }
    }
}
