using System;
using System.CodeDom.Compiler;
using System.Text.Json;
using System.Collections.Generic;
using StrawberryShake;
using StrawberryShake.Json;
using StrawberryShake.Serialization;
using StrawberryShake.Transport;
using StrawberryShake.Transport.Http;

#nullable enable

namespace Dorbeza.BraveTo.State
{
    [GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class ProductUpdatesBuilder
        : global::StrawberryShake.OperationResultBuilder<global::Dorbeza.BraveTo.IProductUpdatesResult>
    {
        private readonly global::StrawberryShake.IEntityStore _entityStore;
        private readonly global::StrawberryShake.IEntityIdSerializer _idSerializer;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.String, Dorbeza.BraveTo.ProductType> _productTypeParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.String, Dorbeza.BraveTo.CountryCode> _countryCodeParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.String, Dorbeza.BraveTo.OperatingSystem> _operatingSystemParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.String, Dorbeza.BraveTo.ProductVersionType> _productVersionTypeParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.String, Dorbeza.BraveTo.CurrencyCode> _currencyCodeParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.String, Dorbeza.BraveTo.BillingCycle> _billingCycleParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.String, Dorbeza.BraveTo.ApplicationAssetType> _applicationAssetTypeParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.String, Dorbeza.BraveTo.PluginAssetType> _pluginAssetTypeParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.String, global::System.String> _stringParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.Double, global::System.Double> _floatParser;

        public ProductUpdatesBuilder(
            global::StrawberryShake.IEntityStore entityStore,
            global::StrawberryShake.IEntityIdSerializer idSerializer,
            global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.BraveTo.IProductUpdatesResult> resultDataFactory,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            _entityStore = entityStore ?? throw new System.ArgumentNullException(nameof(entityStore));
            _idSerializer = idSerializer ?? throw new System.ArgumentNullException(nameof(idSerializer));
            ResultDataFactory = resultDataFactory ?? throw new System.ArgumentNullException(nameof(resultDataFactory));
            _productTypeParser = serializerResolver.GetLeafValueParser<global::System.String, global::Dorbeza.BraveTo.ProductType>("ProductType") ?? throw new System.ArgumentException("No serializer for type `ProductType` found.");
            _countryCodeParser = serializerResolver.GetLeafValueParser<global::System.String, global::Dorbeza.BraveTo.CountryCode>("CountryCode") ?? throw new System.ArgumentException("No serializer for type `CountryCode` found.");
            _operatingSystemParser = serializerResolver.GetLeafValueParser<global::System.String, global::Dorbeza.BraveTo.OperatingSystem>("OperatingSystem") ?? throw new System.ArgumentException("No serializer for type `OperatingSystem` found.");
            _productVersionTypeParser = serializerResolver.GetLeafValueParser<global::System.String, global::Dorbeza.BraveTo.ProductVersionType>("ProductVersionType") ?? throw new System.ArgumentException("No serializer for type `ProductVersionType` found.");
            _currencyCodeParser = serializerResolver.GetLeafValueParser<global::System.String, global::Dorbeza.BraveTo.CurrencyCode>("CurrencyCode") ?? throw new System.ArgumentException("No serializer for type `CurrencyCode` found.");
            _billingCycleParser = serializerResolver.GetLeafValueParser<global::System.String, global::Dorbeza.BraveTo.BillingCycle>("BillingCycle") ?? throw new System.ArgumentException("No serializer for type `BillingCycle` found.");
            _applicationAssetTypeParser = serializerResolver.GetLeafValueParser<global::System.String, global::Dorbeza.BraveTo.ApplicationAssetType>("ApplicationAssetType") ?? throw new System.ArgumentException("No serializer for type `ApplicationAssetType` found.");
            _pluginAssetTypeParser = serializerResolver.GetLeafValueParser<global::System.String, global::Dorbeza.BraveTo.PluginAssetType>("PluginAssetType") ?? throw new System.ArgumentException("No serializer for type `PluginAssetType` found.");
            _stringParser = serializerResolver.GetLeafValueParser<global::System.String, global::System.String>("String") ?? throw new System.ArgumentException("No serializer for type `String` found.");
            _floatParser = serializerResolver.GetLeafValueParser<global::System.Double, global::System.Double>("Float") ?? throw new System.ArgumentException("No serializer for type `Float` found.");
        }

        protected override StrawberryShake.IOperationResultDataFactory<global::Dorbeza.BraveTo.IProductUpdatesResult> ResultDataFactory { get; }

        protected override StrawberryShake.IOperationResultDataInfo BuildData(global::System.Text.Json.JsonElement obj)
        {
            var updatedEntities = new HashSet<StrawberryShake.EntityId>();
            global::StrawberryShake.IEntityStoreSnapshot? snapshot = null;

            // We need to grab a snapshot of the store before updating
            _entityStore.Update(session =>
            {
                snapshot = session.CurrentSnapshot;
            });

            var products =
Deserialize_NonNullableIProductUpdates_Products(
obj.GetPropertyOrNull("products"));


            return new global::Dorbeza.BraveTo.State.ProductUpdatesResultInfo(products, updatedEntities, snapshot!.Version);
        }

        private global::Dorbeza.BraveTo.State.ProductsResponseData Deserialize_NonNullableIProductUpdates_Products(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new System.ArgumentNullException();
            }

            string? objTypeName = obj.Value.GetProperty("__typename").GetString();

            if (global::System.String.Equals(objTypeName, "ProductsResponse", global::System.StringComparison.Ordinal))
            {
                return new global::Dorbeza.BraveTo.State.ProductsResponseData(
objTypeName,
Deserialize_NonNullableIProductDataNonNullableArray(
obj.GetPropertyOrNull("items")),
Deserialize_NonNullableIProductUpdates_Products_InvalidProductRefsNonNullableArray(
obj.GetPropertyOrNull("invalidProductRefs")));
            }
            throw new System.NotSupportedException();
        }

        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.State.IProductData> Deserialize_NonNullableIProductDataNonNullableArray(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new System.ArgumentNullException();
            }

            var list = new global::System.Collections.Generic.List<global::Dorbeza.BraveTo.State.IProductData>();
            foreach (JsonElement elm in obj.Value.EnumerateArray())
            {
                list.Add(Deserialize_NonNullableIProductData(elm));
            }
            return list;
        }

