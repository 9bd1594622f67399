// Result-path class of the CustomerProfile operation that its result factory builds (ICustomerProfile_Customer_storeSettings).
#nullable enable
using System.Collections.Generic;
using Dorbeza.BraveTo.State;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial class CustomerProfile_Customer_storeSettings_CustomerStoreSettings : ICustomerProfile_Customer_storeSettings
    {
        /// <summary>
        /// Country is the only state, supplied once as a CountryCode value.
        /// </summary>
        public CustomerProfile_Customer_storeSettings_CustomerStoreSettings(
            global::Dorbeza.BraveTo.CountryCode country)
        {
            Country = country;
        }

        /// <summary>
        /// Get-only with no setter, so every read returns the country fixed at construction.
        /// </summary>
        public global::Dorbeza.BraveTo.CountryCode Country { get; }
    }
}
