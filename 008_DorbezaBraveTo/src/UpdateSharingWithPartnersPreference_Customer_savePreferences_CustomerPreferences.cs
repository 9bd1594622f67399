// Result-path class of the UpdateSharingWithPartnersPreference operation that its result factory builds (IUpdateSharingWithPartnersPreference_Customer_savePreferences).
#nullable enable
using System.Collections.Generic;
using Dorbeza.BraveTo.State;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial class UpdateSharingWithPartnersPreference_Customer_savePreferences_CustomerPreferences : IUpdateSharingWithPartnersPreference_Customer_savePreferences
    {
        /// <summary>
        /// Takes the three-state partner-sharing flag (true, false or null) and keeps whichever
        /// value it gets, with no validation.
        /// </summary>
        public UpdateSharingWithPartnersPreference_Customer_savePreferences_CustomerPreferences(
            global::System.Boolean? isSharingProfileWithPartners)
        {
            IsSharingProfileWithPartners = isSharingProfileWithPartners;
        }

        /// <summary>
        /// Get-only, so the flag is set once, here. Code that reads it must handle null as well as
        /// false, since the type allows both.
        /// </summary>
        public global::System.Boolean? IsSharingProfileWithPartners { get; }
    }
}
