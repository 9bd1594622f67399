// Result-path class of the UpdateMarketingPreference operation that its result factory builds (IUpdateMarketingPreference_Customer_savePreferences).
#nullable enable
using System.Collections.Generic;
using Dorbeza.BraveTo.State;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial class UpdateMarketingPreference_Customer_savePreferences_CustomerPreferences : IUpdateMarketingPreference_Customer_savePreferences
    {
        /// <summary>
        /// Whatever flag it gets is stored without a check. Null stays null, so callers must treat
        /// a missing value apart from false.
        /// </summary>
        public UpdateMarketingPreference_Customer_savePreferences_CustomerPreferences(
            global::System.Boolean? isMarketingOptedIn)
        {
            IsMarketingOptedIn = isMarketingOptedIn;
        }

        /// <summary>
        /// Get-only, so the value is fixed once the constructor has run and the instance never
        /// changes afterwards.
        /// </summary>
        public global::System.Boolean? IsMarketingOptedIn { get; }
    }
}
