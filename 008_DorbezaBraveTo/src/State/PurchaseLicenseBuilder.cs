using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Json;
using StrawberryShake.Serialization;

namespace Dorbeza.BraveTo.State
{
    [GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class PurchaseLicenseBuilder : global::StrawberryShake.OperationResultBuilder<IPurchaseLicenseResult>
    {
        private readonly global::StrawberryShake.IEntityStore _entityStore;

        private readonly global::StrawberryShake.IEntityIdSerializer _idSerializer;

        private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, global::Dorbeza.BraveTo.LicenseType> _licenseTypeParser;

        private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, global::Dorbeza.BraveTo.ProductType> _productTypeParser;

        private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, global::Dorbeza.BraveTo.CountryCode> _countryCodeParser;

        private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, global::Dorbeza.BraveTo.PaymentMethod> _paymentMethodParser;

        private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, global::Dorbeza.BraveTo.OperatingSystem> _operatingSystemParser;

        private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, string> _iDParser;

        private readonly global::StrawberryShake.Serialization.ILeafValueParser<bool, bool> _booleanParser;

        private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, string> _stringParser;

        public PurchaseLicenseBuilder(
            global::StrawberryShake.IEntityStore entityStore,
            global::StrawberryShake.IEntityIdSerializer idSerializer,
            global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.BraveTo.IPurchaseLicenseResult> resultDataFactory,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            _entityStore = entityStore ?? throw new global::System.ArgumentNullException(nameof(entityStore));
            _idSerializer = idSerializer ?? throw new global::System.ArgumentNullException(nameof(idSerializer));
            ResultDataFactory = resultDataFactory ?? throw new global::System.ArgumentNullException(nameof(resultDataFactory));

            _licenseTypeParser =
                serializerResolver.GetLeafValueParser<string, global::Dorbeza.BraveTo.LicenseType>("LicenseType") ??
                throw new global::System.ArgumentException("No serializer for type `LicenseType` found.");
            _productTypeParser =
                serializerResolver.GetLeafValueParser<string, global::Dorbeza.BraveTo.ProductType>("ProductType") ??
                throw new global::System.ArgumentException("No serializer for type `ProductType` found.");
            _countryCodeParser =
                serializerResolver.GetLeafValueParser<string, global::Dorbeza.BraveTo.CountryCode>("CountryCode") ??
                throw new global::System.ArgumentException("No serializer for type `CountryCode` found.");
            _paymentMethodParser =
                serializerResolver.GetLeafValueParser<string, global::Dorbeza.BraveTo.PaymentMethod>("PaymentMethod") ??
                throw new global::System.ArgumentException("No serializer for type `PaymentMethod` found.");
            _operatingSystemParser =
                serializerResolver.GetLeafValueParser<string, global::Dorbeza.BraveTo.OperatingSystem>("OperatingSystem") ??
                throw new global::System.ArgumentException("No serializer for type `OperatingSystem` found.");
            _iDParser =
                serializerResolver.GetLeafValueParser<string, string>("ID") ??
                throw new global::System.ArgumentException("No serializer for type `ID` found.");
            _booleanParser =
                serializerResolver.GetLeafValueParser<bool, bool>("Boolean") ??
                throw new global::System.ArgumentException("No serializer for type `Boolean` found.");
            _stringParser =
                serializerResolver.GetLeafValueParser<string, string>("String") ??
                throw new global::System.ArgumentException("No serializer for type `String` found.");
        }

        protected override global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.BraveTo.IPurchaseLicenseResult> ResultDataFactory { get; }

        protected override global::StrawberryShake.IOperationResultDataInfo BuildData(global::System.Text.Json.JsonElement obj)
        {
            var entityIds = new global::System.Collections.Generic.HashSet<global::StrawberryShake.EntityId>();

            global::StrawberryShake.IEntityStoreSnapshot snapshot = null!;

            _entityStore.Update(session => snapshot = session.CurrentSnapshot);

            return new global::Dorbeza.BraveTo.State.PurchaseLicenseResultInfo(
                Deserialize_NonNullableIPurchaseLicense_Store_orderLicense(obj.GetPropertyOrNull("store_orderLicense")),
                entityIds,
                snapshot.Version);
        }

        private global::Dorbeza.BraveTo.State.OrderResultData Deserialize_NonNullableIPurchaseLicense_Store_orderLicense(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }

            string? typeName = null!;

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            typeName = obj.Value.GetProperty("__typename").GetString();

            if (typeName?.Equals("OrderResult", global::System.StringComparison.Ordinal) == true)
            {
                var __typename = typeName;
                var orderId = Deserialize_NonNullableString(obj.GetPropertyOrNull("orderId"));
                var redirectUrl = Deserialize_String(obj.GetPropertyOrNull("redirectUrl"));
                return new global::Dorbeza.BraveTo.State.OrderResultData(__typename, orderId, redirectUrl);
            }

            throw new global::System.NotSupportedException();
        }

        private string Deserialize_NonNullableString(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            return _iDParser.Parse(obj.Value.GetString()!);
        }

        private string? Deserialize_String(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                return default;
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return default;
            }

            return _stringParser.Parse(obj.Value.GetString()!);
        }

    }
}
