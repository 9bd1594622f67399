using System;
using System.CodeDom.Compiler;
using StrawberryShake;

namespace Dorbeza.BraveTo.State
{
    [GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class AnalyticsAppPageSwitchResultFactory
        : global::StrawberryShake.IOperationResultDataFactory
        , global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.BraveTo.AnalyticsAppPageSwitchResult>
    {
        private readonly global::StrawberryShake.IEntityStore _entityStore;


        public AnalyticsAppPageSwitchResultFactory(global::StrawberryShake.IEntityStore entityStore)
        {
            _entityStore = entityStore ?? throw new global::System.ArgumentNullException(nameof(entityStore));
        }
        // The type of the result.
        global::System.Type StrawberryShake.IOperationResultDataFactory.ResultType => typeof(global::Dorbeza.BraveTo.IAnalyticsAppPageSwitchResult);

        public global::Dorbeza.BraveTo.AnalyticsAppPageSwitchResult Create(global::StrawberryShake.IOperationResultDataInfo dataInfo, global::StrawberryShake.IEntityStoreSnapshot snapshot = null)
        {
            if (snapshot is null)
            {
                snapshot = _entityStore.CurrentSnapshot;
            }

            if (dataInfo is global::Dorbeza.BraveTo.State.AnalyticsAppPageSwitchResultInfo analyticsAppPageSwitchResultInfo)
            {
                return new global::Dorbeza.BraveTo.AnalyticsAppPageSwitchResult(
                        analyticsAppPageSwitchResultInfo.AnalyticsEvents_track_appPageSwitch);
            }

            throw new global::System.ArgumentException($"AnalyticsAppPageSwitchResultInfo expected.");
        }

        
        // Create Boxed.
        object global::StrawberryShake.IOperationResultDataFactory.Create(global::StrawberryShake.IOperationResultDataInfo dataInfo, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            return Create(dataInfo, snapshot);
        }
    }
}
