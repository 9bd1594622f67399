// The result class of the CancelCustomerLicense operation: the data its result factory builds for ICancelCustomerLicenseResult.
#nullable enable
using System.Collections.Generic;
using Dorbeza.BraveTo.State;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial class CancelCustomerLicenseResult : ICancelCustomerLicenseResult
    {
        public CancelCustomerLicenseResult(
            bool store_cancelCustomerLicense)
        {
            Store_cancelCustomerLicense = store_cancelCustomerLicense;
        }

        public bool Store_cancelCustomerLicense { get; }
    }
}
