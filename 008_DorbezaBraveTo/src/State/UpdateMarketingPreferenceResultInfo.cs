/*
 * Holds the optional preferences record returned by a marketing-preference update, the ids of the
 * involved entities and a version; UpdateMarketingPreferenceResultFactory maps the record into the
 * public result.
 */
using System;
using System.Collections.Generic;
using StrawberryShake;

namespace Dorbeza.BraveTo.State
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class UpdateMarketingPreferenceResultInfo
        : global::StrawberryShake.IOperationResultDataInfo
    {
        /// <summary>
        /// Required; only the preferences record may be null.
        /// </summary>
        private readonly global::System.Collections.Generic.IReadOnlyCollection<
            global::StrawberryShake.EntityId
        > _entityIds;
        private readonly ulong _version;

        public UpdateMarketingPreferenceResultInfo(
            global::Dorbeza.BraveTo.State.CustomerPreferencesData? customer_SavePreferences,
            global::System.Collections.Generic.IReadOnlyCollection<
                global::StrawberryShake.EntityId
            > entityIds,
            ulong version
        )
        {
            // The record is stored as given, with no null check.
            Customer_savePreferences = customer_SavePreferences;
            _entityIds = entityIds ?? throw new ArgumentNullException(nameof(entityIds));
            _version = version;
        }

        public global::Dorbeza.BraveTo.State.CustomerPreferencesData? Customer_savePreferences {
            get;
        }

        public global::System.Collections.Generic.IReadOnlyCollection<
            global::StrawberryShake.EntityId
        > EntityIds => _entityIds;

        public ulong Version => _version;

        /// <summary>
        /// Returns a new instance with the same record and ids and the given version, leaving this
        /// one as it is.
        /// </summary>
        public global::StrawberryShake.IOperationResultDataInfo WithVersion(ulong version)
        {
            return new global::Dorbeza.BraveTo.State.UpdateMarketingPreferenceResultInfo(
                Customer_savePreferences,
                _entityIds,
                version
            );
        }
    }
}
