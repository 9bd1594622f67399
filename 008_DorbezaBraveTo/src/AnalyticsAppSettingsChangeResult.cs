// The result class of the AnalyticsAppSettingsChange operation: the data its result factory builds for IAnalyticsAppSettingsChangeResult.
#nullable enable
using System.Collections.Generic;
using Dorbeza.BraveTo.State;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial class AnalyticsAppSettingsChangeResult : IAnalyticsAppSettingsChangeResult
    {
        public AnalyticsAppSettingsChangeResult(
            System.Nullable<bool> analyticsEvents_track_appSettingsChange)
        {
            AnalyticsEvents_track_appSettingsChange = analyticsEvents_track_appSettingsChange;
        }

        public System.Nullable<bool> AnalyticsEvents_track_appSettingsChange { get; }
    }
}
