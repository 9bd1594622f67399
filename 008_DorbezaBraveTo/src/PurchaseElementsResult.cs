// The result class of the PurchaseElements operation: the data its result factory builds for IPurchaseElementsResult.
#nullable enable
using System.Collections.Generic;
using Dorbeza.BraveTo.State;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial class PurchaseElementsResult : IPurchaseElementsResult
    {
        public PurchaseElementsResult(
            global::Dorbeza.BraveTo.IPurchaseElements_Store_checkoutElements store_checkoutElements)
        {
            Store_checkoutElements = store_checkoutElements;
        }

        public global::Dorbeza.BraveTo.IPurchaseElements_Store_checkoutElements Store_checkoutElements { get; }
    }
}
