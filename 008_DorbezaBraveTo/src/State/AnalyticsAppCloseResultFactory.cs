using System;
using System.CodeDom.Compiler;
using StrawberryShake;

namespace Dorbeza.BraveTo.State
{
    [GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class AnalyticsAppCloseResultFactory
        : global::StrawberryShake.IOperationResultDataFactory
        , global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.BraveTo.AnalyticsAppCloseResult>
    {
        private readonly global::StrawberryShake.IEntityStore _entityStore;


        public AnalyticsAppCloseResultFactory(global::StrawberryShake.IEntityStore entityStore)
        {
            _entityStore = entityStore ?? throw new global::System.ArgumentNullException(nameof(entityStore));
        }
        // The type of the result.
        global::System.Type StrawberryShake.IOperationResultDataFactory.ResultType => typeof(global::Dorbeza.BraveTo.IAnalyticsAppCloseResult);

        public global::Dorbeza.BraveTo.AnalyticsAppCloseResult Create(global::StrawberryShake.IOperationResultDataInfo dataInfo, global::StrawberryShake.IEntityStoreSnapshot snapshot = null)
        {
            if (snapshot is null)
            {
                snapshot = _entityStore.CurrentSnapshot;
            }

            if (dataInfo is global::Dorbeza.BraveTo.State.AnalyticsAppCloseResultInfo analyticsAppCloseResultInfo)
            {
                return new global::Dorbeza.BraveTo.AnalyticsAppCloseResult(
                        analyticsAppCloseResultInfo.AnalyticsEvents_track_appClose);
            }

            throw new global::System.ArgumentException($"AnalyticsAppCloseResultInfo expected.");
        }

        
        // Create Boxed.
        object global::StrawberryShake.IOperationResultDataFactory.Create(global::StrawberryShake.IOperationResultDataInfo dataInfo, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            return Create(dataInfo, snapshot);
        }
    }
}
