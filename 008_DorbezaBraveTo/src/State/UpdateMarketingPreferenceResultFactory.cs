/*
 * Builds an UpdateMarketingPreferenceResult from an UpdateMarketingPreferenceResultInfo. It maps
 * the optional CustomerPreferencesData record into an object that carries only the marketing
 * opt-in flag. A null record gives a null result, and a record with any __typename other than
 * CustomerPreferences throws NotSupportedException. Create falls back to the entity store's
 * current snapshot, and the untyped interface members forward to it.
 */
using System;
using StrawberryShake;

namespace Dorbeza.BraveTo.State
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class UpdateMarketingPreferenceResultFactory
        : global::StrawberryShake.IOperationResultDataFactory<
            global::Dorbeza.BraveTo.UpdateMarketingPreferenceResult
        >
    {
        /// <summary>
        /// Default snapshot source; the constructor rejects a null store.
        /// </summary>
        private readonly global::StrawberryShake.IEntityStore _entityStore;

        public UpdateMarketingPreferenceResultFactory(
            global::StrawberryShake.IEntityStore entityStore
        )
        {
            _entityStore = entityStore ?? throw new ArgumentNullException(nameof(entityStore));
        }

        Type global::StrawberryShake.IOperationResultDataFactory.ResultType =>
            typeof(global::Dorbeza.BraveTo.IUpdateMarketingPreferenceResult);

        public global::Dorbeza.BraveTo.UpdateMarketingPreferenceResult Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo,
            global::StrawberryShake.IEntityStoreSnapshot? snapshot = null
        )
        {
            // Only a null snapshot is replaced.
            snapshot ??= _entityStore.CurrentSnapshot;

            // Anything but an UpdateMarketingPreferenceResultInfo, null included, reaches the
            // ArgumentException.
            if (
                dataInfo
                is global::Dorbeza.BraveTo.State.UpdateMarketingPreferenceResultInfo
                    updateMarketingPreferenceResult
            )
            {
                return new global::Dorbeza.BraveTo.UpdateMarketingPreferenceResult(
                    MapIUpdateMarketingPreference_Customer_savePreferences(
                        updateMarketingPreferenceResult.Customer_savePreferences,
                        snapshot
                    )
                );
            }

            throw new ArgumentException("UpdateMarketingPreferenceResultInfo expected.");
        }

        private global::Dorbeza.BraveTo.IUpdateMarketingPreference_Customer_savePreferences? MapIUpdateMarketingPreference_Customer_savePreferences(
            global::Dorbeza.BraveTo.State.CustomerPreferencesData? data,
            global::StrawberryShake.IEntityStoreSnapshot snapshot
        )
        {
            // A missing preferences record is allowed and maps to null.
            if (data is null)
            {
                return null;
            }

            global::Dorbeza.BraveTo.IUpdateMarketingPreference_Customer_savePreferences entity;
            // The name is compared ordinally, so it must match in case as well.
            if (
                (data?.__typename.Equals("CustomerPreferences", StringComparison.Ordinal) ?? false)
            )
            {
                // Only IsMarketingOptedIn is passed on, as a nullable value without a check; the
                // partner-sharing flag on the same record is not carried into this result.
                entity = new global::Dorbeza.BraveTo.UpdateMarketingPreference_Customer_savePreferences_CustomerPreferences(
                    data.IsMarketingOptedIn
                );
            }
            else
            {
                throw new NotSupportedException();
            }
            return entity;
        }

        object global::StrawberryShake.IOperationResultDataFactory.Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo,
            global::StrawberryShake.IEntityStoreSnapshot snapshot
        ) => Create(dataInfo, snapshot);
    }
}
