// The result class of the AnalyticsProductClosePage operation: the data its result factory builds for IAnalyticsProductClosePageResult.
#nullable enable
using System.Collections.Generic;
using Dorbeza.BraveTo.State;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial class AnalyticsProductClosePageResult : IAnalyticsProductClosePageResult
    {
        public AnalyticsProductClosePageResult(
            System.Nullable<bool> analyticsEvents_track_productClosePage)
        {
            AnalyticsEvents_track_productClosePage = analyticsEvents_track_productClosePage;
        }

        public System.Nullable<bool> AnalyticsEvents_track_productClosePage { get; }
    }
}
