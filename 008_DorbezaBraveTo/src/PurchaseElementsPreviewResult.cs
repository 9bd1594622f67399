// The result class of the PurchaseElementsPreview operation: the data its result factory builds for IPurchaseElementsPreviewResult.
#nullable enable
using System.Collections.Generic;
using Dorbeza.BraveTo.State;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial class PurchaseElementsPreviewResult : IPurchaseElementsPreviewResult
    {
        public PurchaseElementsPreviewResult(
            global::Dorbeza.BraveTo.IPurchaseElementsPreview_Store_checkoutElementsPreview store_checkoutElementsPreview)
        {
            Store_checkoutElementsPreview = store_checkoutElementsPreview;
        }

        public global::Dorbeza.BraveTo.IPurchaseElementsPreview_Store_checkoutElementsPreview Store_checkoutElementsPreview { get; }
    }
}
