// The AnalyticsProductClosePage builder, the same as 001/src/Cosmos/State/AnalyticsProductClosePageBuilder.cs (same operation).
using System;
using System.Collections.Generic;
using Dorbeza.BraveTo.State;
using StrawberryShake;
using StrawberryShake.Transport.Http;
using StrawberryShake.Serialization;

#nullable enable

namespace Dorbeza.BraveTo.State
{
    /// <summary>
    /// Report that a Product's Close Page has been shown
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class AnalyticsProductClosePageBuilder
        : global::StrawberryShake.OperationResultBuilder<IAnalyticsProductClosePageResult>
    {
        /// <summary>
        /// Used in BuildData only to read the current snapshot version; this builder writes no
        /// entities into it.
        /// </summary>
        private readonly global::StrawberryShake.IEntityStore _entityStore;
        private readonly global::StrawberryShake.IEntityIdSerializer _idSerializer;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, OperatingSystem> _operatingSystemParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, ProductType> _productTypeParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, string> _stringParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<int, int> _intParser;
        /// <summary>
        /// The parser Deserialize_Boolean uses to turn the JSON boolean into the result value.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<bool, bool> _booleanParser;

        /// <summary>
        /// Null dependencies throw ArgumentNullException, and each parser lookup that returns null
        /// throws ArgumentException, so a missing serializer fails when the builder is made rather
        /// than on the first response.
        /// </summary>
        public AnalyticsProductClosePageBuilder(
            global::StrawberryShake.IEntityStore entityStore,
            global::StrawberryShake.IEntityIdSerializer idSerializer,
            global::StrawberryShake.IOperationResultDataFactory<IAnalyticsProductClosePageResult> resultDataFactory,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            _entityStore = entityStore ?? throw new System.ArgumentNullException(nameof(entityStore));
            _idSerializer = idSerializer ?? throw new System.ArgumentNullException(nameof(idSerializer));
            ResultDataFactory = resultDataFactory ?? throw new System.ArgumentNullException(nameof(resultDataFactory));

            // Lookups use the scalar type names; the first type argument is the serialized form
            // and the second the runtime type, so the "Int" parser maps int to int.
            _operatingSystemParser = serializerResolver.GetLeafValueParser<string, OperatingSystem>("OperatingSystem") ?? throw new System.ArgumentException("No serializer for type `OperatingSystem` found.");
            _productTypeParser = serializerResolver.GetLeafValueParser<string, ProductType>("ProductType") ?? throw new System.ArgumentException("No serializer for type `ProductType` found.");
            _stringParser = serializerResolver.GetLeafValueParser<string, string>("String") ?? throw new System.ArgumentException("No serializer for type `String` found.");
            _intParser = serializerResolver.GetLeafValueParser<int, int>("Int") ?? throw new System.ArgumentException("No serializer for type `Int` found.");
            _booleanParser = serializerResolver.GetLeafValueParser<bool, bool>("Boolean") ?? throw new System.ArgumentException("No serializer for type `Boolean` found.");
        }

        /// <summary>
        /// The factory handed to the base OperationResultBuilder, which uses it to turn the data
        /// info built below into the result object.
        /// </summary>
        protected override global::StrawberryShake.IOperationResultDataFactory<IAnalyticsProductClosePageResult> ResultDataFactory { get; }

        protected override global::StrawberryShake.IOperationResultDataInfo BuildData(global::System.Text.Json.JsonElement obj)
        {
            // Stays empty because this operation's result holds no entities, but the info still
            // requires a set.
            global::System.Collections.Generic.HashSet<global::StrawberryShake.EntityId> entityIds = new global::System.Collections.Generic.HashSet<global::StrawberryShake.EntityId>() { };
            // Assigned inside the Update callback and read after Update returns; the ! operators
            // silence nullable warnings, relying on the callback having run by then.
            global::StrawberryShake.IEntityStoreSnapshot? snapshot = default!;

            _entityStore.Update(session =>
            {
                // Only captures the snapshot so its version can go into the result info; nothing
                // in the session is changed.
                snapshot = session.CurrentSnapshot;
            });



            // GetPropertyOrNull gives null when the field is absent, which becomes a null result;
            // for example true in the JSON yields true, while a missing field or null yields null.
            bool? analyticsEvents_track_productClosePageId = Deserialize_Boolean(global::StrawberryShake.Json.JsonElementExtensions.GetPropertyOrNull(obj, "analyticsEvents_track_productClosePage"));

            // Bundles the parsed value, the empty entity id set and the snapshot version into the
            // info the factory consumes.
            return new AnalyticsProductClosePageResultInfo(analyticsEvents_track_productClosePageId, entityIds, snapshot!.Version);
        }

        /// <summary>
        /// Maps three cases: a missing property and an explicit JSON null both give null, and
        /// anything else goes through GetBoolean and the parser.
        /// </summary>
        private bool? Deserialize_Boolean(global::System.Text.Json.JsonElement? obj)
        {
            // The property was absent from the response object.
            if (!obj.HasValue)
            {
                return default;
            }

            // The property was present but set to JSON null.
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return default;
            }

            // GetBoolean throws InvalidOperationException when the element is not true or false,
            // so a string such as "true" is rejected here.
            return _booleanParser.Parse(obj.Value.GetBoolean());
        }
    }
}
