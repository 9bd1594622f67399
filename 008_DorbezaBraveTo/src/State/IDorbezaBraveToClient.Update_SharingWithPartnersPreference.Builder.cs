/*
 * Parses the save-preferences result when only the partner-sharing flag is selected. After reading
 * the entity store's current snapshot version, BuildData turns the "customer_savePreferences"
 * object into CustomerPreferencesData. isSharingProfileWithPartners is set and the marketing slot
 * is left at its default. This mirrors the marketing-preference builder with the two flag
 * positions swapped, so both produce the same data type with different fields filled.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;
using System.CodeDom.Compiler;
using StrawberryShake;
using StrawberryShake.Json;
using StrawberryShake.Serialization;
using Dorbeza.BraveTo;

namespace Dorbeza.BraveTo.State
{
    /// <inheritdoc/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class UpdateSharingWithPartnersPreferenceBuilder
        : global::StrawberryShake.OperationResultBuilder<global::Dorbeza.BraveTo.IUpdateSharingWithPartnersPreferenceResult>
    {
        private readonly global::StrawberryShake.IEntityStore _entityStore;
        private readonly global::StrawberryShake.IEntityIdSerializer _idSerializer;
        /// <summary>
        /// Resolved from the "Boolean" registration; construction fails with ArgumentException if
        /// the resolver has none.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.Boolean, global::System.Boolean> _booleanParser;

        public UpdateSharingWithPartnersPreferenceBuilder(
            global::StrawberryShake.IEntityStore entityStore
            , global::StrawberryShake.IEntityIdSerializer idSerializer
            , global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.BraveTo.IUpdateSharingWithPartnersPreferenceResult> resultDataFactory
            , global::StrawberryShake.Serialization.ISerializerResolver serializerResolver
        ) : base()
        {
            _entityStore = entityStore ??
                throw new global::System.ArgumentNullException(nameof(entityStore));
            _idSerializer = idSerializer ??
                throw new global::System.ArgumentNullException(nameof(idSerializer));
            ResultDataFactory = resultDataFactory ??
                throw new global::System.ArgumentNullException(nameof(resultDataFactory));
            _booleanParser = serializerResolver.GetLeafValueParser<global::System.Boolean, global::System.Boolean>("Boolean") ??
                throw new global::System.ArgumentException("No serializer for type `Boolean` found.");
        }

        protected override global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.BraveTo.IUpdateSharingWithPartnersPreferenceResult> ResultDataFactory { get; }
            

        /// <summary>
        /// The session exists only to read CurrentSnapshot, whose Version tags the result info;
        /// entityIds is passed on empty because no entities are collected.
        /// </summary>
        protected override global::StrawberryShake.IOperationResultDataInfo BuildData(JsonElement obj)
        {
            var entityIds = new global::System.Collections.Generic.HashSet<global::StrawberryShake.EntityId>();
            global::StrawberryShake.IEntityStoreSnapshot? snapshot = null;

            _entityStore.Update(session =>
            {
                snapshot = session.CurrentSnapshot;
            });

            return new global::Dorbeza.BraveTo.State.UpdateSharingWithPartnersPreferenceResultInfo
            (
                Deserialize_IUpdateSharingWithPartnersPreference_Customer_savePreferences(obj.GetPropertyOrNull("customer_savePreferences")),
                entityIds,
                snapshot.Version
            );
        }
        /// <summary>
        /// An absent or JSON null value returns null. Otherwise __typename must equal
        /// "CustomerPreferences" under ordinal comparison or NotSupportedException is thrown, and a
        /// missing __typename throws KeyNotFoundException from GetProperty.
        /// </summary>
        private global::Dorbeza.BraveTo.State.CustomerPreferencesData? Deserialize_IUpdateSharingWithPartnersPreference_Customer_savePreferences(
            global::System.Nullable<global::System.Text.Json.JsonElement> obj)
        {
            if (!obj.HasValue)
            {
                return null;
            }

            if (obj.Value.ValueKind == JsonValueKind.Null)
            {
                return null;
            }

            var __typename = obj.Value.GetProperty("__typename").GetString();
            if (__typename?.Equals("CustomerPreferences", global::System.StringComparison.Ordinal) == true)
            {
                var __typename1 = __typename;
                var isSharingProfileWithPartners = Deserialize_Boolean(obj.GetPropertyOrNull("isSharingProfileWithPartners"));
                // The default second argument leaves the marketing flag null. For example,
                // {"__typename":"CustomerPreferences","isSharingProfileWithPartners":true} yields
                // data with marketing null and sharing true.
                return new global::Dorbeza.BraveTo.State.CustomerPreferencesData(__typename1, default, isSharingProfileWithPartners);
            }
            throw new global::System.NotSupportedException();
        }
        /// <summary>
        /// Returns null for a missing or null flag; otherwise GetBoolean requires a JSON true or
        /// false token and throws InvalidOperationException on anything else.
        /// </summary>
        private global::System.Nullable<global::System.Boolean> Deserialize_Boolean(
            global::System.Nullable<global::System.Text.Json.JsonElement> obj)
        {
            if (!obj.HasValue)
            {
                return null;
            }

            if (obj.Value.ValueKind == JsonValueKind.Null)
            {
                return null;
            }
            return _booleanParser.Parse(obj.Value.GetBoolean());
        }
    }
}
