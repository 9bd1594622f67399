using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Json;
using StrawberryShake.Serialization;

namespace Dorbeza.BraveTo.State
{
    [GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class PurchaseLicensePreviewBuilder : global::StrawberryShake.OperationResultBuilder<IPurchaseLicensePreviewResult>
    {
        private readonly global::StrawberryShake.IEntityStore _entityStore;

        private readonly global::StrawberryShake.IEntityIdSerializer _idSerializer;

        private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, global::Dorbeza.BraveTo.LicenseType> _licenseTypeParser;

        private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, global::Dorbeza.BraveTo.ProductType> _productTypeParser;

        private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, global::Dorbeza.BraveTo.CountryCode> _countryCodeParser;

        private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, global::Dorbeza.BraveTo.TaxBehaviour> _taxBehaviourParser;

        private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, global::Dorbeza.BraveTo.TaxType> _taxTypeParser;

        private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, string> _iDParser;

        private readonly global::StrawberryShake.Serialization.ILeafValueParser<bool, bool> _booleanParser;

        private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, string> _stringParser;

        public PurchaseLicensePreviewBuilder(
            global::StrawberryShake.IEntityStore entityStore,
            global::StrawberryShake.IEntityIdSerializer idSerializer,
            global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.BraveTo.IPurchaseLicensePreviewResult> resultDataFactory,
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
            _taxBehaviourParser =
                serializerResolver.GetLeafValueParser<string, global::Dorbeza.BraveTo.TaxBehaviour>("TaxBehaviour") ??
                throw new global::System.ArgumentException("No serializer for type `TaxBehaviour` found.");
            _taxTypeParser =
                serializerResolver.GetLeafValueParser<string, global::Dorbeza.BraveTo.TaxType>("TaxType") ??
                throw new global::System.ArgumentException("No serializer for type `TaxType` found.");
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

        protected override global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.BraveTo.IPurchaseLicensePreviewResult> ResultDataFactory { get; }

        protected override global::StrawberryShake.IOperationResultDataInfo BuildData(global::System.Text.Json.JsonElement obj)
        {
            var entityIds = new global::System.Collections.Generic.HashSet<global::StrawberryShake.EntityId>();

            global::StrawberryShake.IEntityStoreSnapshot snapshot = null!;

            _entityStore.Update(session => snapshot = session.CurrentSnapshot);

            return new global::Dorbeza.BraveTo.State.PurchaseLicensePreviewResultInfo(
                Deserialize_NonNullableIPurchaseLicensePreview_Store_orderLicensePreview(obj.GetPropertyOrNull("store_orderLicensePreview")),
                entityIds,
                snapshot.Version);
        }

        private global::Dorbeza.BraveTo.State.OrderPreviewData Deserialize_NonNullableIPurchaseLicensePreview_Store_orderLicensePreview(global::System.Text.Json.JsonElement? obj)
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

            if (typeName?.Equals("OrderPreview", global::System.StringComparison.Ordinal) == true)
            {
                var __typename = typeName;
                var tax = Deserialize_NonNullableIPurchaseLicensePreview_Store_orderLicensePreview_Tax(obj.GetPropertyOrNull("tax"));
                var appliedBalance = Deserialize_String(obj.GetPropertyOrNull("appliedBalance"));
                var payableAmount = Deserialize_NonNullableString(obj.GetPropertyOrNull("payableAmount"));
                var totalAmountExclusive = Deserialize_String(obj.GetPropertyOrNull("totalAmountExclusive"));
                return new global::Dorbeza.BraveTo.State.OrderPreviewData(__typename, tax, appliedBalance, payableAmount, totalAmountExclusive);
            }

            throw new global::System.NotSupportedException();
        }

        private global::Dorbeza.BraveTo.State.TaxInfoData Deserialize_NonNullableIPurchaseLicensePreview_Store_orderLicensePreview_Tax(global::System.Text.Json.JsonElement? obj)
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

            if (typeName?.Equals("TaxInfo", global::System.StringComparison.Ordinal) == true)
            {
                var __typename = typeName;
                var taxBehaviour = Deserialize_NonNullableTaxBehaviour(obj.GetPropertyOrNull("taxBehaviour"));
                var taxBreakdown = Deserialize_IPurchaseLicensePreview_Store_orderLicensePreview_Tax_TaxBreakdownNonNullableArray(obj.GetPropertyOrNull("taxBreakdown"));
                return new global::Dorbeza.BraveTo.State.TaxInfoData(__typename, taxBehaviour, taxBreakdown);
            }

            throw new global::System.NotSupportedException();
        }

        private global::Dorbeza.BraveTo.TaxBehaviour Deserialize_NonNullableTaxBehaviour(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            return _taxBehaviourParser.Parse(obj.Value.GetString()!);
        }

        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.State.TaxBreakdownData>? Deserialize_IPurchaseLicensePreview_Store_orderLicensePreview_Tax_TaxBreakdownNonNullableArray(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                return default;
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return default;
            }

            var list = new global::System.Collections.Generic.List<global::Dorbeza.BraveTo.State.TaxBreakdownData>();

            foreach (var elm in obj.Value.EnumerateArray())
            {
                list.Add(Deserialize_NonNullableIPurchaseLicensePreview_Store_orderLicensePreview_Tax_TaxBreakdown(elm));
            }

            return list;
        }

        private global::Dorbeza.BraveTo.State.TaxBreakdownData Deserialize_NonNullableIPurchaseLicensePreview_Store_orderLicensePreview_Tax_TaxBreakdown(global::System.Text.Json.JsonElement? obj)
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

            if (typeName?.Equals("TaxBreakdown", global::System.StringComparison.Ordinal) == true)
            {
                var __typename = typeName;
                var amount = Deserialize_NonNullableString(obj.GetPropertyOrNull("amount"));
                var taxType = Deserialize_TaxType(obj.GetPropertyOrNull("taxType"));
                return new global::Dorbeza.BraveTo.State.TaxBreakdownData(__typename, amount, taxType);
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

            return _stringParser.Parse(obj.Value.GetString()!);
        }

        private global::Dorbeza.BraveTo.TaxType? Deserialize_TaxType(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                return default;
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return default;
            }

            return _taxTypeParser.Parse(obj.Value.GetString()!);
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
