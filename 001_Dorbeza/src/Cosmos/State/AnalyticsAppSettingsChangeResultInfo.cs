using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using StrawberryShake;

namespace Dorbeza.Cosmos.State
{
    [GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class AnalyticsAppSettingsChangeResultInfo : IOperationResultDataInfo
    {
        private readonly IReadOnlyCollection<global::StrawberryShake.EntityId> _entityIds;
        private readonly ulong _version;

        public AnalyticsAppSettingsChangeResultInfo(
            global::System.Boolean? analyticsEvents_Track_AppSettingsChange,
            IReadOnlyCollection<global::StrawberryShake.EntityId> entityIds,
            ulong version)
        {
            AnalyticsEvents_track_appSettingsChange = analyticsEvents_Track_AppSettingsChange;
            _entityIds = entityIds ?? throw new ArgumentNullException(nameof(entityIds));
            _version = version;
        }

        public global::System.Boolean? AnalyticsEvents_track_appSettingsChange { get; }

        public IReadOnlyCollection<global::StrawberryShake.EntityId> EntityIds => _entityIds;

        public ulong Version => _version;

        public IOperationResultDataInfo WithVersion(ulong version)
        {
            return new global::Dorbeza.Cosmos.State.AnalyticsAppSettingsChangeResultInfo(AnalyticsEvents_track_appSettingsChange, _entityIds, version);
        }
    }
}
