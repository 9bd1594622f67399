using System;
using System.Buffers;
using System.CodeDom.Compiler;
using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Serialization;

namespace Dorbeza.Cosmos.State
{
    [GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class AnalyticsProductClosePageResultFactory :
        IOperationResultDataFactory<global::Dorbeza.Cosmos.AnalyticsProductClosePageResult>
    {
        private readonly IEntityStore _entityStore;

        public AnalyticsProductClosePageResultFactory(IEntityStore entityStore)
        {
            _entityStore = entityStore ?? throw new ArgumentNullException(nameof(entityStore));
        }

        Type IOperationResultDataFactory.ResultType => typeof(IAnalyticsProductClosePageResult);

        public global::Dorbeza.Cosmos.AnalyticsProductClosePageResult Create(
            IOperationResultDataInfo dataInfo,
            IEntityStoreSnapshot snapshot = null)
        {
            snapshot ??= _entityStore.CurrentSnapshot;

            if (dataInfo is AnalyticsProductClosePageResultInfo typedDataInfo)
            {
                return new global::Dorbeza.Cosmos.AnalyticsProductClosePageResult(typedDataInfo.AnalyticsEvents_track_productClosePage);
            }

            throw new ArgumentException($"{nameof(AnalyticsProductClosePageResultInfo)} expected.");
        }

        object IOperationResultDataFactory.Create(IOperationResultDataInfo dataInfo, IEntityStoreSnapshot snapshot)
            => Create(dataInfo, snapshot);
    }
}
