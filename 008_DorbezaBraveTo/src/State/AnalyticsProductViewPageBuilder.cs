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
    public class AnalyticsProductViewPageBuilder : OperationResultBuilder<IAnalyticsProductViewPageResult>
    {
        private readonly IEntityStore _entityStore;
        private readonly IEntityIdSerializer _idSerializer;
        private readonly ILeafValueParser<string, global::Dorbeza.BraveTo.OperatingSystem> _operatingSystemParser;
        private readonly ILeafValueParser<string, global::Dorbeza.BraveTo.ProductType> _productTypeParser;
        private readonly ILeafValueParser<string, string> _stringParser;
        private readonly ILeafValueParser<bool, bool> _booleanParser;

        public AnalyticsProductViewPageBuilder(
            IEntityStore entityStore,
            IEntityIdSerializer idSerializer,
            IOperationResultDataFactory<global::Dorbeza.BraveTo.IAnalyticsProductViewPageResult> resultDataFactory,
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
            _productTypeParser =
                serializerResolver.GetLeafValueParser<string, global::Dorbeza.BraveTo.ProductType>(
                    "ProductType") ??
                throw new ArgumentException(
                    "No serializer for type `ProductType` found.");
            _stringParser =
                serializerResolver.GetLeafValueParser<string, string>(
                    "String") ??
                throw new ArgumentException(
                    "No serializer for type `String` found.");
            _booleanParser =
                serializerResolver.GetLeafValueParser<bool, bool>(
                    "Boolean") ??
                throw new ArgumentException(
                    "No serializer for type `Boolean` found.");
        }

        protected override IOperationResultDataFactory<global::Dorbeza.BraveTo.IAnalyticsProductViewPageResult> ResultDataFactory { get; }

        protected override IOperationResultDataInfo BuildData(
            JsonElement obj)
        {
            var entityIds = new HashSet<EntityId>();
            IEntityStoreSnapshot snapshot = null!;

            _entityStore.Update(session =>
            {
                snapshot = session.CurrentSnapshot;
            });

            return new global::Dorbeza.BraveTo.State.AnalyticsProductViewPageResultInfo(
                Deserialize_Boolean(obj.GetPropertyOrNull("analyticsEvents_track_productPageView")),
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
