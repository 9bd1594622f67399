using System;
using System.CodeDom.Compiler;
using StrawberryShake;

namespace Dorbeza.BraveTo.State
{
    [GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class AnalyticsAppBackgroundedResultFactory
        : global::StrawberryShake.IOperationResultDataFactory
        , global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.BraveTo.AnalyticsAppBackgroundedResult>
    {
        private readonly global::StrawberryShake.IEntityStore _entityStore;


        public AnalyticsAppBackgroundedResultFactory(global::StrawberryShake.IEntityStore entityStore)
        {
            _entityStore = entityStore ?? throw new global::System.ArgumentNullException(nameof(entityStore));
        }
        // The type of the result.
        global::System.Type StrawberryShake.IOperationResultDataFactory.ResultType => typeof(global::Dorbeza.BraveTo.IAnalyticsAppBackgroundedResult);

        public global::Dorbeza.BraveTo.AnalyticsAppBackgroundedResult Create(global::StrawberryShake.IOperationResultDataInfo dataInfo, global::StrawberryShake.IEntityStoreSnapshot snapshot = null)
        {
            if (snapshot is null)
            {
                snapshot = _entityStore.CurrentSnapshot;
            }

            if (dataInfo is global::Dorbeza.BraveTo.State.AnalyticsAppBackgroundedResultInfo analyticsAppBackgroundedResultInfo)
            {
                return new global::Dorbeza.BraveTo.AnalyticsAppBackgroundedResult(
                        analyticsAppBackgroundedResultInfo.AnalyticsEvents_track_appBackgrounded);
            }

            throw new global::System.ArgumentException($"AnalyticsAppBackgroundedResultInfo expected.");
        }

        
        // Create Boxed.
        object global::StrawberryShake.IOperationResultDataFactory.Create(global::StrawberryShake.IOperationResultDataInfo dataInfo, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            return Create(dataInfo, snapshot);
        }
    }
}
