// The result class of the PurchaseLicense operation: the data its result factory builds for IPurchaseLicenseResult.
#nullable enable
using System.Collections.Generic;
using Dorbeza.BraveTo.State;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial class PurchaseLicenseResult : IPurchaseLicenseResult
    {
        public PurchaseLicenseResult(
            global::Dorbeza.BraveTo.IPurchaseLicense_Store_orderLicense store_orderLicense)
        {
            Store_orderLicense = store_orderLicense;
        }

        public global::Dorbeza.BraveTo.IPurchaseLicense_Store_orderLicense Store_orderLicense { get; }
    }
}
