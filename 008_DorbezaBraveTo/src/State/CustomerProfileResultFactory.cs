/*
 * Builds a CustomerProfileResult from a CustomerProfileResultInfo by mapping its three optional
 * parts (profile, store settings and preferences), each with its own method. Every part follows
 * the same pattern. A null record gives a null result, and a record whose __typename differs from
 * the expected name throws NotSupportedException. A required field that is null throws
 * ArgumentNullException. The profile mapper also calls a nested mapper for the non-nullable
 * CosmosPlatformRoles record. Create falls back to the entity store's current snapshot when none
 * is given, and the untyped interface members forward to the typed ones.
 */
using System;
using StrawberryShake;

namespace Dorbeza.BraveTo.State
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class CustomerProfileResultFactory
        : global::StrawberryShake.IOperationResultDataFactory<
            global::Dorbeza.BraveTo.CustomerProfileResult
        >
    {
        /// <summary>
        /// Source of the default snapshot; the constructor rejects null.
        /// </summary>
        private readonly global::StrawberryShake.IEntityStore _entityStore;

        public CustomerProfileResultFactory(global::StrawberryShake.IEntityStore entityStore)
        {
            _entityStore = entityStore ?? throw new ArgumentNullException(nameof(entityStore));
        }

        /// <summary>
        /// Advertises ICustomerProfileResult as the type this factory produces.
        /// </summary>
        Type global::StrawberryShake.IOperationResultDataFactory.ResultType =>
            typeof(global::Dorbeza.BraveTo.ICustomerProfileResult);

        public global::Dorbeza.BraveTo.CustomerProfileResult Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo,
            global::StrawberryShake.IEntityStoreSnapshot? snapshot = null
        )
        {
            // Only a null snapshot is replaced by the store's current one.
            snapshot ??= _entityStore.CurrentSnapshot;

            if (
                dataInfo is global::Dorbeza.BraveTo.State.CustomerProfileResultInfo customerProfile
            )
            {
                // The three parts are mapped independently, so a missing store settings record
                // leaves that property null while profile and preferences are still filled.
                return new global::Dorbeza.BraveTo.CustomerProfileResult(
                    MapICustomerProfile_Customer_profile(
                        customerProfile.Customer_profile,
                        snapshot
                    ),
                    MapICustomerProfile_Customer_storeSettings(
                        customerProfile.Customer_storeSettings,
                        snapshot
                    ),
                    MapICustomerProfile_Customer_preferences(
                        customerProfile.Customer_preferences,
                        snapshot
                    )
                );
            }

            throw new ArgumentException("CustomerProfileResultInfo expected.");
        }

        /// <summary>
        /// Maps the profile record. FirstName, LastName and Nickname are passed through as they are
        /// and may be null, while CosmosPlatformRoles and Email are required.
        /// </summary>
        private global::Dorbeza.BraveTo.ICustomerProfile_Customer_profile? MapICustomerProfile_Customer_profile(
            global::Dorbeza.BraveTo.State.CustomerProfileData? data,
            global::StrawberryShake.IEntityStoreSnapshot snapshot
        )
        {
            if (data is null)
            {
                return null;
            }

            global::Dorbeza.BraveTo.ICustomerProfile_Customer_profile entity;
            // The type name is compared ordinally, so a name that differs only in case is
            // rejected.
            if (
                (data?.__typename.Equals("CustomerProfile", StringComparison.Ordinal) ?? false)
            )
            {
                entity = new global::Dorbeza.BraveTo.CustomerProfile_Customer_profile_CustomerProfile(
                    MapNonNullableICustomerProfile_Customer_profile_CosmosPlatformRoles(
                        data.CosmosPlatformRoles ?? throw new ArgumentNullException(),
                        snapshot
                    ),
                    data.FirstName,
                    data.LastName,
                    data.Email ?? throw new ArgumentNullException(),
                    data.Nickname
                );
            }
            else
            {
                throw new NotSupportedException();
            }
            return entity;
        }

        /// <summary>
        /// Maps the roles record, which the profile mapper has already checked for null. Its
        /// IsReviewer flag is required and is unwrapped from bool? to bool, so a null flag throws
        /// instead of defaulting to false.
        /// </summary>
        private global::Dorbeza.BraveTo.ICustomerProfile_Customer_profile_CosmosPlatformRoles MapNonNullableICustomerProfile_Customer_profile_CosmosPlatformRoles(
            global::Dorbeza.BraveTo.State.CustomerCosmosPlatformRolesData data,
            global::StrawberryShake.IEntityStoreSnapshot snapshot
        )
        {
            global::Dorbeza.BraveTo.ICustomerProfile_Customer_profile_CosmosPlatformRoles
                entity;
            if (
                data.__typename.Equals(
                    "CustomerCosmosPlatformRoles",
                    StringComparison.Ordinal
                )
            )
            {
                bool isReviewer = data.IsReviewer ?? throw new ArgumentNullException();
                entity = new global::Dorbeza.BraveTo.CustomerProfile_Customer_profile_CosmosPlatformRoles_CustomerCosmosPlatformRoles(
                    isReviewer
                );
            }
            else
            {
                throw new NotSupportedException();
            }
            return entity;
        }

        /// <summary>
        /// Maps the store settings; Country is its only field and it is required.
        /// </summary>
        private global::Dorbeza.BraveTo.ICustomerProfile_Customer_storeSettings? MapICustomerProfile_Customer_storeSettings(
            global::Dorbeza.BraveTo.State.CustomerStoreSettingsData? data,
            global::StrawberryShake.IEntityStoreSnapshot snapshot
        )
        {
            if (data is null)
            {
                return null;
            }

            global::Dorbeza.BraveTo.ICustomerProfile_Customer_storeSettings entity;
            if (
                (data?.__typename.Equals("CustomerStoreSettings", StringComparison.Ordinal) ?? false)
            )
            {
                global::Dorbeza.BraveTo.CountryCode country =
                    data.Country ?? throw new ArgumentNullException();
                entity = new global::Dorbeza.BraveTo.CustomerProfile_Customer_storeSettings_CustomerStoreSettings(
                    country
                );
            }
            else
            {
                throw new NotSupportedException();
            }
            return entity;
        }

        /// <summary>
        /// Maps the preferences; both flags are copied as nullable values with no check, so a null
        /// flag stays null in the result.
        /// </summary>
        private global::Dorbeza.BraveTo.ICustomerProfile_Customer_preferences? MapICustomerProfile_Customer_preferences(
            global::Dorbeza.BraveTo.State.CustomerPreferencesData? data,
            global::StrawberryShake.IEntityStoreSnapshot snapshot
        )
        {
            if (data is null)
            {
                return null;
            }

            global::Dorbeza.BraveTo.ICustomerProfile_Customer_preferences entity;
            if (
                (data?.__typename.Equals("CustomerPreferences", StringComparison.Ordinal) ?? false)
            )
            {
                entity = new global::Dorbeza.BraveTo.CustomerProfile_Customer_preferences_CustomerPreferences(
                    data.IsMarketingOptedIn,
                    data.IsSharingProfileWithPartners
                );
            }
            else
            {
                throw new NotSupportedException();
            }
            return entity;
        }

        /// <summary>
        /// Untyped entry point that forwards to the typed Create with the same snapshot.
        /// </summary>
        object global::StrawberryShake.IOperationResultDataFactory.Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo,
            global::StrawberryShake.IEntityStoreSnapshot snapshot
        ) => Create(dataInfo, snapshot);
    }
}
