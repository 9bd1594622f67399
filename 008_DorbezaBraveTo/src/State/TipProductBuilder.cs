using System;
using System.Collections.Generic;
using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Json;
using StrawberryShake.Serialization;
using Dorbeza.BraveTo.State;

namespace Dorbeza.BraveTo.State
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class TipProductBuilder
        : OperationResultBuilder<ITipProductResult>
    {
        private readonly IEntityStore _entityStore;
        private readonly IEntityIdSerializer _idSerializer;
        private readonly ILeafValueParser<String, Dorbeza.BraveTo.ProductType> _productTypeParser;
        private readonly ILeafValueParser<String, String> _stringParser;
        private readonly ILeafValueParser<String, String> _iDParser;
        private readonly ILeafValueParser<Boolean, Boolean> _booleanParser;

        public TipProductBuilder(
            IEntityStore entityStore,
            IEntityIdSerializer idSerializer,
            IOperationResultDataFactory<ITipProductResult> resultDataFactory
            , ISerializerResolver serializerResolver)
        {
            _entityStore = entityStore
                ?? throw new System.ArgumentNullException(nameof(entityStore));
            _idSerializer = idSerializer
                ?? throw new System.ArgumentNullException(nameof(idSerializer));
            ResultDataFactory = resultDataFactory
                ?? throw new System.ArgumentNullException(nameof(resultDataFactory));

            _productTypeParser = serializerResolver
                .GetLeafValueParser<String, Dorbeza.BraveTo.ProductType>("ProductType")  ??
                    throw new System.ArgumentException(
                        "No serializer for type `ProductType` found.");
            _stringParser = serializerResolver
                .GetLeafValueParser<String, String>("String")  ??
                    throw new System.ArgumentException(
                        "No serializer for type `String` found.");
            _iDParser = serializerResolver
                .GetLeafValueParser<String, String>("ID")  ??
                    throw new System.ArgumentException(
                        "No serializer for type `ID` found.");
            _booleanParser = serializerResolver
                .GetLeafValueParser<Boolean, Boolean>("Boolean")  ??
                    throw new System.ArgumentException(
                        "No serializer for type `Boolean` found.");
        }

        protected override IOperationResultDataFactory<ITipProductResult> ResultDataFactory { get; }

        protected override IOperationResultDataInfo BuildData(
            JsonElement obj)
        {
            var updatedEntityIds = new System.Collections.Generic.HashSet<EntityId>();
            IEntityStoreSnapshot? snapshot = null;

            _entityStore.Update(session =>
            {
                snapshot = session.CurrentSnapshot;
            });

            return new TipProductResultInfo(
                Deserialize_NonNullableBoolean(
                    obj.GetPropertyOrNull("store_tipProduct")), updatedEntityIds, snapshot.Version);
        }

        private global::System.Boolean Deserialize_NonNullableBoolean(
            JsonElement? obj)
        {
            if (obj is null)
            {
                throw new System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new System.ArgumentNullException();
            }

            return _booleanParser.Parse(obj.Value.GetBoolean()!);
        }

    }
}
