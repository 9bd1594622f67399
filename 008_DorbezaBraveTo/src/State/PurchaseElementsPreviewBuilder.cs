using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Json;
using StrawberryShake.Serialization;

namespace Dorbeza.BraveTo.State
{
    [GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class PurchaseElementsPreviewBuilder : global::StrawberryShake.OperationResultBuilder<IPurchaseElementsPreviewResult>
    {
        private readonly global::StrawberryShake.IEntityStore _entityStore;

        private readonly global::StrawberryShake.IEntityIdSerializer _idSerializer;

        private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, global::Dorbeza.BraveTo.CountryCode> _countryCodeParser;

        private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, global::Dorbeza.BraveTo.TaxBehaviour> _taxBehaviourParser;

        private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, string> _iDParser;

        private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, string> _stringParser;

        private readonly global::StrawberryShake.Serialization.ILeafValueParser<double, double> _floatParser;

        public PurchaseElementsPreviewBuilder(
            global::StrawberryShake.IEntityStore entityStore,
            global::StrawberryShake.IEntityIdSerializer idSerializer,
            global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.BraveTo.IPurchaseElementsPreviewResult> resultDataFactory,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            _entityStore = entityStore ?? throw new global::System.ArgumentNullException(nameof(entityStore));
            _idSerializer = idSerializer ?? throw new global::System.ArgumentNullException(nameof(idSerializer));
            ResultDataFactory = resultDataFactory ?? throw new global::System.ArgumentNullException(nameof(resultDataFactory));

            _countryCodeParser =
                serializerResolver.GetLeafValueParser<string, global::Dorbeza.BraveTo.CountryCode>("CountryCode") ??
                throw new global::System.ArgumentException("No serializer for type `CountryCode` found.");
            _taxBehaviourParser =
                serializerResolver.GetLeafValueParser<string, global::Dorbeza.BraveTo.TaxBehaviour>("TaxBehaviour") ??
                throw new global::System.ArgumentException("No serializer for type `TaxBehaviour` found.");
            _iDParser =
                serializerResolver.GetLeafValueParser<string, string>("ID") ??
                throw new global::System.ArgumentException("No serializer for type `ID` found.");
            _stringParser =
                serializerResolver.GetLeafValueParser<string, string>("String") ??
                throw new global::System.ArgumentException("No serializer for type `String` found.");
            _floatParser =
                serializerResolver.GetLeafValueParser<double, double>("Float") ??
                throw new global::System.ArgumentException("No serializer for type `Float` found.");
        }

        protected override global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.BraveTo.IPurchaseElementsPreviewResult> ResultDataFactory { get; }

        protected override global::StrawberryShake.IOperationResultDataInfo BuildData(global::System.Text.Json.JsonElement obj)
        {
            var entityIds = new global::System.Collections.Generic.HashSet<global::StrawberryShake.EntityId>();

            global::StrawberryShake.IEntityStoreSnapshot snapshot = null!;

            _entityStore.Update(session => snapshot = session.CurrentSnapshot);

            return new global::Dorbeza.BraveTo.State.PurchaseElementsPreviewResultInfo(
                Deserialize_NonNullableIPurchaseElementsPreview_Store_checkoutElementsPreview(obj.GetPropertyOrNull("store_checkoutElementsPreview")),
                entityIds,
                snapshot.Version);
        }

        private global::Dorbeza.BraveTo.State.CheckoutPreviewData Deserialize_NonNullableIPurchaseElementsPreview_Store_checkoutElementsPreview(global::System.Text.Json.JsonElement? obj)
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

            if (typeName?.Equals("CheckoutPreview", global::System.StringComparison.Ordinal) == true)
            {
                var __typename = typeName;
                var totalAmount = Deserialize_NonNullableString(obj.GetPropertyOrNull("totalAmount"));
                var totalAmountRaw = Deserialize_NonNullableDouble(obj.GetPropertyOrNull("totalAmountRaw"));
                var tax = Deserialize_NonNullableIPurchaseElementsPreview_Store_checkoutElementsPreview_Tax(obj.GetPropertyOrNull("tax"));
                return new global::Dorbeza.BraveTo.State.CheckoutPreviewData(__typename, totalAmount, totalAmountRaw, tax);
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

        private double Deserialize_NonNullableDouble(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            return _floatParser.Parse(obj.Value.GetDouble());
        }

        private global::Dorbeza.BraveTo.State.TaxInfoData Deserialize_NonNullableIPurchaseElementsPreview_Store_checkoutElementsPreview_Tax(global::System.Text.Json.JsonElement? obj)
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
                return new global::Dorbeza.BraveTo.State.TaxInfoData(__typename, taxBehaviour, default);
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

    }
}
