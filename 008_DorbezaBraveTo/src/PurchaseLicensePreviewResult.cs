// The result class of the PurchaseLicensePreview operation: the data its result factory builds for IPurchaseLicensePreviewResult.
#nullable enable
using System.Collections.Generic;
using Dorbeza.BraveTo.State;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial class PurchaseLicensePreviewResult : IPurchaseLicensePreviewResult
    {
        public PurchaseLicensePreviewResult(
            global::Dorbeza.BraveTo.IPurchaseLicensePreview_Store_orderLicensePreview store_orderLicensePreview)
        {
            Store_orderLicensePreview = store_orderLicensePreview;
        }

        public global::Dorbeza.BraveTo.IPurchaseLicensePreview_Store_orderLicensePreview Store_orderLicensePreview { get; }
    }
}
