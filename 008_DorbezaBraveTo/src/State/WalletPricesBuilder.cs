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
    public class WalletPricesBuilder
        : OperationResultBuilder<IWalletPricesResult>
    {
        private readonly IEntityStore _entityStore;
        private readonly IEntityIdSerializer _idSerializer;
        private readonly ILeafValueParser<String, Dorbeza.BraveTo.CountryCode> _countryCodeParser;
        private readonly ILeafValueParser<String, Dorbeza.BraveTo.CurrencyCode> _currencyCodeParser;
        private readonly ILeafValueParser<String, String> _stringParser;
        private readonly ILeafValueParser<String, String> _iDParser;
        private readonly ILeafValueParser<Double, Double> _floatParser;

        public WalletPricesBuilder(
            IEntityStore entityStore,
            IEntityIdSerializer idSerializer,
            IOperationResultDataFactory<IWalletPricesResult> resultDataFactory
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
            _iDParser = serializerResolver
                .GetLeafValueParser<String, String>("ID")  ??
                    throw new System.ArgumentException(
                        "No serializer for type `ID` found.");
            _floatParser = serializerResolver
                .GetLeafValueParser<Double, Double>("Float")  ??
                    throw new System.ArgumentException(
                        "No serializer for type `Float` found.");
        }

        protected override IOperationResultDataFactory<IWalletPricesResult> ResultDataFactory { get; }

        protected override IOperationResultDataInfo BuildData(
            JsonElement obj)
        {
            var updatedEntityIds = new System.Collections.Generic.HashSet<EntityId>();
            IEntityStoreSnapshot? snapshot = null;

            _entityStore.Update(session =>
            {
                snapshot = session.CurrentSnapshot;
            });

            return new WalletPricesResultInfo(
                Deserialize_NonNullableIWalletPrices_WalletPrices_search(
                    obj.GetPropertyOrNull("walletPrices_search")), updatedEntityIds, snapshot.Version);
        }

        private global::Dorbeza.BraveTo.State.WalletPricesSearchResultData Deserialize_NonNullableIWalletPrices_WalletPrices_search(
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
                case "WalletPricesSearchResult" :
                    return new WalletPricesSearchResultData(typename,Deserialize_NonNullableIWalletPrices_WalletPrices_search_ItemsNonNullableArray(
                        obj.GetPropertyOrNull("items")));

                default : throw new NotSupportedException();
            }
        }

        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.State.WalletPriceData> Deserialize_NonNullableIWalletPrices_WalletPrices_search_ItemsNonNullableArray(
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

            var list = new System.Collections.Generic.List<global::Dorbeza.BraveTo.State.WalletPriceData>();

            foreach (var element in obj.Value.EnumerateArray())
            {
                list.Add(Deserialize_NonNullableIWalletPrices_WalletPrices_search_Items(
                    element));
            }

            return list;
        }

        private global::Dorbeza.BraveTo.State.WalletPriceData Deserialize_NonNullableIWalletPrices_WalletPrices_search_Items(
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
                case "WalletPrice" :
                    return new WalletPriceData(typename,Deserialize_NonNullableString(
                        obj.GetPropertyOrNull("tierId")),Deserialize_IWalletPrices_WalletPrices_search_Items_Price(
                        obj.GetPropertyOrNull("price")));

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

        private global::Dorbeza.BraveTo.State.CountryPriceData? Deserialize_IWalletPrices_WalletPrices_search_Items_Price(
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

            string typename = obj.Value.GetProperty("__typename").GetString()!;

            switch (typename)
            {
                case "CountryPrice" :
                    return new CountryPriceData(typename,Deserialize_NonNullableDouble(
                        obj.GetPropertyOrNull("amount")),Deserialize_NonNullableCurrencyCode(
                        obj.GetPropertyOrNull("currency")),Deserialize_NonNullableString(
                        obj.GetPropertyOrNull("formattedPrice")));

                default : throw new NotSupportedException();
            }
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

    }
}
