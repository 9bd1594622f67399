// The result class of the AnalyticsAppLaunch operation: the data its result factory builds for IAnalyticsAppLaunchResult.
#nullable enable
using System.Collections.Generic;
using Dorbeza.BraveTo.State;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial class AnalyticsAppLaunchResult : IAnalyticsAppLaunchResult
    {
        public AnalyticsAppLaunchResult(
            System.Nullable<bool> analyticsEvents_track_appLaunched)
        {
            AnalyticsEvents_track_appLaunched = analyticsEvents_track_appLaunched;
        }

        public System.Nullable<bool> AnalyticsEvents_track_appLaunched { get; }
    }
}
