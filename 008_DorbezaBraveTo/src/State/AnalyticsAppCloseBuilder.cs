using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Serialization;
using StrawberryShake.Json;
namespace Dorbeza.BraveTo.State
{
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class AnalyticsAppCloseBuilder : OperationResultBuilder<IAnalyticsAppCloseResult>
    {
        private readonly IEntityStore _entityStore;
        private readonly IEntityIdSerializer _idSerializer;
        private readonly ILeafValueParser<string, global::Dorbeza.BraveTo.OperatingSystem> _operatingSystemParser;
        private readonly ILeafValueParser<string, string> _stringParser;
        private readonly ILeafValueParser<int, int> _intParser;
        private readonly ILeafValueParser<bool, bool> _booleanParser;

        public AnalyticsAppCloseBuilder(
            IEntityStore entityStore,
            IEntityIdSerializer idSerializer,
            IOperationResultDataFactory<global::Dorbeza.BraveTo.IAnalyticsAppCloseResult> resultDataFactory,
            ISerializerResolver serializerResolver)
        {
            _entityStore = entityStore ??
                throw new ArgumentNullException(nameof(entityStore));
            _idSerializer = idSerializer ??
                throw new ArgumentNullException(nameof(idSerializer));
            ResultDataFactory = resultDataFactory ??
                throw new ArgumentNullException(nameof(resultDataFactory));
            _operatingSystemParser =
                serializerResolver.GetLeafValueParser<string, global::Dorbeza.BraveTo.OperatingSystem>(
                    "OperatingSystem") ??
                throw new ArgumentException(
                    "No serializer for type `OperatingSystem` found.");
            _stringParser =
                serializerResolver.GetLeafValueParser<string, string>(
                    "String") ??
                throw new ArgumentException(
                    "No serializer for type `String` found.");
            _intParser =
                serializerResolver.GetLeafValueParser<int, int>(
                    "Int") ??
                throw new ArgumentException(
                    "No serializer for type `Int` found.");
            _booleanParser =
                serializerResolver.GetLeafValueParser<bool, bool>(
                    "Boolean") ??
                throw new ArgumentException(
                    "No serializer for type `Boolean` found.");
        }

        protected override IOperationResultDataFactory<global::Dorbeza.BraveTo.IAnalyticsAppCloseResult> ResultDataFactory { get; }

        protected override IOperationResultDataInfo BuildData(
            JsonElement obj)
        {
            var entityIds = new HashSet<EntityId>();
            IEntityStoreSnapshot snapshot = null!;

            _entityStore.Update(session =>
            {
                snapshot = session.CurrentSnapshot;
            });

            return new global::Dorbeza.BraveTo.State.AnalyticsAppCloseResultInfo(
                Deserialize_Boolean(obj.GetPropertyOrNull("analyticsEvents_track_appClose")),
                entityIds,
                snapshot.Version);
        }

        private bool? Deserialize_Boolean(
            JsonElement? obj)
        {
            if (!obj.HasValue)
            {
                return default;
            }
            if (obj.Value.ValueKind == JsonValueKind.Null)
            {
                return default;
            }

            return _booleanParser.Parse(obj.Value.GetBoolean())!;
        }
    }
}
