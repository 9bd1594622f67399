// The result class of the UpdateSharingWithPartnersPreference operation: the data its result factory builds for IUpdateSharingWithPartnersPreferenceResult.
#nullable enable
using System.Collections.Generic;
using Dorbeza.BraveTo.State;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial class UpdateSharingWithPartnersPreferenceResult : IUpdateSharingWithPartnersPreferenceResult
    {
        /// <summary>
        /// Wraps the operation's single payload. A null argument is stored as it is, so
        /// Customer_savePreferences is null rather than an exception being thrown.
        /// </summary>
        public UpdateSharingWithPartnersPreferenceResult(
            global::Dorbeza.BraveTo.IUpdateSharingWithPartnersPreference_Customer_savePreferences? customer_savePreferences)
        {
            Customer_savePreferences = customer_savePreferences;
        }

        /// <summary>
        /// Typed as the interface, so any class that implements it can sit here. The value is fixed
        /// once the constructor has run.
        /// </summary>
        public global::Dorbeza.BraveTo.IUpdateSharingWithPartnersPreference_Customer_savePreferences? Customer_savePreferences { get; }
    }
}
