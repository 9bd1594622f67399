/*
 * Produces the result info for the app-settings-change analytics operation from JSON. The
 * constructor checks its three core dependencies and resolves OperatingSystem, String and Boolean
 * parsers by scalar name. BuildData captures the current store snapshot in an update session,
 * reads `analyticsEvents_track_appSettingsChange` through Deserialize_Boolean, and wraps it with
 * an empty entity id set and the snapshot version.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Serialization;
using StrawberryShake.Json;

namespace Dorbeza.Cosmos.State
{
    /// <summary>
    /// A result builder for <see cref="AnalyticsAppSettingsChangeResultInfo"/>.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class AnalyticsAppSettingsChangeBuilder
        : global::StrawberryShake.OperationResultBuilder<IAnalyticsAppSettingsChangeResult>
    {
        /// <summary>
        /// Queried once per BuildData call for the current snapshot's version.
        /// </summary>
        private readonly global::StrawberryShake.IEntityStore _entityStore;
        private readonly global::StrawberryShake.IEntityIdSerializer _idSerializer;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, global::Dorbeza.Cosmos.OperatingSystem> _operatingSystemParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, string> _stringParser;
        /// <summary>
        /// Turns the response's boolean into the result value.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<bool, bool> _booleanParser;

        /// <summary>
        /// Null store, id serializer or factory give ArgumentNullException. A parser the resolver
        /// cannot supply gives ArgumentException naming its scalar; lookups go OperatingSystem,
        /// String, then Boolean, and no Int parser is requested.
        /// </summary>
        public AnalyticsAppSettingsChangeBuilder(
            global::StrawberryShake.IEntityStore entityStore,
            global::StrawberryShake.IEntityIdSerializer idSerializer,
            global::StrawberryShake.IOperationResultDataFactory<IAnalyticsAppSettingsChangeResult> resultDataFactory,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            _entityStore = entityStore ?? throw new global::System.ArgumentNullException(nameof(entityStore));
            _idSerializer = idSerializer ?? throw new global::System.ArgumentNullException(nameof(idSerializer));
            ResultDataFactory = resultDataFactory ?? throw new global::System.ArgumentNullException(nameof(resultDataFactory));

            _operatingSystemParser = serializerResolver.GetLeafValueParser<string, global::Dorbeza.Cosmos.OperatingSystem>("OperatingSystem")
                ?? throw new global::System.ArgumentException("No serializer for type `OperatingSystem` found.");
            _stringParser = serializerResolver.GetLeafValueParser<string, string>("String")
                ?? throw new global::System.ArgumentException("No serializer for type `String` found.");
            _booleanParser = serializerResolver.GetLeafValueParser<bool, bool>("Boolean")
                ?? throw new global::System.ArgumentException("No serializer for type `Boolean` found.");
        }

        /// <inheritdoc />
        protected override global::StrawberryShake.IOperationResultDataFactory<IAnalyticsAppSettingsChangeResult> ResultDataFactory { get; }

        /// <inheritdoc />
        protected override global::StrawberryShake.IOperationResultDataInfo BuildData(global::System.Text.Json.JsonElement obj)
        {
            // Nothing is normalized from this response, so the set is handed on empty.
            var updatedEntities = new global::System.Collections.Generic.HashSet<global::StrawberryShake.EntityId>();
            global::StrawberryShake.IEntityStoreSnapshot? snapshot = null;
            // Only reads the current snapshot; the following `snapshot!.Version` depends on the
            // callback having run by the time Update returns.
            _entityStore.Update(session => snapshot = session.CurrentSnapshot);

            return new AnalyticsAppSettingsChangeResultInfo(
                Deserialize_Boolean(obj.GetPropertyOrNull("analyticsEvents_track_appSettingsChange")),
                updatedEntities,
                snapshot!.Version);
        }

        /// <summary>
        /// Missing and JSON-null properties both map to null. Any element that is not JSON true or
        /// false makes GetBoolean throw InvalidOperationException.
        /// </summary>
        private bool? Deserialize_Boolean(global::System.Text.Json.JsonElement? obj)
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
