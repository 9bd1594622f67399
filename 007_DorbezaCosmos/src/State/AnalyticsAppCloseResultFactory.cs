// Written from the builder and DI setup that use it, in the form of the other analytics result factories.
using System;
using System.Buffers;
using System.CodeDom.Compiler;
using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Serialization;

namespace Dorbeza.Cosmos.State
{
    [GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class AnalyticsAppCloseResultFactory :
        IOperationResultDataFactory<global::Dorbeza.Cosmos.AnalyticsAppCloseResult>
    {
        private readonly IEntityStore _entityStore;

        public AnalyticsAppCloseResultFactory(IEntityStore entityStore)
        {
            _entityStore = entityStore ?? throw new ArgumentNullException(nameof(entityStore));
        }

        Type IOperationResultDataFactory.ResultType => typeof(IAnalyticsAppCloseResult);

        public global::Dorbeza.Cosmos.AnalyticsAppCloseResult Create(
            IOperationResultDataInfo dataInfo,
            IEntityStoreSnapshot snapshot = null)
        {
            snapshot ??= _entityStore.CurrentSnapshot;

            if (dataInfo is AnalyticsAppCloseResultInfo typedDataInfo)
            {
                return new global::Dorbeza.Cosmos.AnalyticsAppCloseResult(typedDataInfo.AnalyticsEvents_track_appClose);
            }

            throw new ArgumentException($"{nameof(AnalyticsAppCloseResultInfo)} expected.");
        }

        object IOperationResultDataFactory.Create(IOperationResultDataInfo dataInfo, IEntityStoreSnapshot snapshot)
            => Create(dataInfo, snapshot);
    }
}
