// The result class of the UpdateMarketingPreference operation: the data its result factory builds for IUpdateMarketingPreferenceResult.
#nullable enable
using System.Collections.Generic;
using Dorbeza.BraveTo.State;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial class UpdateMarketingPreferenceResult : IUpdateMarketingPreferenceResult
    {
        public UpdateMarketingPreferenceResult(
            global::Dorbeza.BraveTo.IUpdateMarketingPreference_Customer_savePreferences? customer_savePreferences)
        {
            Customer_savePreferences = customer_savePreferences;
        }

        public global::Dorbeza.BraveTo.IUpdateMarketingPreference_Customer_savePreferences? Customer_savePreferences { get; }
    }
}
