// The result class of the AnalyticsAppForegrounded operation: the data its result factory builds for IAnalyticsAppForegroundedResult.
#nullable enable
using System.Collections.Generic;
using Dorbeza.BraveTo.State;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial class AnalyticsAppForegroundedResult : IAnalyticsAppForegroundedResult
    {
        public AnalyticsAppForegroundedResult(
            System.Nullable<bool> analyticsEvents_track_appForegrounded)
        {
            AnalyticsEvents_track_appForegrounded = analyticsEvents_track_appForegrounded;
        }

        public System.Nullable<bool> AnalyticsEvents_track_appForegrounded { get; }
    }
}
