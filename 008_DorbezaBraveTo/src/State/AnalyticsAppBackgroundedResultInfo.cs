using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using StrawberryShake;

namespace Dorbeza.BraveTo.State
{
    [GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class AnalyticsAppBackgroundedResultInfo : global::StrawberryShake.IOperationResultDataInfo
    {
        private readonly global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> _entityIds;

        private readonly ulong _version;
    
        // Basic constructor
        public AnalyticsAppBackgroundedResultInfo(
            bool? analyticsEvents_Track_AppBackgrounded, 
            global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> entityIds,
            ulong version)
        {
            AnalyticsEvents_track_appBackgrounded = analyticsEvents_Track_AppBackgrounded;
            _entityIds = entityIds ?? throw new global::System.ArgumentNullException(nameof(entityIds));
            _version = version;
        }
        public bool? AnalyticsEvents_track_appBackgrounded { get; }
        
        public global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> EntityIds { get { return _entityIds; } }

        public ulong Version { get { return _version; } }
        
        // WithVersion
        public global::StrawberryShake.IOperationResultDataInfo WithVersion(ulong version)
        {
            return new AnalyticsAppBackgroundedResultInfo(AnalyticsEvents_track_appBackgrounded, _entityIds, version);
        }
    }
}
