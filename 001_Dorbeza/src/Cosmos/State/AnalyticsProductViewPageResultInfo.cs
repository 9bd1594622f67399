using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using StrawberryShake;

namespace Dorbeza.Cosmos.State
{
    [GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class AnalyticsProductViewPageResultInfo : IOperationResultDataInfo
    {
        private readonly IReadOnlyCollection<global::StrawberryShake.EntityId> _entityIds;
        private readonly ulong _version;

        public AnalyticsProductViewPageResultInfo(
            global::System.Boolean? analyticsEvents_Track_ProductPageView,
            IReadOnlyCollection<global::StrawberryShake.EntityId> entityIds,
            ulong version)
        {
            AnalyticsEvents_track_productPageView = analyticsEvents_Track_ProductPageView;
            _entityIds = entityIds ?? throw new ArgumentNullException(nameof(entityIds));
            _version = version;
        }

        public global::System.Boolean? AnalyticsEvents_track_productPageView { get; }

        public IReadOnlyCollection<global::StrawberryShake.EntityId> EntityIds => _entityIds;

        public ulong Version => _version;

        public IOperationResultDataInfo WithVersion(ulong version)
        {
            return new global::Dorbeza.Cosmos.State.AnalyticsProductViewPageResultInfo(AnalyticsEvents_track_productPageView, _entityIds, version);
        }
    }
}
