// The result class of the AnalyticsAppClose operation: the data its result factory builds for IAnalyticsAppCloseResult.
#nullable enable
using System.Collections.Generic;
using Dorbeza.BraveTo.State;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial class AnalyticsAppCloseResult : IAnalyticsAppCloseResult
    {
        public AnalyticsAppCloseResult(
            System.Nullable<bool> analyticsEvents_track_appClose)
        {
            AnalyticsEvents_track_appClose = analyticsEvents_track_appClose;
        }

        public System.Nullable<bool> AnalyticsEvents_track_appClose { get; }
    }
}
