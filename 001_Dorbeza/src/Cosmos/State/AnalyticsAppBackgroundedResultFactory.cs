using System;
using System.Buffers;
using System.CodeDom.Compiler;
using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Serialization;

namespace Dorbeza.Cosmos.State
{
    [GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class AnalyticsAppBackgroundedResultFactory :
        IOperationResultDataFactory<global::Dorbeza.Cosmos.AnalyticsAppBackgroundedResult>
    {
        private readonly IEntityStore _entityStore;

        public AnalyticsAppBackgroundedResultFactory(IEntityStore entityStore)
        {
            _entityStore = entityStore ?? throw new ArgumentNullException(nameof(entityStore));
        }

        Type IOperationResultDataFactory.ResultType => typeof(IAnalyticsAppBackgroundedResult);

        public global::Dorbeza.Cosmos.AnalyticsAppBackgroundedResult Create(
            IOperationResultDataInfo dataInfo,
            IEntityStoreSnapshot snapshot = null)
        {
            snapshot ??= _entityStore.CurrentSnapshot;

            if (dataInfo is AnalyticsAppBackgroundedResultInfo typedDataInfo)
            {
                return new global::Dorbeza.Cosmos.AnalyticsAppBackgroundedResult(typedDataInfo.AnalyticsEvents_track_appBackgrounded);
            }

            throw new ArgumentException($"{nameof(AnalyticsAppBackgroundedResultInfo)} expected.");
        }

        object IOperationResultDataFactory.Create(IOperationResultDataInfo dataInfo, IEntityStoreSnapshot snapshot)
            => Create(dataInfo, snapshot);
    }
}
