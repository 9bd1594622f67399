// Result-path class of the CustomerProfile operation that its result factory builds (ICustomerProfile_Customer_profile_CosmosPlatformRoles).
#nullable enable
using System.Collections.Generic;
using Dorbeza.BraveTo.State;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial class CustomerProfile_Customer_profile_CosmosPlatformRoles_CustomerCosmosPlatformRoles : ICustomerProfile_Customer_profile_CosmosPlatformRoles
    {
        /// <summary>
        /// Takes the reviewer flag as a plain bool, so a caller must pass true or false; null
        /// cannot be passed.
        /// </summary>
        public CustomerProfile_Customer_profile_CosmosPlatformRoles_CustomerCosmosPlatformRoles(
            bool isReviewer)
        {
            IsReviewer = isReviewer;
        }

        /// <summary>
        /// Get-only and assigned once in the constructor, so the flag never changes after
        /// construction.
        /// </summary>
        public bool IsReviewer { get; }
    }
}
