using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Json;
using StrawberryShake.Serialization;

namespace Dorbeza.BraveTo.State
{
    [GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class OrderStatusBuilder : global::StrawberryShake.OperationResultBuilder<IOrderStatusResult>
    {
        private readonly global::StrawberryShake.IEntityStore _entityStore;

        private readonly global::StrawberryShake.IEntityIdSerializer _idSerializer;

        private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, global::Dorbeza.BraveTo.OrderStatus> _orderStatusParser;

        private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, string> _iDParser;

        public OrderStatusBuilder(
            global::StrawberryShake.IEntityStore entityStore,
            global::StrawberryShake.IEntityIdSerializer idSerializer,
            global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.BraveTo.IOrderStatusResult> resultDataFactory,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            _entityStore = entityStore ?? throw new global::System.ArgumentNullException(nameof(entityStore));
            _idSerializer = idSerializer ?? throw new global::System.ArgumentNullException(nameof(idSerializer));
            ResultDataFactory = resultDataFactory ?? throw new global::System.ArgumentNullException(nameof(resultDataFactory));

            _orderStatusParser =
                serializerResolver.GetLeafValueParser<string, global::Dorbeza.BraveTo.OrderStatus>("OrderStatus") ??
                throw new global::System.ArgumentException("No serializer for type `OrderStatus` found.");
            _iDParser =
                serializerResolver.GetLeafValueParser<string, string>("ID") ??
                throw new global::System.ArgumentException("No serializer for type `ID` found.");
        }

        protected override global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.BraveTo.IOrderStatusResult> ResultDataFactory { get; }

        protected override global::StrawberryShake.IOperationResultDataInfo BuildData(global::System.Text.Json.JsonElement obj)
        {
            var entityIds = new global::System.Collections.Generic.HashSet<global::StrawberryShake.EntityId>();

            global::StrawberryShake.IEntityStoreSnapshot snapshot = null!;

            _entityStore.Update(session => snapshot = session.CurrentSnapshot);

            return new global::Dorbeza.BraveTo.State.OrderStatus_1ResultInfo(
                Deserialize_IOrderStatus_Store_getOrder(obj.GetPropertyOrNull("store_getOrder")),
                entityIds,
                snapshot.Version);
        }

        private global::Dorbeza.BraveTo.State.OrderData? Deserialize_IOrderStatus_Store_getOrder(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                return default;
            }

            string? typeName = null!;

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return default;
            }

            typeName = obj.Value.GetProperty("__typename").GetString();

            if (typeName?.Equals("Order", global::System.StringComparison.Ordinal) == true)
            {
                var __typename = typeName;
                var status = Deserialize_NonNullableOrderStatus(obj.GetPropertyOrNull("status"));
                return new global::Dorbeza.BraveTo.State.OrderData(__typename, status);
            }

            throw new global::System.NotSupportedException();
        }

        private global::Dorbeza.BraveTo.OrderStatus Deserialize_NonNullableOrderStatus(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            return _orderStatusParser.Parse(obj.Value.GetString()!);
        }

    }
}
