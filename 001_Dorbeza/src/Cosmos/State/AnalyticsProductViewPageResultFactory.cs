using System;
using System.Buffers;
using System.CodeDom.Compiler;
using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Serialization;

namespace Dorbeza.Cosmos.State
{
    [GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class AnalyticsProductViewPageResultFactory :
        IOperationResultDataFactory<global::Dorbeza.Cosmos.AnalyticsProductViewPageResult>
    {
        private readonly IEntityStore _entityStore;

        public AnalyticsProductViewPageResultFactory(IEntityStore entityStore)
        {
            _entityStore = entityStore ?? throw new ArgumentNullException(nameof(entityStore));
        }

        Type IOperationResultDataFactory.ResultType => typeof(IAnalyticsProductViewPageResult);

        public global::Dorbeza.Cosmos.AnalyticsProductViewPageResult Create(
            IOperationResultDataInfo dataInfo,
            IEntityStoreSnapshot snapshot = null)
        {
            snapshot ??= _entityStore.CurrentSnapshot;

            if (dataInfo is AnalyticsProductViewPageResultInfo typedDataInfo)
            {
                return new global::Dorbeza.Cosmos.AnalyticsProductViewPageResult(typedDataInfo.AnalyticsEvents_track_productPageView);
            }

            throw new ArgumentException($"{nameof(AnalyticsProductViewPageResultInfo)} expected.");
        }

        object IOperationResultDataFactory.Create(IOperationResultDataInfo dataInfo, IEntityStoreSnapshot snapshot)
            => Create(dataInfo, snapshot);
    }
}
