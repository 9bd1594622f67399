// The result class of the AnalyticsAppPageSwitch operation: the data its result factory builds for IAnalyticsAppPageSwitchResult.
#nullable enable
using System.Collections.Generic;
using Dorbeza.BraveTo.State;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial class AnalyticsAppPageSwitchResult : IAnalyticsAppPageSwitchResult
    {
        public AnalyticsAppPageSwitchResult(
            System.Nullable<bool> analyticsEvents_track_appPageSwitch)
        {
            AnalyticsEvents_track_appPageSwitch = analyticsEvents_track_appPageSwitch;
        }

        public System.Nullable<bool> AnalyticsEvents_track_appPageSwitch { get; }
    }
}
