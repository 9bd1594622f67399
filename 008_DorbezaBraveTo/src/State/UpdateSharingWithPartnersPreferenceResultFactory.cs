/*
 * Builds an UpdateSharingWithPartnersPreferenceResult from the matching result info. It maps the
 * optional CustomerPreferencesData record into an object that carries only the partner-sharing
 * flag. A null record gives a null result, and a record whose __typename is not exactly
 * CustomerPreferences throws NotSupportedException. Create falls back to the entity store's
 * current snapshot when none is passed, and the untyped interface members forward to the typed
 * ones.
 */
using System;
using StrawberryShake;

namespace Dorbeza.BraveTo.State
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class UpdateSharingWithPartnersPreferenceResultFactory
        : global::StrawberryShake.IOperationResultDataFactory<
            global::Dorbeza.BraveTo.UpdateSharingWithPartnersPreferenceResult
        >
    {
        /// <summary>
        /// Default snapshot source; the constructor rejects a null store.
        /// </summary>
        private readonly global::StrawberryShake.IEntityStore _entityStore;

        public UpdateSharingWithPartnersPreferenceResultFactory(
            global::StrawberryShake.IEntityStore entityStore
        )
        {
            _entityStore = entityStore ?? throw new ArgumentNullException(nameof(entityStore));
        }

        Type global::StrawberryShake.IOperationResultDataFactory.ResultType =>
            typeof(global::Dorbeza.BraveTo.IUpdateSharingWithPartnersPreferenceResult);

        public global::Dorbeza.BraveTo.UpdateSharingWithPartnersPreferenceResult Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo,
            global::StrawberryShake.IEntityStoreSnapshot? snapshot = null
        )
        {
            // Only a null snapshot is replaced by the current one.
            snapshot ??= _entityStore.CurrentSnapshot;

            // Other info types and null end in the ArgumentException below.
            if (
                dataInfo
                is global::Dorbeza.BraveTo.State.UpdateSharingWithPartnersPreferenceResultInfo
                    updateSharingWithPartnersPreferenceResult
            )
            {
                return new global::Dorbeza.BraveTo.UpdateSharingWithPartnersPreferenceResult(
                    MapIUpdateSharingWithPartnersPreference_Customer_savePreferences(
                        updateSharingWithPartnersPreferenceResult.Customer_savePreferences,
                        snapshot
                    )
                );
            }

            throw new ArgumentException(
                "UpdateSharingWithPartnersPreferenceResultInfo expected."
            );
        }

        private global::Dorbeza.BraveTo.IUpdateSharingWithPartnersPreference_Customer_savePreferences? MapIUpdateSharingWithPartnersPreference_Customer_savePreferences(
            global::Dorbeza.BraveTo.State.CustomerPreferencesData? data,
            global::StrawberryShake.IEntityStoreSnapshot snapshot
        )
        {
            // No preferences record means a null result, not an error.
            if (data is null)
            {
                return null;
            }

            global::Dorbeza.BraveTo.IUpdateSharingWithPartnersPreference_Customer_savePreferences
                entity;
            // Ordinal comparison, so the name must match in case as well.
            if (
                (data?.__typename.Equals("CustomerPreferences", StringComparison.Ordinal) ?? false)
            )
            {
                // Only IsSharingProfileWithPartners is passed on, nullable and unchecked; the
                // marketing flag on the same record is dropped here.
                entity = new global::Dorbeza.BraveTo.UpdateSharingWithPartnersPreference_Customer_savePreferences_CustomerPreferences(
                    data.IsSharingProfileWithPartners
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
