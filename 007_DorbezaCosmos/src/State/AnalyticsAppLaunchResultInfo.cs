// The AnalyticsAppLaunch result data its builder reads from the reply, with the entity ids and store version.
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using StrawberryShake;

namespace Dorbeza.Cosmos.State
{
    [GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class AnalyticsAppLaunchResultInfo : IOperationResultDataInfo
    {
        private readonly IReadOnlyCollection<global::StrawberryShake.EntityId> _entityIds;
        private readonly ulong _version;

        public AnalyticsAppLaunchResultInfo(
            global::System.Boolean? analyticsEvents_Track_AppLaunched,
            IReadOnlyCollection<global::StrawberryShake.EntityId> entityIds,
            ulong version)
        {
            AnalyticsEvents_track_appLaunched = analyticsEvents_Track_AppLaunched;
            _entityIds = entityIds ?? throw new ArgumentNullException(nameof(entityIds));
            _version = version;
        }

        public global::System.Boolean? AnalyticsEvents_track_appLaunched { get; }

        public IReadOnlyCollection<global::StrawberryShake.EntityId> EntityIds => _entityIds;

        public ulong Version => _version;

        public IOperationResultDataInfo WithVersion(ulong version)
        {
            return new global::Dorbeza.Cosmos.State.AnalyticsAppLaunchResultInfo(AnalyticsEvents_track_appLaunched, _entityIds, version);
        }
    }
}
