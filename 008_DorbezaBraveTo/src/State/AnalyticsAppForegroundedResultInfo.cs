using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using StrawberryShake;

namespace Dorbeza.BraveTo.State
{
    [GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class AnalyticsAppForegroundedResultInfo : global::StrawberryShake.IOperationResultDataInfo
    {
        private readonly global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> _entityIds;

        private readonly ulong _version;
    
        // Basic constructor
        public AnalyticsAppForegroundedResultInfo(
            bool? analyticsEvents_Track_AppForegrounded, 
            global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> entityIds,
            ulong version)
        {
            AnalyticsEvents_track_appForegrounded = analyticsEvents_Track_AppForegrounded;
            _entityIds = entityIds ?? throw new global::System.ArgumentNullException(nameof(entityIds));
            _version = version;
        }
        public bool? AnalyticsEvents_track_appForegrounded { get; }
        
        public global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> EntityIds { get { return _entityIds; } }

        public ulong Version { get { return _version; } }
        
        // WithVersion
        public global::StrawberryShake.IOperationResultDataInfo WithVersion(ulong version)
        {
            return new AnalyticsAppForegroundedResultInfo(AnalyticsEvents_track_appForegrounded, _entityIds, version);
        }
    }
}
