/*
 * Carries the three raw records of a customer-profile result, any of which may be null, along with
 * the entity ids involved and a version number. CustomerProfileResultFactory reads the three
 * properties and maps each one separately. WithVersion passes everything into a new instance with
 * another version.
 */
using System;
using System.Collections.Generic;
using StrawberryShake;

namespace Dorbeza.BraveTo.State
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class CustomerProfileResultInfo : global::StrawberryShake.IOperationResultDataInfo
    {
        /// <summary>
        /// Entity ids for this result; the constructor throws on null, unlike the three records,
        /// which are all nullable.
        /// </summary>
        private readonly global::System.Collections.Generic.IReadOnlyCollection<
            global::StrawberryShake.EntityId
        > _entityIds;
        private readonly ulong _version;

        public CustomerProfileResultInfo(
            global::Dorbeza.BraveTo.State.CustomerProfileData? customer_Profile,
            global::Dorbeza.BraveTo.State.CustomerStoreSettingsData? customer_StoreSettings,
            global::Dorbeza.BraveTo.State.CustomerPreferencesData? customer_Preferences,
            global::System.Collections.Generic.IReadOnlyCollection<
                global::StrawberryShake.EntityId
            > entityIds,
            ulong version
        )
        {
            // The three records are stored without null checks, because each part of the profile
            // result is optional.
            Customer_profile = customer_Profile;
            Customer_storeSettings = customer_StoreSettings;
            Customer_preferences = customer_Preferences;
            _entityIds = entityIds ?? throw new ArgumentNullException(nameof(entityIds));
            _version = version;
        }

        public global::Dorbeza.BraveTo.State.CustomerProfileData? Customer_profile { get; }

        public global::Dorbeza.BraveTo.State.CustomerStoreSettingsData? Customer_storeSettings {
            get;
        }

        public global::Dorbeza.BraveTo.State.CustomerPreferencesData? Customer_preferences { get; }

        public global::System.Collections.Generic.IReadOnlyCollection<
            global::StrawberryShake.EntityId
        > EntityIds => _entityIds;

        public ulong Version => _version;

        /// <summary>
        /// The same three records and id collection are passed to the new instance; only the
        /// version differs.
        /// </summary>
        public global::StrawberryShake.IOperationResultDataInfo WithVersion(ulong version)
        {
            return new global::Dorbeza.BraveTo.State.CustomerProfileResultInfo(
                Customer_profile,
                Customer_storeSettings,
                Customer_preferences,
                _entityIds,
                version
            );
        }
    }
}
