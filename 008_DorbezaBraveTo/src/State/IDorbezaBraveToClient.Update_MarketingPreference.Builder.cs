/*
 * Parses the save-preferences result when only the marketing opt-in flag is selected. BuildData
 * captures the entity store's current snapshot version, then deserializes the
 * "customer_savePreferences" object into CustomerPreferencesData. Only isMarketingOptedIn is
 * filled; the partner-sharing slot is left at its default. Both the object and the flag are
 * optional, so a missing or null value becomes null rather than an error.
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
    public class UpdateMarketingPreferenceBuilder
        : global::StrawberryShake.OperationResultBuilder<global::Dorbeza.BraveTo.IUpdateMarketingPreferenceResult>
    {
        private readonly global::StrawberryShake.IEntityStore _entityStore;
        private readonly global::StrawberryShake.IEntityIdSerializer _idSerializer;
        /// <summary>
        /// The only leaf parser needed; a resolver without a "Boolean" parser makes the constructor
        /// throw ArgumentException.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.Boolean, global::System.Boolean> _booleanParser;

        public UpdateMarketingPreferenceBuilder(
            global::StrawberryShake.IEntityStore entityStore
            , global::StrawberryShake.IEntityIdSerializer idSerializer
            , global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.BraveTo.IUpdateMarketingPreferenceResult> resultDataFactory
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

        protected override global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.BraveTo.IUpdateMarketingPreferenceResult> ResultDataFactory { get; }
            

        /// <summary>
        /// The snapshot read inside Update supplies the version; the entity id set is passed on
        /// empty because nothing is written to the store here.
        /// </summary>
        protected override global::StrawberryShake.IOperationResultDataInfo BuildData(JsonElement obj)
        {
            var entityIds = new global::System.Collections.Generic.HashSet<global::StrawberryShake.EntityId>();
            global::StrawberryShake.IEntityStoreSnapshot? snapshot = null;

            _entityStore.Update(session =>
            {
                snapshot = session.CurrentSnapshot;
            });

            return new global::Dorbeza.BraveTo.State.UpdateMarketingPreferenceResultInfo
            (
                Deserialize_IUpdateMarketingPreference_Customer_savePreferences(obj.GetPropertyOrNull("customer_savePreferences")),
                entityIds,
                snapshot.Version
            );
        }
        /// <summary>
        /// Unlike the license list, an absent or null customer_savePreferences returns null, so
        /// callers must handle a null payload. A present object whose __typename is not exactly
        /// "CustomerPreferences" throws NotSupportedException.
        /// </summary>
        private global::Dorbeza.BraveTo.State.CustomerPreferencesData? Deserialize_IUpdateMarketingPreference_Customer_savePreferences(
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
                // The second argument is the marketing flag and the third is the partner-sharing
                // flag, as the sibling builder shows by filling the other position; default here
                // gives a null bool? for the flag this selection does not read.
                return new global::Dorbeza.BraveTo.State.CustomerPreferencesData(__typename, Deserialize_Boolean(obj.GetPropertyOrNull("isMarketingOptedIn")), default);
            }
            throw new global::System.NotSupportedException();
        }
        /// <summary>
        /// JSON true or false goes through the boolean parser; an absent or null flag yields null,
        /// which stays distinct from false.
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
