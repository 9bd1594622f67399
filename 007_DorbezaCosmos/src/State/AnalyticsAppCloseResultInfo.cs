// The AnalyticsAppClose result data its builder reads from the reply, with the entity ids and store version.
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using StrawberryShake;

namespace Dorbeza.Cosmos.State
{
    [GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class AnalyticsAppCloseResultInfo : IOperationResultDataInfo
    {
        private readonly IReadOnlyCollection<global::StrawberryShake.EntityId> _entityIds;
        private readonly ulong _version;

        public AnalyticsAppCloseResultInfo(
            global::System.Boolean? analyticsEvents_Track_AppClose,
            IReadOnlyCollection<global::StrawberryShake.EntityId> entityIds,
            ulong version)
        {
            AnalyticsEvents_track_appClose = analyticsEvents_Track_AppClose;
            _entityIds = entityIds ?? throw new ArgumentNullException(nameof(entityIds));
            _version = version;
        }

        public global::System.Boolean? AnalyticsEvents_track_appClose { get; }

        public IReadOnlyCollection<global::StrawberryShake.EntityId> EntityIds => _entityIds;

        public ulong Version => _version;

        public IOperationResultDataInfo WithVersion(ulong version)
        {
            return new global::Dorbeza.Cosmos.State.AnalyticsAppCloseResultInfo(AnalyticsEvents_track_appClose, _entityIds, version);
        }
    }
}
