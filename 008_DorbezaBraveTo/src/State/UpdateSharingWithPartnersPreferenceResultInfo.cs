/*
 * Holds the optional preferences record returned by a partner-sharing update, with the ids of the
 * involved entities and a version; UpdateSharingWithPartnersPreferenceResultFactory maps the
 * record into the public result.
 */
using System;
using System.Collections.Generic;
using StrawberryShake;

namespace Dorbeza.BraveTo.State
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class UpdateSharingWithPartnersPreferenceResultInfo
        : global::StrawberryShake.IOperationResultDataInfo
    {
        /// <summary>
        /// Required; the constructor throws ArgumentNullException if it is null.
        /// </summary>
        private readonly global::System.Collections.Generic.IReadOnlyCollection<
            global::StrawberryShake.EntityId
        > _entityIds;
        private readonly ulong _version;

        public UpdateSharingWithPartnersPreferenceResultInfo(
            global::Dorbeza.BraveTo.State.CustomerPreferencesData? customer_SavePreferences,
            global::System.Collections.Generic.IReadOnlyCollection<
                global::StrawberryShake.EntityId
            > entityIds,
            ulong version
        )
        {
            // Stored without a null check, since the record is optional.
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
        /// New instance with the same record and ids and the given version; this one is unchanged.
        /// </summary>
        public global::StrawberryShake.IOperationResultDataInfo WithVersion(ulong version)
        {
            return new global::Dorbeza.BraveTo.State.UpdateSharingWithPartnersPreferenceResultInfo(
                Customer_savePreferences,
                _entityIds,
                version
            );
        }
    }
}
