// The AnalyticsAppLaunch result factory of the generated client (registered in the DI setup):
// builds the AnalyticsAppLaunchResult from the result info its builder makes.
using System;
using System.Buffers;
using System.CodeDom.Compiler;
using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Serialization;

namespace Dorbeza.Cosmos.State
{
    [GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class AnalyticsAppLaunchResultFactory :
        IOperationResultDataFactory<global::Dorbeza.Cosmos.AnalyticsAppLaunchResult>
    {
        private readonly IEntityStore _entityStore;

        public AnalyticsAppLaunchResultFactory(IEntityStore entityStore)
        {
            _entityStore = entityStore ?? throw new ArgumentNullException(nameof(entityStore));
        }

        Type IOperationResultDataFactory.ResultType => typeof(IAnalyticsAppLaunchResult);

        public global::Dorbeza.Cosmos.AnalyticsAppLaunchResult Create(
            IOperationResultDataInfo dataInfo,
            IEntityStoreSnapshot snapshot = null)
        {
            snapshot ??= _entityStore.CurrentSnapshot;

            if (dataInfo is AnalyticsAppLaunchResultInfo typedDataInfo)
            {
                return new global::Dorbeza.Cosmos.AnalyticsAppLaunchResult(typedDataInfo.AnalyticsEvents_track_appLaunched);
            }

            throw new ArgumentException($"{nameof(AnalyticsAppLaunchResultInfo)} expected.");
        }

        object IOperationResultDataFactory.Create(IOperationResultDataInfo dataInfo, IEntityStoreSnapshot snapshot)
            => Create(dataInfo, snapshot);
    }
}
