using System;
using System.CodeDom.Compiler;
using StrawberryShake;

namespace Dorbeza.BraveTo.State
{
    [GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class AnalyticsProductViewPageResultFactory
        : global::StrawberryShake.IOperationResultDataFactory
        , global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.BraveTo.AnalyticsProductViewPageResult>
    {
        private readonly global::StrawberryShake.IEntityStore _entityStore;


        public AnalyticsProductViewPageResultFactory(global::StrawberryShake.IEntityStore entityStore)
        {
            _entityStore = entityStore ?? throw new global::System.ArgumentNullException(nameof(entityStore));
        }
        // The type of the result.
        global::System.Type StrawberryShake.IOperationResultDataFactory.ResultType => typeof(global::Dorbeza.BraveTo.IAnalyticsProductViewPageResult);

        public global::Dorbeza.BraveTo.AnalyticsProductViewPageResult Create(global::StrawberryShake.IOperationResultDataInfo dataInfo, global::StrawberryShake.IEntityStoreSnapshot snapshot = null)
        {
            if (snapshot is null)
            {
                snapshot = _entityStore.CurrentSnapshot;
            }

            if (dataInfo is global::Dorbeza.BraveTo.State.AnalyticsProductViewPageResultInfo analyticsProductViewPageResultInfo)
            {
                return new global::Dorbeza.BraveTo.AnalyticsProductViewPageResult(
                        analyticsProductViewPageResultInfo.AnalyticsEvents_track_productPageView);
            }

            throw new global::System.ArgumentException($"AnalyticsProductViewPageResultInfo expected.");
        }

        
        // Create Boxed.
        object global::StrawberryShake.IOperationResultDataFactory.Create(global::StrawberryShake.IOperationResultDataInfo dataInfo, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            return Create(dataInfo, snapshot);
        }
    }
}
