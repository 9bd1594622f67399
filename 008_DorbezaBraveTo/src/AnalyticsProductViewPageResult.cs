// The result class of the AnalyticsProductViewPage operation: the data its result factory builds for IAnalyticsProductViewPageResult.
#nullable enable
using System.Collections.Generic;
using Dorbeza.BraveTo.State;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial class AnalyticsProductViewPageResult : IAnalyticsProductViewPageResult
    {
        public AnalyticsProductViewPageResult(
            System.Nullable<bool> analyticsEvents_track_productPageView)
        {
            AnalyticsEvents_track_productPageView = analyticsEvents_track_productPageView;
        }

        public System.Nullable<bool> AnalyticsEvents_track_productPageView { get; }
    }
}
