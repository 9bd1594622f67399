// The AnalyticsAppClose result factory of the generated client (registered in the DI setup):
// builds the AnalyticsAppCloseResult from the result info its builder makes.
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
