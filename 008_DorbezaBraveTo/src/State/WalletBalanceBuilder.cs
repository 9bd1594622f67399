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
    public class WalletBalanceBuilder
        : OperationResultBuilder<IWalletBalanceResult>
    {
        private readonly IEntityStore _entityStore;
        private readonly IEntityIdSerializer _idSerializer;
        private readonly ILeafValueParser<String, Dorbeza.BraveTo.CountryCode> _countryCodeParser;
        private readonly ILeafValueParser<String, Dorbeza.BraveTo.CurrencyCode> _currencyCodeParser;
        private readonly ILeafValueParser<String, String> _stringParser;
        private readonly ILeafValueParser<Double, Double> _floatParser;

        public WalletBalanceBuilder(
            IEntityStore entityStore,
            IEntityIdSerializer idSerializer,
            IOperationResultDataFactory<IWalletBalanceResult> resultDataFactory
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
            _currencyCodeParser = serializerResolver
                .GetLeafValueParser<String, Dorbeza.BraveTo.CurrencyCode>("CurrencyCode")  ??
                    throw new System.ArgumentException(
                        "No serializer for type `CurrencyCode` found.");
            _stringParser = serializerResolver
                .GetLeafValueParser<String, String>("String")  ??
                    throw new System.ArgumentException(
                        "No serializer for type `String` found.");
            _floatParser = serializerResolver
                .GetLeafValueParser<Double, Double>("Float")  ??
                    throw new System.ArgumentException(
                        "No serializer for type `Float` found.");
        }

        protected override IOperationResultDataFactory<IWalletBalanceResult> ResultDataFactory { get; }

        protected override IOperationResultDataInfo BuildData(
            JsonElement obj)
        {
            var updatedEntityIds = new System.Collections.Generic.HashSet<EntityId>();
            IEntityStoreSnapshot? snapshot = null;

            _entityStore.Update(session =>
            {
                snapshot = session.CurrentSnapshot;
            });

            return new WalletBalanceResultInfo(
                Deserialize_NonNullableIWalletBalance_Customer_walletBalance(
                    obj.GetPropertyOrNull("customer_walletBalance")), updatedEntityIds, snapshot.Version);
        }

        private global::Dorbeza.BraveTo.State.CustomerBalanceResponseData Deserialize_NonNullableIWalletBalance_Customer_walletBalance(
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
                case "CustomerBalanceResponse" :
                    return new CustomerBalanceResponseData(typename,Deserialize_NonNullableString(
                        obj.GetPropertyOrNull("formattedValue")),Deserialize_NonNullableCurrencyCode(
                        obj.GetPropertyOrNull("currency")),Deserialize_NonNullableDouble(
                        obj.GetPropertyOrNull("amount")));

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

        private global::Dorbeza.BraveTo.CurrencyCode Deserialize_NonNullableCurrencyCode(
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

            return _currencyCodeParser.Parse(obj.Value.GetString()!);
        }

        private global::System.Double Deserialize_NonNullableDouble(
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

            return _floatParser.Parse(obj.Value.GetDouble()!);
        }

    }
}
