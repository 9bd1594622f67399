// The result class of the BetaProducts operation: the data its result factory builds for IBetaProductsResult.
#nullable enable
using System.Collections.Generic;
using Dorbeza.BraveTo.State;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial class BetaProductsResult : IBetaProductsResult
    {
        public BetaProductsResult(
            global::Dorbeza.BraveTo.IBetaProducts_Customer_betaProducts_search customer_betaProducts_search)
        {
            Customer_betaProducts_search = customer_betaProducts_search;
        }

        public global::Dorbeza.BraveTo.IBetaProducts_Customer_betaProducts_search Customer_betaProducts_search { get; }
    }
}
