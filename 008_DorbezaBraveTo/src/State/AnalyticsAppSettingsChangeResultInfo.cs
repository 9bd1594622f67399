using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using StrawberryShake;

namespace Dorbeza.BraveTo.State
{
    [GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class AnalyticsAppSettingsChangeResultInfo : global::StrawberryShake.IOperationResultDataInfo
    {
        private readonly global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> _entityIds;

        private readonly ulong _version;
    
        // Basic constructor
        public AnalyticsAppSettingsChangeResultInfo(
            bool? analyticsEvents_Track_AppSettingsChange, 
            global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> entityIds,
            ulong version)
        {
            AnalyticsEvents_track_appSettingsChange = analyticsEvents_Track_AppSettingsChange;
            _entityIds = entityIds ?? throw new global::System.ArgumentNullException(nameof(entityIds));
            _version = version;
        }
        public bool? AnalyticsEvents_track_appSettingsChange { get; }
        
        public global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> EntityIds { get { return _entityIds; } }

        public ulong Version { get { return _version; } }
        
        // WithVersion
        public global::StrawberryShake.IOperationResultDataInfo WithVersion(ulong version)
        {
            return new AnalyticsAppSettingsChangeResultInfo(AnalyticsEvents_track_appSettingsChange, _entityIds, version);
        }
    }
}
