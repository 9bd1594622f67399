using System;
using System.Buffers;
using System.CodeDom.Compiler;
using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Serialization;

namespace Dorbeza.Cosmos.State
{
    [GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class AnalyticsAppSettingsChangeResultFactory :
        IOperationResultDataFactory<global::Dorbeza.Cosmos.AnalyticsAppSettingsChangeResult>
    {
        private readonly IEntityStore _entityStore;

        public AnalyticsAppSettingsChangeResultFactory(IEntityStore entityStore)
        {
            _entityStore = entityStore ?? throw new ArgumentNullException(nameof(entityStore));
        }

        Type IOperationResultDataFactory.ResultType => typeof(IAnalyticsAppSettingsChangeResult);

        public global::Dorbeza.Cosmos.AnalyticsAppSettingsChangeResult Create(
            IOperationResultDataInfo dataInfo,
            IEntityStoreSnapshot snapshot = null)
        {
            snapshot ??= _entityStore.CurrentSnapshot;

            if (dataInfo is AnalyticsAppSettingsChangeResultInfo typedDataInfo)
            {
                return new global::Dorbeza.Cosmos.AnalyticsAppSettingsChangeResult(typedDataInfo.AnalyticsEvents_track_appSettingsChange);
            }

            throw new ArgumentException($"{nameof(AnalyticsAppSettingsChangeResultInfo)} expected.");
        }

        object IOperationResultDataFactory.Create(IOperationResultDataInfo dataInfo, IEntityStoreSnapshot snapshot)
            => Create(dataInfo, snapshot);
    }
}