        private global::Dorbeza.BraveTo.State.IProductData Deserialize_NonNullableIProductData(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new System.ArgumentNullException();
            }

            string? objTypeName = obj.Value.GetProperty("__typename").GetString();

            if (global::System.String.Equals(objTypeName, "ProductApplication", global::System.StringComparison.Ordinal))
            {
                return new global::Dorbeza.BraveTo.State.ProductApplicationData(
objTypeName,
null,
Deserialize_IProductQuery_Products_Items_WinProps(
obj.GetPropertyOrNull("winProps")),
Deserialize_NonNullableString(
obj.GetPropertyOrNull("id")),
Deserialize_NonNullableProductType(
obj.GetPropertyOrNull("productType")),
Deserialize_NonNullableIProductQuery_Products_Items_Partner(
obj.GetPropertyOrNull("partner")),
null,
Deserialize_IProductLicenseDataNonNullableArray(
obj.GetPropertyOrNull("licenses")),
Deserialize_NonNullableIProductQuery_Products_Items_AppAssetsNonNullableArray(
obj.GetPropertyOrNull("appAssets")),
Deserialize_NonNullableProductVersionType(
obj.GetPropertyOrNull("productVersionType")),
Deserialize_NonNullableString(
obj.GetPropertyOrNull("iconImageUrl")),
Deserialize_NonNullableString(
obj.GetPropertyOrNull("title")),
null,
Deserialize_String(
obj.GetPropertyOrNull("whatIsNew")),
null,
null,
null,
null,
null,
null,
null,
null,
null,
null,
null,
null);
            }

            if (global::System.String.Equals(objTypeName, "ProductElementPack", global::System.StringComparison.Ordinal))
            {
                return new global::Dorbeza.BraveTo.State.ProductElementPackData(
objTypeName,
Deserialize_NonNullableString(
obj.GetPropertyOrNull("id")),
Deserialize_NonNullableString(
obj.GetPropertyOrNull("iconImageUrl")),
Deserialize_NonNullableString(
obj.GetPropertyOrNull("title")),
Deserialize_NonNullableIProductQuery_Products_Items_Partner(
obj.GetPropertyOrNull("partner")),
null,
Deserialize_NonNullableProductType(
obj.GetPropertyOrNull("productType")),
null,
Deserialize_IProductLicenseDataNonNullableArray(
obj.GetPropertyOrNull("licenses")),
null,
Deserialize_NonNullableString(
obj.GetPropertyOrNull("latestVersion")),
Deserialize_NonNullableProductVersionType(
obj.GetPropertyOrNull("productVersionType")),
null,
null,
Deserialize_String(
obj.GetPropertyOrNull("whatIsNew")),
null,
null,
null,
null,
null,
null,
null,
null,
null,
null,
null,
null);
            }

