// The result class of the RefundCustomerLicense operation: the data its result factory builds for IRefundCustomerLicenseResult.
#nullable enable
using System.Collections.Generic;
using Dorbeza.BraveTo.State;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial class RefundCustomerLicenseResult : IRefundCustomerLicenseResult
    {
        public RefundCustomerLicenseResult(
            global::Dorbeza.BraveTo.IRefundCustomerLicense_Store_refundCustomerLicense store_refundCustomerLicense)
        {
            Store_refundCustomerLicense = store_refundCustomerLicense;
        }

        public global::Dorbeza.BraveTo.IRefundCustomerLicense_Store_refundCustomerLicense Store_refundCustomerLicense { get; }
    }
}
