// The AnalyticsAppForegrounded result factory of the generated client (registered in the DI setup):
// builds the AnalyticsAppForegroundedResult from the result info its builder makes.
using System;
using System.Buffers;
using System.CodeDom.Compiler;
using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Serialization;

namespace Dorbeza.Cosmos.State
{
    [GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class AnalyticsAppForegroundedResultFactory :
        IOperationResultDataFactory<global::Dorbeza.Cosmos.AnalyticsAppForegroundedResult>
    {
        private readonly IEntityStore _entityStore;

        public AnalyticsAppForegroundedResultFactory(IEntityStore entityStore)
        {
            _entityStore = entityStore ?? throw new ArgumentNullException(nameof(entityStore));
        }

        Type IOperationResultDataFactory.ResultType => typeof(IAnalyticsAppForegroundedResult);

        public global::Dorbeza.Cosmos.AnalyticsAppForegroundedResult Create(
            IOperationResultDataInfo dataInfo,
            IEntityStoreSnapshot snapshot = null)
        {
            snapshot ??= _entityStore.CurrentSnapshot;

            if (dataInfo is AnalyticsAppForegroundedResultInfo typedDataInfo)
            {
                return new global::Dorbeza.Cosmos.AnalyticsAppForegroundedResult(typedDataInfo.AnalyticsEvents_track_appForegrounded);
            }

            throw new ArgumentException($"{nameof(AnalyticsAppForegroundedResultInfo)} expected.");
        }

        object IOperationResultDataFactory.Create(IOperationResultDataInfo dataInfo, IEntityStoreSnapshot snapshot)
            => Create(dataInfo, snapshot);
    }
}
