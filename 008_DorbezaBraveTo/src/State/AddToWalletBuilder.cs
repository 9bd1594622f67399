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
    public class AddToWalletBuilder
        : OperationResultBuilder<IAddToWalletResult>
    {
        private readonly IEntityStore _entityStore;
        private readonly IEntityIdSerializer _idSerializer;
        private readonly ILeafValueParser<String, Dorbeza.BraveTo.CountryCode> _countryCodeParser;
        private readonly ILeafValueParser<String, Dorbeza.BraveTo.PaymentMethod> _paymentMethodParser;
        private readonly ILeafValueParser<String, Dorbeza.BraveTo.OperatingSystem> _operatingSystemParser;
        private readonly ILeafValueParser<String, String> _iDParser;
        private readonly ILeafValueParser<String, String> _stringParser;

        public AddToWalletBuilder(
            IEntityStore entityStore,
            IEntityIdSerializer idSerializer,
            IOperationResultDataFactory<IAddToWalletResult> resultDataFactory
            , ISerializerResolver serializerResolver)
        {
            _entityStore = entityStore
                ?? throw new System.ArgumentNullException(nameof(entityStore));
            _idSerializer = idSerializer
                ?? throw new System.ArgumentNullException(nameof(idSerializer));
            ResultDataFactory = resultDataFactory
                ?? throw new System.ArgumentNullException(nameof(resultDataFactory));

            _countryCodeParser = serializerResolver
                .GetLeafValueParser<String, Dorbeza.BraveTo.CountryCode>("CountryCode")  ??
                    throw new System.ArgumentException(
                        "No serializer for type `CountryCode` found.");
            _paymentMethodParser = serializerResolver
                .GetLeafValueParser<String, Dorbeza.BraveTo.PaymentMethod>("PaymentMethod")  ??
                    throw new System.ArgumentException(
                        "No serializer for type `PaymentMethod` found.");
            _operatingSystemParser = serializerResolver
                .GetLeafValueParser<String, Dorbeza.BraveTo.OperatingSystem>("OperatingSystem")  ??
                    throw new System.ArgumentException(
                        "No serializer for type `OperatingSystem` found.");
            _iDParser = serializerResolver
                .GetLeafValueParser<String, String>("ID")  ??
                    throw new System.ArgumentException(
                        "No serializer for type `ID` found.");
            _stringParser = serializerResolver
                .GetLeafValueParser<String, String>("String")  ??
                    throw new System.ArgumentException(
                        "No serializer for type `String` found.");
        }

        protected override IOperationResultDataFactory<IAddToWalletResult> ResultDataFactory { get; }

        protected override IOperationResultDataInfo BuildData(
            JsonElement obj)
        {
            var updatedEntityIds = new System.Collections.Generic.HashSet<EntityId>();
            IEntityStoreSnapshot? snapshot = null;

            _entityStore.Update(session =>
            {
                snapshot = session.CurrentSnapshot;
            });

            return new AddToWalletResultInfo(
                Deserialize_NonNullableIAddToWallet_Store_orderWalletTopUp(
                    obj.GetPropertyOrNull("store_orderWalletTopUp")), updatedEntityIds, snapshot.Version);
        }

        private global::Dorbeza.BraveTo.State.OrderResultData Deserialize_NonNullableIAddToWallet_Store_orderWalletTopUp(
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
                case "OrderResult" :
                    return new OrderResultData(typename,Deserialize_NonNullableString(
                        obj.GetPropertyOrNull("orderId")),Deserialize_String(
                        obj.GetPropertyOrNull("redirectUrl")));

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

            return _iDParser.Parse(obj.Value.GetString()!);
        }

        private global::System.String? Deserialize_String(
            JsonElement? obj)
        {
            if (obj is null)
            {
                return null;
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return null;
            }

            return _stringParser.Parse(obj.Value.GetString()!);
        }

    }
}
