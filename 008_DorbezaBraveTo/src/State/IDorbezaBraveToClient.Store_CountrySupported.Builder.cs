/*
 * Reads the boolean root field "store_isCountrySupported" from an operation result. It wraps that
 * value in a StoreCountrySupportedResultInfo together with the entity store's current snapshot
 * version. The constructor rejects null dependencies and resolves the leaf parsers by type name.
 * BuildData then calls a single non-nullable boolean helper, so a missing or null field fails the
 * whole build instead of yielding a default of false.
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
    public class StoreCountrySupportedBuilder
        : global::StrawberryShake.OperationResultBuilder<global::Dorbeza.BraveTo.IStoreCountrySupportedResult>
    {
        private readonly global::StrawberryShake.IEntityStore _entityStore;
        private readonly global::StrawberryShake.IEntityIdSerializer _idSerializer;
        /// <summary>
        /// Resolved and checked at construction, so the resolver must register "CountryCode" even
        /// though BuildData reads only the boolean field.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.String, global::Dorbeza.BraveTo.CountryCode> _countryCodeParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.Boolean, global::System.Boolean> _booleanParser;

        public StoreCountrySupportedBuilder(
            global::StrawberryShake.IEntityStore entityStore
            , global::StrawberryShake.IEntityIdSerializer idSerializer
            , global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.BraveTo.IStoreCountrySupportedResult> resultDataFactory
            , global::StrawberryShake.Serialization.ISerializerResolver serializerResolver
        ) : base()
        {
            _entityStore = entityStore ??
                throw new global::System.ArgumentNullException(nameof(entityStore));
            _idSerializer = idSerializer ??
                throw new global::System.ArgumentNullException(nameof(idSerializer));
            ResultDataFactory = resultDataFactory ??
                throw new global::System.ArgumentNullException(nameof(resultDataFactory));
            _countryCodeParser = serializerResolver.GetLeafValueParser<global::System.String, global::Dorbeza.BraveTo.CountryCode>("CountryCode") ??
                throw new global::System.ArgumentException("No serializer for type `CountryCode` found.");
            _booleanParser = serializerResolver.GetLeafValueParser<global::System.Boolean, global::System.Boolean>("Boolean") ??
                throw new global::System.ArgumentException("No serializer for type `Boolean` found.");
        }

        protected override global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.BraveTo.IStoreCountrySupportedResult> ResultDataFactory { get; }
            

        /// <summary>
        /// No entities are collected for this scalar result, so entityIds stays empty; the store
        /// session only captures the snapshot whose Version goes into the info.
        /// </summary>
        protected override global::StrawberryShake.IOperationResultDataInfo BuildData(JsonElement obj)
        {
            var entityIds = new global::System.Collections.Generic.HashSet<global::StrawberryShake.EntityId>();
            global::StrawberryShake.IEntityStoreSnapshot? snapshot = null;

            _entityStore.Update(session =>
            {
                snapshot = session.CurrentSnapshot;
            });

            return new global::Dorbeza.BraveTo.State.StoreCountrySupportedResultInfo
            (
                Deserialize_NonNullableBoolean(obj.GetPropertyOrNull("store_isCountrySupported")),
                entityIds,
                snapshot.Version
            );
        }
        /// <summary>
        /// Throws ArgumentNullException for an absent or JSON null value. False comes back as false
        /// and is not treated as missing, and a non-boolean token such as "yes" makes GetBoolean
        /// throw InvalidOperationException.
        /// </summary>
        private global::System.Boolean Deserialize_NonNullableBoolean(
            global::System.Nullable<global::System.Text.Json.JsonElement> obj)
        {
            if (!obj.HasValue)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }
            return _booleanParser.Parse(obj.Value.GetBoolean());
        }
    }
}
