/*
 * Turns the JSON data of a customer profile response into the CustomerProfileResultInfo record,
 * which holds three optional parts: profile, store settings and preferences. BuildData reads the
 * entity store's current snapshot version, then passes each top-level property to its own
 * Deserialize_ method. Each object method checks "__typename" before reading fields. Each leaf
 * method sends the raw JSON value through a parser that the serializer resolver supplies in the
 * constructor. The "NonNullable" methods throw on a missing or null value, while the plain ones
 * return null, so the nullability of the response shape decides which one a field uses.
 */
using System;
using StrawberryShake.Json;
#nullable enable
namespace Dorbeza.BraveTo.State
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class CustomerProfileBuilder
        : global::StrawberryShake.OperationResultBuilder<global::Dorbeza.BraveTo.ICustomerProfileResult>
    {
        /// <summary>
        /// The store is only used to read the current snapshot inside BuildData; nothing in this
        /// builder writes entities into it.
        /// </summary>
        private readonly global::StrawberryShake.IEntityStore _entityStore;
        private readonly global::StrawberryShake.IEntityIdSerializer _idSerializer;
        /// <summary>
        /// Converts the JSON string of the "country" field into a CountryCode value; resolved once
        /// under the name "CountryCode".
        /// </summary>
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<
            string,
            global::Dorbeza.BraveTo.CountryCode
        > _countryCodeParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, string> _stringParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<bool, bool> _booleanParser;

        /// <summary>
        /// Every dependency is checked when the builder is created, so a misconfigured resolver
        /// fails here and not partway through a response. Each parser lookup that returns null
        /// throws ArgumentException naming the missing type.
        /// </summary>
        public CustomerProfileBuilder(
            global::StrawberryShake.IEntityStore entityStore,
            global::StrawberryShake.IEntityIdSerializer idSerializer,
            global::StrawberryShake.IOperationResultDataFactory<
                global::Dorbeza.BraveTo.ICustomerProfileResult
            > resultDataFactory,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver
        )
        {
            _entityStore = entityStore ?? throw new global::System.ArgumentNullException(
                nameof(entityStore)
            );
            _idSerializer = idSerializer ?? throw new global::System.ArgumentNullException(
                nameof(idSerializer)
            );
            ResultDataFactory = resultDataFactory ?? throw new global::System.ArgumentNullException(
                nameof(resultDataFactory)
            );
            // The lookup keys "CountryCode", "String" and "Boolean" are the names the resolver
            // must have registered; the type arguments fix the serialized and runtime types of
            // each parser.
            _countryCodeParser = serializerResolver.GetLeafValueParser<string, global::Dorbeza.BraveTo.CountryCode>("CountryCode")
                ?? throw new global::System.ArgumentException("No serializer for type `CountryCode` found.");
            _stringParser = serializerResolver.GetLeafValueParser<string, string>("String")
                ?? throw new global::System.ArgumentException("No serializer for type `String` found.");
            _booleanParser = serializerResolver.GetLeafValueParser<bool, bool>("Boolean")
                ?? throw new global::System.ArgumentException("No serializer for type `Boolean` found.");
        }

        /// <summary>
        /// Supplied through the constructor and exposed to the OperationResultBuilder base class,
        /// which holds the result data factory for this operation.
        /// </summary>
        protected override global::StrawberryShake.IOperationResultDataFactory<
            global::Dorbeza.BraveTo.ICustomerProfileResult
        > ResultDataFactory { get; }

        /// <summary>
        /// Builds the result from the "data" JSON object. The set of updated entities starts empty
        /// and nothing here adds to it, so the result reports no changed entities.
        /// </summary>
        protected override global::StrawberryShake.IOperationResultDataInfo BuildData(
            global::System.Text.Json.JsonElement obj
        )
        {
            global::System.Collections.Generic.HashSet<global::StrawberryShake.EntityId> updatedEntities =
                new global::System.Collections.Generic.HashSet<global::StrawberryShake.EntityId>();
            global::StrawberryShake.IEntityStoreSnapshot? snapshot = null;
            // The session callback only captures CurrentSnapshot. The later snapshot! dereference
            // depends on Update running this callback before it returns; if it did not, snapshot
            // would still be null and reading Version would throw.
            _entityStore.Update(
                session =>
                {
                    snapshot = session.CurrentSnapshot;
                }
            );
            // The three parts are read independently, so any of them can be absent or JSON null
            // and become null in the result. A malformed part throws, and no result is built.
            return new global::Dorbeza.BraveTo.State.CustomerProfileResultInfo(
                Deserialize_ICustomerProfile_Customer_profile(
                    obj.GetPropertyOrNull("customer_profile")
                ),
                Deserialize_ICustomerProfile_Customer_storeSettings(
                    obj.GetPropertyOrNull("customer_storeSettings")
                ),
                Deserialize_ICustomerProfile_Customer_preferences(
                    obj.GetPropertyOrNull("customer_preferences")
                ),
                updatedEntities,
                snapshot!.Version
            );
        }

        /// <summary>
        /// A missing property and a JSON null both give null, because the profile is optional in
        /// the result.
        /// </summary>
        private global::Dorbeza.BraveTo.State.CustomerProfileData? Deserialize_ICustomerProfile_Customer_profile(
            global::System.Text.Json.JsonElement? obj
        )
        {
            if (obj == null)
            {
                return null;
            }
            string? typeName;
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return null;
            }
            else
            {
                // GetProperty throws KeyNotFoundException when "__typename" is absent. If the
                // value is JSON null, GetString returns null despite the !, and the check below
                // then fails.
                typeName = obj.Value.GetProperty("__typename").GetString()!;
            }

            // An ordinal, case-sensitive match, so "customerprofile" or a null type name falls
            // through to NotSupportedException.
            if (typeName?.Equals("CustomerProfile", global::System.StringComparison.Ordinal) == true)
            {
                // The nullability of each field follows its method: roles and email must be
                // present and non-null, and the three name fields may be null. For example,
                // {"__typename":"CustomerProfile","cosmosPlatformRoles":{"__typename":"CustomerCosmosPlatformRoles","isReviewer":false},"email":"x"}
                // yields null first, last and nick names.
                return new global::Dorbeza.BraveTo.State.CustomerProfileData(
                    typeName,
                    Deserialize_NonNullableICustomerProfile_Customer_profile_CosmosPlatformRoles(
                        obj.GetPropertyOrNull("cosmosPlatformRoles")
                    ),
                    Deserialize_String(
                        obj.GetPropertyOrNull("firstName")
                    ),
                    Deserialize_String(
                        obj.GetPropertyOrNull("lastName")
                    ),
                    Deserialize_NonNullableString(
                        obj.GetPropertyOrNull("email")
                    ),
                    Deserialize_String(
                        obj.GetPropertyOrNull("nickname")
                    )
                );
            }

            // Reached for any __typename other than "CustomerProfile".
            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// The roles object is required inside a profile, so absence or JSON null throws
        /// ArgumentNullException (with no parameter name) instead of returning null.
        /// </summary>
        private global::Dorbeza.BraveTo.State.CustomerCosmosPlatformRolesData Deserialize_NonNullableICustomerProfile_Customer_profile_CosmosPlatformRoles(
            global::System.Text.Json.JsonElement? obj
        )
        {
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }
            string? typeName;
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }
            else
            {
                typeName = obj.Value.GetProperty("__typename").GetString()!;
            }

            if (typeName?.Equals("CustomerCosmosPlatformRoles", global::System.StringComparison.Ordinal) == true)
            {
                return new global::Dorbeza.BraveTo.State.CustomerCosmosPlatformRolesData(
                    typeName,
                    Deserialize_NonNullableBoolean(
                        obj.GetPropertyOrNull("isReviewer")
                    )
                );
            }

            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// GetBoolean throws InvalidOperationException unless the value is JSON true or false, so a
        /// string "true" or a number is rejected before the parser sees it.
        /// </summary>
        private bool Deserialize_NonNullableBoolean(
            global::System.Text.Json.JsonElement? obj
        )
        {
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }
            return _booleanParser.Parse(
                obj.Value.GetBoolean()
            );
        }

        /// <summary>
        /// Returns null for a missing or JSON-null value. Any other non-string kind makes GetString
        /// throw InvalidOperationException.
        /// </summary>
        private string? Deserialize_String(
            global::System.Text.Json.JsonElement? obj
        )
        {
            if (obj == null)
            {
                return null;
            }
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return null;
            }
            return _stringParser.Parse(
                obj.Value.GetString()!
            );
        }

        /// <summary>
        /// Same reading as Deserialize_String, but a missing or JSON-null value throws
        /// ArgumentNullException.
        /// </summary>
        private string Deserialize_NonNullableString(
            global::System.Text.Json.JsonElement? obj
        )
        {
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }
            return _stringParser.Parse(
                obj.Value.GetString()!
            );
        }

        /// <summary>
        /// Optional like the profile: absent or JSON null gives null. A present object must have
        /// __typename "CustomerStoreSettings" and a non-null "country".
        /// </summary>
        private global::Dorbeza.BraveTo.State.CustomerStoreSettingsData? Deserialize_ICustomerProfile_Customer_storeSettings(
            global::System.Text.Json.JsonElement? obj
        )
        {
            if (obj == null)
            {
                return null;
            }
            string? typeName;
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return null;
            }
            else
            {
                typeName = obj.Value.GetProperty("__typename").GetString()!;
            }

            if (typeName?.Equals("CustomerStoreSettings", global::System.StringComparison.Ordinal) == true)
            {
                return new global::Dorbeza.BraveTo.State.CustomerStoreSettingsData(
                    typeName,
                    Deserialize_NonNullableCountryCode(
                        obj.GetPropertyOrNull("country")
                    )
                );
            }

            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// The country arrives as a JSON string and is mapped by the "CountryCode" parser. A number
        /// or other non-string kind makes GetString throw first.
        /// </summary>
        private global::Dorbeza.BraveTo.CountryCode Deserialize_NonNullableCountryCode(
            global::System.Text.Json.JsonElement? obj
        )
        {
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }
            return _countryCodeParser.Parse(
                obj.Value.GetString()!
            );
        }

        /// <summary>
        /// Both preference flags use the nullable boolean reader, so an object with neither flag
        /// set yields two nulls instead of failing.
        /// </summary>
        private global::Dorbeza.BraveTo.State.CustomerPreferencesData? Deserialize_ICustomerProfile_Customer_preferences(
            global::System.Text.Json.JsonElement? obj
        )
        {
            if (obj == null)
            {
                return null;
            }
            string? typeName;
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return null;
            }
            else
            {
                typeName = obj.Value.GetProperty("__typename").GetString()!;
            }

            if (typeName?.Equals("CustomerPreferences", global::System.StringComparison.Ordinal) == true)
            {
                return new global::Dorbeza.BraveTo.State.CustomerPreferencesData(
                    typeName,
                    Deserialize_Boolean(
                        obj.GetPropertyOrNull("isMarketingOptedIn")
                    ),
                    Deserialize_Boolean(
                        obj.GetPropertyOrNull("isSharingProfileWithPartners")
                    )
                );
            }

            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Three outcomes: null when the value is missing or JSON null, the parsed value for true
        /// or false, and InvalidOperationException for any other JSON kind.
        /// </summary>
        private bool? Deserialize_Boolean(
            global::System.Text.Json.JsonElement? obj
        )
        {
            if (obj == null)
            {
                return null;
            }
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return null;
            }
            return _booleanParser.Parse(
                obj.Value.GetBoolean()
            );
        }
    }
}
