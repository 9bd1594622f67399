// The result class of the AnalyticsAppBackgrounded operation: the data its result factory builds for IAnalyticsAppBackgroundedResult.
#nullable enable
using System.Collections.Generic;
using Dorbeza.BraveTo.State;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial class AnalyticsAppBackgroundedResult : IAnalyticsAppBackgroundedResult
    {
        public AnalyticsAppBackgroundedResult(
            System.Nullable<bool> analyticsEvents_track_appBackgrounded)
        {
            AnalyticsEvents_track_appBackgrounded = analyticsEvents_track_appBackgrounded;
        }

        public System.Nullable<bool> AnalyticsEvents_track_appBackgrounded { get; }
    }
}
