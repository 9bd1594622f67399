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
    public class PaymentMethodsBuilder
        : OperationResultBuilder<IPaymentMethodsResult>
    {
        private readonly IEntityStore _entityStore;
        private readonly IEntityIdSerializer _idSerializer;
        private readonly ILeafValueParser<String, String> _stringParser;
        private readonly ILeafValueParser<Boolean, Boolean> _booleanParser;

        public PaymentMethodsBuilder(
            IEntityStore entityStore,
            IEntityIdSerializer idSerializer,
            IOperationResultDataFactory<IPaymentMethodsResult> resultDataFactory
            , ISerializerResolver serializerResolver)
        {
            _entityStore = entityStore
                ?? throw new System.ArgumentNullException(nameof(entityStore));
            _idSerializer = idSerializer
                ?? throw new System.ArgumentNullException(nameof(idSerializer));
            ResultDataFactory = resultDataFactory
                ?? throw new System.ArgumentNullException(nameof(resultDataFactory));

            _stringParser = serializerResolver
                .GetLeafValueParser<String, String>("String")  ??
                    throw new System.ArgumentException(
                        "No serializer for type `String` found.");
            _booleanParser = serializerResolver
                .GetLeafValueParser<Boolean, Boolean>("Boolean")  ??
                    throw new System.ArgumentException(
                        "No serializer for type `Boolean` found.");
        }

        protected override IOperationResultDataFactory<IPaymentMethodsResult> ResultDataFactory { get; }

        protected override IOperationResultDataInfo BuildData(
            JsonElement obj)
        {
            var updatedEntityIds = new System.Collections.Generic.HashSet<EntityId>();
            IEntityStoreSnapshot? snapshot = null;

            _entityStore.Update(session =>
            {
                snapshot = session.CurrentSnapshot;
            });

            return new PaymentMethodsResultInfo(
                Deserialize_NonNullableIPaymentMethods_Customer_paymentMethodsNonNullableArray(
                    obj.GetPropertyOrNull("customer_paymentMethods")), updatedEntityIds, snapshot.Version);
        }

        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.State.CustomerPaymentMethodData> Deserialize_NonNullableIPaymentMethods_Customer_paymentMethodsNonNullableArray(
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

            var list = new System.Collections.Generic.List<global::Dorbeza.BraveTo.State.CustomerPaymentMethodData>();

            foreach (var element in obj.Value.EnumerateArray())
            {
                list.Add(Deserialize_NonNullableIPaymentMethods_Customer_paymentMethods(
                    element));
            }

            return list;
        }

        private global::Dorbeza.BraveTo.State.CustomerPaymentMethodData Deserialize_NonNullableIPaymentMethods_Customer_paymentMethods(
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

            string typename = obj.Value.GetProperty("__typename").GetString()!;

            switch (typename)
            {
                case "CustomerPaymentMethod" :
                    return new CustomerPaymentMethodData(typename,Deserialize_NonNullableString(
                        obj.GetPropertyOrNull("id")),Deserialize_NonNullableString(
                        obj.GetPropertyOrNull("expires")),Deserialize_NonNullableBoolean(
                        obj.GetPropertyOrNull("isDefault")));

                default : throw new NotSupportedException();
            }
        }

        private global::System.String Deserialize_NonNullableString(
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

            return _stringParser.Parse(obj.Value.GetString()!);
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