            if (global::System.String.Equals(objTypeName, "ProductLibrary", global::System.StringComparison.Ordinal))
            {
                return new global::Dorbeza.BraveTo.State.ProductLibraryData(
objTypeName,
Deserialize_NonNullableString(
obj.GetPropertyOrNull("latestVersion")),
null,
Deserialize_NonNullableString(
obj.GetPropertyOrNull("id")),
Deserialize_NonNullableProductType(
obj.GetPropertyOrNull("productType")),
Deserialize_NonNullableIProductQuery_Products_Items_Partner(
obj.GetPropertyOrNull("partner")),
null,
Deserialize_IProductLicenseDataNonNullableArray(
obj.GetPropertyOrNull("licenses")),
Deserialize_Double(
obj.GetPropertyOrNull("downloadSize")),
Deserialize_NonNullableProductVersionType(
obj.GetPropertyOrNull("productVersionType")),
Deserialize_NonNullableString(
obj.GetPropertyOrNull("iconImageUrl")),
Deserialize_NonNullableString(
obj.GetPropertyOrNull("title")),
null,
Deserialize_String(
obj.GetPropertyOrNull("whatIsNew")),
null,
null,
null,
null,
null,
null,
null,
null,
null,
null,
null,
null);
            }

            if (global::System.String.Equals(objTypeName, "ProductPlugin", global::System.StringComparison.Ordinal))
            {
                return new global::Dorbeza.BraveTo.State.ProductPluginData(
objTypeName,
null,
Deserialize_IProductQuery_Products_Items_WinProps_1(
obj.GetPropertyOrNull("winProps")),
Deserialize_NonNullableString(
obj.GetPropertyOrNull("id")),
Deserialize_NonNullableProductType(
obj.GetPropertyOrNull("productType")),
Deserialize_NonNullableIProductQuery_Products_Items_Partner(
obj.GetPropertyOrNull("partner")),
null,
Deserialize_IProductLicenseDataNonNullableArray(
obj.GetPropertyOrNull("licenses")),
Deserialize_NonNullableIProductQuery_Products_Items_PluginAssetsNonNullableArray(
obj.GetPropertyOrNull("pluginAssets")),
Deserialize_NonNullableProductVersionType(
obj.GetPropertyOrNull("productVersionType")),
Deserialize_NonNullableString(
obj.GetPropertyOrNull("iconImageUrl")),
Deserialize_NonNullableString(
obj.GetPropertyOrNull("title")),
null,
Deserialize_String(
obj.GetPropertyOrNull("whatIsNew")),
null,
null,
null,
null,
null,
null,
null,
null,
null,
null,
null,
null);
            }

            if (global::System.String.Equals(objTypeName, "ProductProject", global::System.StringComparison.Ordinal))
            {
                return new global::Dorbeza.BraveTo.State.ProductProjectData(
objTypeName,
Deserialize_NonNullableString(
obj.GetPropertyOrNull("id")),
Deserialize_NonNullableProductType(
obj.GetPropertyOrNull("productType")),
Deserialize_NonNullableIProductQuery_Products_Items_Partner(
obj.GetPropertyOrNull("partner")),
null,
Deserialize_IProductLicenseDataNonNullableArray(
obj.GetPropertyOrNull("licenses")),
Deserialize_NonNullableProductVersionType(
obj.GetPropertyOrNull("productVersionType")),
Deserialize_NonNullableString(
obj.GetPropertyOrNull("iconImageUrl")),
Deserialize_NonNullableString(
obj.GetPropertyOrNull("title")),
null,
null,
null,
null,
null);
            }

