using System;
using System.CodeDom.Compiler;
using StrawberryShake;

namespace Dorbeza.BraveTo.State
{
    [GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class AnalyticsAppForegroundedResultFactory
        : global::StrawberryShake.IOperationResultDataFactory
        , global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.BraveTo.AnalyticsAppForegroundedResult>
    {
        private readonly global::StrawberryShake.IEntityStore _entityStore;


        public AnalyticsAppForegroundedResultFactory(global::StrawberryShake.IEntityStore entityStore)
        {
            _entityStore = entityStore ?? throw new global::System.ArgumentNullException(nameof(entityStore));
        }
        // The type of the result.
        global::System.Type StrawberryShake.IOperationResultDataFactory.ResultType => typeof(global::Dorbeza.BraveTo.IAnalyticsAppForegroundedResult);

        public global::Dorbeza.BraveTo.AnalyticsAppForegroundedResult Create(global::StrawberryShake.IOperationResultDataInfo dataInfo, global::StrawberryShake.IEntityStoreSnapshot snapshot = null)
        {
            if (snapshot is null)
            {
                snapshot = _entityStore.CurrentSnapshot;
            }

            if (dataInfo is global::Dorbeza.BraveTo.State.AnalyticsAppForegroundedResultInfo analyticsAppForegroundedResultInfo)
            {
                return new global::Dorbeza.BraveTo.AnalyticsAppForegroundedResult(
                        analyticsAppForegroundedResultInfo.AnalyticsEvents_track_appForegrounded);
            }

            throw new global::System.ArgumentException($"AnalyticsAppForegroundedResultInfo expected.");
        }

        
        // Create Boxed.
        object global::StrawberryShake.IOperationResultDataFactory.Create(global::StrawberryShake.IOperationResultDataInfo dataInfo, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            return Create(dataInfo, snapshot);
        }
    }
}