            if (global::System.String.Equals(objTypeName, "ProductTutorial", global::System.StringComparison.Ordinal))
            {
                return new global::Dorbeza.BraveTo.State.ProductTutorialData(
objTypeName,
Deserialize_NonNullableString(
obj.GetPropertyOrNull("id")),
Deserialize_NonNullableProductType(
obj.GetPropertyOrNull("productType")),
Deserialize_NonNullableIProductQuery_Products_Items_Partner(
obj.GetPropertyOrNull("partner")),
null,
Deserialize_IProductLicenseDataNonNullableArray(
obj.GetPropertyOrNull("licenses")),
Deserialize_NonNullableProductVersionType(
obj.GetPropertyOrNull("productVersionType")),
Deserialize_NonNullableString(
obj.GetPropertyOrNull("iconImageUrl")),
Deserialize_NonNullableString(
obj.GetPropertyOrNull("title")),
null,
null,
null,
null,
null);
            }
            throw new System.NotSupportedException();
        }

        private global::System.String Deserialize_NonNullableString(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new System.ArgumentNullException();
            }

            return _stringParser.Parse(obj.Value.GetString()!);
        }

        private global::Dorbeza.BraveTo.ProductType Deserialize_NonNullableProductType(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new System.ArgumentNullException();
            }

            return _productTypeParser.Parse(obj.Value.GetString()!);
        }

        private global::Dorbeza.BraveTo.State.PartnerInfoData Deserialize_NonNullableIProductQuery_Products_Items_Partner(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new System.ArgumentNullException();
            }

            string? objTypeName = obj.Value.GetProperty("__typename").GetString();

            if (global::System.String.Equals(objTypeName, "PartnerInfo", global::System.StringComparison.Ordinal))
            {
                return new global::Dorbeza.BraveTo.State.PartnerInfoData(
objTypeName,
null,
Deserialize_NonNullableString(
obj.GetPropertyOrNull("name")),
null);
            }
            throw new System.NotSupportedException();
        }

        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.State.IProductLicenseData>? Deserialize_IProductLicenseDataNonNullableArray(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                return null;
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return null;
            }

            var list = new global::System.Collections.Generic.List<global::Dorbeza.BraveTo.State.IProductLicenseData>();
            foreach (JsonElement elm in obj.Value.EnumerateArray())
            {
                list.Add(Deserialize_NonNullableIProductLicenseData(elm));
            }
            return list;
        }

        private global::Dorbeza.BraveTo.State.IProductLicenseData Deserialize_NonNullableIProductLicenseData(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new System.ArgumentNullException();
            }

            string? objTypeName = obj.Value.GetProperty("__typename").GetString();

            if (global::System.String.Equals(objTypeName, "ProductPurchaseLicense", global::System.StringComparison.Ordinal))
            {
                return new global::Dorbeza.BraveTo.State.ProductPurchaseLicenseData(
objTypeName,
Deserialize_NonNullableString(
obj.GetPropertyOrNull("id")),
Deserialize_IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price(
obj.GetPropertyOrNull("price")),
null);
            }

            if (global::System.String.Equals(objTypeName, "ProductSubscriptionLicense", global::System.StringComparison.Ordinal))
            {
                return new global::Dorbeza.BraveTo.State.ProductSubscriptionLicenseData(
objTypeName,
Deserialize_NonNullableString(
obj.GetPropertyOrNull("id")),
Deserialize_NonNullableBillingCycle(
obj.GetPropertyOrNull("billingCycle")),
Deserialize_IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_1(
obj.GetPropertyOrNull("price")),
null);
            }
            throw new System.NotSupportedException();
        }

        private global::Dorbeza.BraveTo.State.LicensePricesData? Deserialize_IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                return null;
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return null;
            }

            string? objTypeName = obj.Value.GetProperty("__typename").GetString();

            if (global::System.String.Equals(objTypeName, "LicensePrices", global::System.StringComparison.Ordinal))
            {
                return new global::Dorbeza.BraveTo.State.LicensePricesData(
objTypeName,
Deserialize_NonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice(
obj.GetPropertyOrNull("basePrice")),
Deserialize_IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice(
obj.GetPropertyOrNull("discountPrice")),
null);
            }
            throw new System.NotSupportedException();
        }

        private global::Dorbeza.BraveTo.State.LicensePriceData Deserialize_NonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new System.ArgumentNullException();
            }

            string? objTypeName = obj.Value.GetProperty("__typename").GetString();

            if (global::System.String.Equals(objTypeName, "LicensePrice", global::System.StringComparison.Ordinal))
            {
                return new global::Dorbeza.BraveTo.State.LicensePriceData(
objTypeName,
Deserialize_NonNullableDouble(
obj.GetPropertyOrNull("amount")),
Deserialize_NonNullableCurrencyCode(
obj.GetPropertyOrNull("currency")),
Deserialize_String(
obj.GetPropertyOrNull("formattedPrice")),
Deserialize_Double(
obj.GetPropertyOrNull("trialDays")));
            }
            throw new System.NotSupportedException();
        }

        private global::System.Double Deserialize_NonNullableDouble(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new System.ArgumentNullException();
            }

            return _floatParser.Parse(obj.Value.GetDouble());
        }

        private global::Dorbeza.BraveTo.CurrencyCode Deserialize_NonNullableCurrencyCode(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new System.ArgumentNullException();
            }

            return _currencyCodeParser.Parse(obj.Value.GetString()!);
        }

        private global::System.String? Deserialize_String(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                return null;
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return null;
            }

            return _stringParser.Parse(obj.Value.GetString()!);
        }

        private global::System.Double? Deserialize_Double(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                return null;
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return null;
            }

            return _floatParser.Parse(obj.Value.GetDouble());
        }

        private global::Dorbeza.BraveTo.State.LicensePriceData? Deserialize_IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                return null;
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return null;
            }

            string? objTypeName = obj.Value.GetProperty("__typename").GetString();

            if (global::System.String.Equals(objTypeName, "LicensePrice", global::System.StringComparison.Ordinal))
            {
                return new global::Dorbeza.BraveTo.State.LicensePriceData(
objTypeName,
Deserialize_NonNullableDouble(
obj.GetPropertyOrNull("amount")),
null,
Deserialize_String(
obj.GetPropertyOrNull("formattedPrice")),
Deserialize_Double(
obj.GetPropertyOrNull("trialDays")));
            }
            throw new System.NotSupportedException();
        }

        private global::Dorbeza.BraveTo.BillingCycle Deserialize_NonNullableBillingCycle(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new System.ArgumentNullException();
            }

            return _billingCycleParser.Parse(obj.Value.GetString()!);
        }

        private global::Dorbeza.BraveTo.State.LicensePricesData? Deserialize_IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_1(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                return null;
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return null;
            }

            string? objTypeName = obj.Value.GetProperty("__typename").GetString();

            if (global::System.String.Equals(objTypeName, "LicensePrices", global::System.StringComparison.Ordinal))
            {
                return new global::Dorbeza.BraveTo.State.LicensePricesData(
objTypeName,
Deserialize_NonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice(
obj.GetPropertyOrNull("basePrice")),
Deserialize_IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice(
obj.GetPropertyOrNull("discountPrice")),
null);
            }
            throw new System.NotSupportedException();
        }

        private global::Dorbeza.BraveTo.ProductVersionType Deserialize_NonNullableProductVersionType(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new System.ArgumentNullException();
            }

            return _productVersionTypeParser.Parse(obj.Value.GetString()!);
        }

        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.State.ApplicationAssetInfoData> Deserialize_NonNullableIProductQuery_Products_Items_AppAssetsNonNullableArray(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new System.ArgumentNullException();
            }

            var list = new global::System.Collections.Generic.List<global::Dorbeza.BraveTo.State.ApplicationAssetInfoData>();
            foreach (JsonElement elm in obj.Value.EnumerateArray())
            {
                list.Add(Deserialize_NonNullableIProductQuery_Products_Items_AppAssets(elm));
            }
            return list;
        }

        private global::Dorbeza.BraveTo.State.ApplicationAssetInfoData Deserialize_NonNullableIProductQuery_Products_Items_AppAssets(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new System.ArgumentNullException();
            }

            string? objTypeName = obj.Value.GetProperty("__typename").GetString();

            if (global::System.String.Equals(objTypeName, "ApplicationAssetInfo", global::System.StringComparison.Ordinal))
            {
                return new global::Dorbeza.BraveTo.State.ApplicationAssetInfoData(
objTypeName,
Deserialize_NonNullableApplicationAssetType(
obj.GetPropertyOrNull("assetType")),
null,
Deserialize_String(
obj.GetPropertyOrNull("version")),
Deserialize_Double(
obj.GetPropertyOrNull("packageFileSize")),
null);
            }
            throw new System.NotSupportedException();
        }

        private global::Dorbeza.BraveTo.ApplicationAssetType Deserialize_NonNullableApplicationAssetType(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new System.ArgumentNullException();
            }

            return _applicationAssetTypeParser.Parse(obj.Value.GetString()!);
        }

        private global::Dorbeza.BraveTo.State.WinAppPropsData? Deserialize_IProductQuery_Products_Items_WinProps(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                return null;
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return null;
            }

            string? objTypeName = obj.Value.GetProperty("__typename").GetString();

            if (global::System.String.Equals(objTypeName, "WinAppProps", global::System.StringComparison.Ordinal))
            {
                return new global::Dorbeza.BraveTo.State.WinAppPropsData(
objTypeName,
null,
Deserialize_String(
obj.GetPropertyOrNull("applicationId")));
            }
            throw new System.NotSupportedException();
        }

        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.State.PluginAssetInfoData> Deserialize_NonNullableIProductQuery_Products_Items_PluginAssetsNonNullableArray(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new System.ArgumentNullException();
            }

            var list = new global::System.Collections.Generic.List<global::Dorbeza.BraveTo.State.PluginAssetInfoData>();
            foreach (JsonElement elm in obj.Value.EnumerateArray())
            {
                list.Add(Deserialize_NonNullableIProductQuery_Products_Items_PluginAssets(elm));
            }
            return list;
        }

        private global::Dorbeza.BraveTo.State.PluginAssetInfoData Deserialize_NonNullableIProductQuery_Products_Items_PluginAssets(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new System.ArgumentNullException();
            }

            string? objTypeName = obj.Value.GetProperty("__typename").GetString();

            if (global::System.String.Equals(objTypeName, "PluginAssetInfo", global::System.StringComparison.Ordinal))
            {
                return new global::Dorbeza.BraveTo.State.PluginAssetInfoData(
objTypeName,
Deserialize_NonNullablePluginAssetType(
obj.GetPropertyOrNull("assetType")),
null,
Deserialize_String(
obj.GetPropertyOrNull("version")),
Deserialize_Double(
obj.GetPropertyOrNull("packageFileSize")),
null);
            }
            throw new System.NotSupportedException();
        }

        private global::Dorbeza.BraveTo.PluginAssetType Deserialize_NonNullablePluginAssetType(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new System.ArgumentNullException();
            }

            return _pluginAssetTypeParser.Parse(obj.Value.GetString()!);
        }

        private global::Dorbeza.BraveTo.State.WinEffectPropsData? Deserialize_IProductQuery_Products_Items_WinProps_1(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                return null;
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return null;
            }

            string? objTypeName = obj.Value.GetProperty("__typename").GetString();

            if (global::System.String.Equals(objTypeName, "WinEffectProps", global::System.StringComparison.Ordinal))
            {
                return new global::Dorbeza.BraveTo.State.WinEffectPropsData(
objTypeName,
null,
Deserialize_String(
obj.GetPropertyOrNull("applicationId")));
            }
            throw new System.NotSupportedException();
        }

        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.State.ProductRefData> Deserialize_NonNullableIProductUpdates_Products_InvalidProductRefsNonNullableArray(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new System.ArgumentNullException();
            }

            var list = new global::System.Collections.Generic.List<global::Dorbeza.BraveTo.State.ProductRefData>();
            foreach (JsonElement elm in obj.Value.EnumerateArray())
            {
                list.Add(Deserialize_NonNullableIProductUpdates_Products_InvalidProductRefs(elm));
            }
            return list;
        }

        private global::Dorbeza.BraveTo.State.ProductRefData Deserialize_NonNullableIProductUpdates_Products_InvalidProductRefs(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new System.ArgumentNullException();
            }

            string? objTypeName = obj.Value.GetProperty("__typename").GetString();

            if (global::System.String.Equals(objTypeName, "ProductRef", global::System.StringComparison.Ordinal))
            {
                return new global::Dorbeza.BraveTo.State.ProductRefData(
objTypeName,
Deserialize_NonNullableString(
obj.GetPropertyOrNull("productId")),
Deserialize_NonNullableProductType(
obj.GetPropertyOrNull("productType")));
            }
            throw new System.NotSupportedException();
        }
    }
}
