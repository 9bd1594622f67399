using System.CodeDom.Compiler;
using StrawberryShake;
using StrawberryShake.Json;
using StrawberryShake.Serialization;
using System.Text.Json;
using System.Collections.Generic;
using System;


namespace Dorbeza.BraveTo.State
{
    [GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class InReviewProductsBuilder : global::StrawberryShake.OperationResultBuilder<global::Dorbeza.BraveTo.IInReviewProductsResult>
    {
        private readonly global::StrawberryShake.IEntityStore? _entityStore;
        private readonly global::StrawberryShake.IEntityIdSerializer? _idSerializer;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, global::Dorbeza.BraveTo.CountryCode> _countryCodeParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, global::Dorbeza.BraveTo.OperatingSystem> _operatingSystemParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, global::Dorbeza.BraveTo.ProductType> _productTypeParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, global::Dorbeza.BraveTo.ProductVersionType> _productVersionTypeParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, global::Dorbeza.BraveTo.CurrencyCode> _currencyCodeParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, global::Dorbeza.BraveTo.BillingCycle> _billingCycleParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, global::Dorbeza.BraveTo.ApplicationAssetType> _applicationAssetTypeParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, global::Dorbeza.BraveTo.PluginAssetType> _pluginAssetTypeParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, string?> _stringParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<double, double> _floatParser;

        public InReviewProductsBuilder(
            global::StrawberryShake.IEntityStore entityStore,
            global::StrawberryShake.IEntityIdSerializer idSerializer,
            global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.BraveTo.IInReviewProductsResult> resultDataFactory,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)  {
            _entityStore = entityStore ?? throw new global::System.ArgumentNullException(nameof(entityStore));
            _idSerializer = idSerializer ?? throw new global::System.ArgumentNullException(nameof(idSerializer));
            ResultDataFactory = resultDataFactory ?? throw new global::System.ArgumentNullException(nameof(resultDataFactory));
            _countryCodeParser = serializerResolver.GetLeafValueParser<string, global::Dorbeza.BraveTo.CountryCode>("CountryCode") ?? throw new global::System.ArgumentException("No serializer for type `CountryCode` found.");
            _operatingSystemParser = serializerResolver.GetLeafValueParser<string, global::Dorbeza.BraveTo.OperatingSystem>("OperatingSystem") ?? throw new global::System.ArgumentException("No serializer for type `OperatingSystem` found.");
            _productTypeParser = serializerResolver.GetLeafValueParser<string, global::Dorbeza.BraveTo.ProductType>("ProductType") ?? throw new global::System.ArgumentException("No serializer for type `ProductType` found.");
            _productVersionTypeParser = serializerResolver.GetLeafValueParser<string, global::Dorbeza.BraveTo.ProductVersionType>("ProductVersionType") ?? throw new global::System.ArgumentException("No serializer for type `ProductVersionType` found.");
            _currencyCodeParser = serializerResolver.GetLeafValueParser<string, global::Dorbeza.BraveTo.CurrencyCode>("CurrencyCode") ?? throw new global::System.ArgumentException("No serializer for type `CurrencyCode` found.");
            _billingCycleParser = serializerResolver.GetLeafValueParser<string, global::Dorbeza.BraveTo.BillingCycle>("BillingCycle") ?? throw new global::System.ArgumentException("No serializer for type `BillingCycle` found.");
            _applicationAssetTypeParser = serializerResolver.GetLeafValueParser<string, global::Dorbeza.BraveTo.ApplicationAssetType>("ApplicationAssetType") ?? throw new global::System.ArgumentException("No serializer for type `ApplicationAssetType` found.");
            _pluginAssetTypeParser = serializerResolver.GetLeafValueParser<string, global::Dorbeza.BraveTo.PluginAssetType>("PluginAssetType") ?? throw new global::System.ArgumentException("No serializer for type `PluginAssetType` found.");
            _stringParser = serializerResolver.GetLeafValueParser<string, string?>("String") ?? throw new global::System.ArgumentException("No serializer for type `String` found.");
            _floatParser = serializerResolver.GetLeafValueParser<double, double>("Float") ?? throw new global::System.ArgumentException("No serializer for type `Float` found.");
        }

        protected override global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.BraveTo.IInReviewProductsResult> ResultDataFactory { get; }

        protected override global::StrawberryShake.IOperationResultDataInfo BuildData(global::System.Text.Json.JsonElement obj)
        {
            var entityIds = new global::System.Collections.Generic.HashSet<global::StrawberryShake.EntityId>();
            global::StrawberryShake.IEntityStoreSnapshot? snapshot = null;
            _entityStore!.Update(session => snapshot = session.CurrentSnapshot);

            return new global::Dorbeza.BraveTo.State.InReviewProductsResultInfo(
                Deserialize_NonNullableIInReviewProducts_Customer_inReviewProducts_search(
                    obj.GetPropertyOrNull("customer_inReviewProducts_search")
                ),
                entityIds,
                snapshot!.Version
            );
        }

        private global::Dorbeza.BraveTo.State.ProductsSearchResultData Deserialize_NonNullableIInReviewProducts_Customer_inReviewProducts_search(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }

            string? __typename;
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }
            __typename = obj.Value.GetProperty("__typename").GetString();
            switch (__typename)
            {
                case "ProductsSearchResult":
                    return new global::Dorbeza.BraveTo.State.ProductsSearchResultData(
                        __typename,
                        Deserialize_NonNullableIProductDataNonNullableArray(
                            obj.GetPropertyOrNull("items")
                        ),
                        null
                    );

                default:
                    throw new global::System.NotSupportedException();
            }
        }

        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.State.IProductData> Deserialize_NonNullableIProductDataNonNullableArray(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }
            var temp = new global::System.Collections.Generic.List<global::Dorbeza.BraveTo.State.IProductData>();

            foreach (var element in obj.Value.EnumerateArray())
            {
                temp.Add(Deserialize_NonNullableIProductData(element));
            }
            return temp;
        }

        private global::Dorbeza.BraveTo.State.IProductData Deserialize_NonNullableIProductData(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }

            string? __typename;
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }
            __typename = obj.Value.GetProperty("__typename").GetString();
            switch (__typename)
            {
                case "ProductApplication":
                    return new global::Dorbeza.BraveTo.State.ProductApplicationData(
                        __typename,
                        null,
                        Deserialize_IProductQuery_Products_Items_WinProps(
                            obj.GetPropertyOrNull("winProps")
                        ),
                        Deserialize_NonNullableString(
                            obj.GetPropertyOrNull("id")
                        ),
                        Deserialize_NonNullableProductType(
                            obj.GetPropertyOrNull("productType")
                        ),
                        Deserialize_NonNullableIProductQuery_Products_Items_Partner(
                            obj.GetPropertyOrNull("partner")
                        ),
                        null,
                        Deserialize_IProductLicenseDataNonNullableArray(
                            obj.GetPropertyOrNull("licenses")
                        ),
                        Deserialize_NonNullableIProductQuery_Products_Items_AppAssetsNonNullableArray(
                            obj.GetPropertyOrNull("appAssets")
                        ),
                        Deserialize_NonNullableProductVersionType(
                            obj.GetPropertyOrNull("productVersionType")
                        ),
                        Deserialize_NonNullableString(
                            obj.GetPropertyOrNull("iconImageUrl")
                        ),
                        Deserialize_NonNullableString(
                            obj.GetPropertyOrNull("title")
                        ),
                        null, null, null, null, null, null, null, null, null, null, null, null, null, null
                    );

                case "ProductElementPack":
                    return new global::Dorbeza.BraveTo.State.ProductElementPackData(
                        __typename,
                        Deserialize_NonNullableString(
                            obj.GetPropertyOrNull("id")
                        ),
                        Deserialize_NonNullableString(
                            obj.GetPropertyOrNull("iconImageUrl")
                        ),
                        Deserialize_NonNullableString(
                            obj.GetPropertyOrNull("title")
                        ),
                        Deserialize_NonNullableIProductQuery_Products_Items_Partner(
                            obj.GetPropertyOrNull("partner")
                        ),
                        null,
                        Deserialize_NonNullableProductType(
                            obj.GetPropertyOrNull("productType")
                        ),
                        null,
                        Deserialize_IProductLicenseDataNonNullableArray(
                            obj.GetPropertyOrNull("licenses")
                        ),
                        null,
                        Deserialize_NonNullableString(
                            obj.GetPropertyOrNull("latestVersion")
                        ),
                        Deserialize_NonNullableProductVersionType(
                            obj.GetPropertyOrNull("productVersionType")
                        ),
                        null, null, null, null, null, null, null, null, null, null, null, null, null, null, null
                    );

                case "ProductLibrary":
                    return new global::Dorbeza.BraveTo.State.ProductLibraryData(
                        __typename,
                        Deserialize_NonNullableString(
                            obj.GetPropertyOrNull("latestVersion")
                        ),
                        null,
                        Deserialize_NonNullableString(
                            obj.GetPropertyOrNull("id")
                        ),
                        Deserialize_NonNullableProductType(
                            obj.GetPropertyOrNull("productType")
                        ),
                        Deserialize_NonNullableIProductQuery_Products_Items_Partner(
                            obj.GetPropertyOrNull("partner")
                        ),
                        null,
                        Deserialize_IProductLicenseDataNonNullableArray(
                            obj.GetPropertyOrNull("licenses")
                        ),
                        Deserialize_Double(
                            obj.GetPropertyOrNull("downloadSize")
                        ),
                        Deserialize_NonNullableProductVersionType(
                            obj.GetPropertyOrNull("productVersionType")
                        ),
                        Deserialize_NonNullableString(
                            obj.GetPropertyOrNull("iconImageUrl")
                        ),
                        Deserialize_NonNullableString(
                            obj.GetPropertyOrNull("title")
                        ),
                        null, null, null, null, null, null, null, null, null, null, null, null, null, null
                    );

                case "ProductPlugin":
                    return new global::Dorbeza.BraveTo.State.ProductPluginData(
                        __typename,
                        null,
                        Deserialize_IProductQuery_Products_Items_WinProps_1(
                            obj.GetPropertyOrNull("winProps")
                        ),
                        Deserialize_NonNullableString(
                            obj.GetPropertyOrNull("id")
                        ),
                        Deserialize_NonNullableProductType(
                            obj.GetPropertyOrNull("productType")
                        ),
                        Deserialize_NonNullableIProductQuery_Products_Items_Partner(
                            obj.GetPropertyOrNull("partner")
                        ),
                        null,
                        Deserialize_IProductLicenseDataNonNullableArray(
                            obj.GetPropertyOrNull("licenses")
                        ),
                        Deserialize_NonNullableIProductQuery_Products_Items_PluginAssetsNonNullableArray(
                            obj.GetPropertyOrNull("pluginAssets")
                        ),
                        Deserialize_NonNullableProductVersionType(
                            obj.GetPropertyOrNull("productVersionType")
                        ),
                        Deserialize_NonNullableString(
                            obj.GetPropertyOrNull("iconImageUrl")
                        ),
                        Deserialize_NonNullableString(
                            obj.GetPropertyOrNull("title")
                        ),
                        null, null, null, null, null, null, null, null, null, null, null, null, null, null
                    );

                case "ProductProject":
                    return new global::Dorbeza.BraveTo.State.ProductProjectData(
                        __typename,
                        Deserialize_NonNullableString(
                            obj.GetPropertyOrNull("id")
                        ),
                        Deserialize_NonNullableProductType(
                            obj.GetPropertyOrNull("productType")
                        ),
                        Deserialize_NonNullableIProductQuery_Products_Items_Partner(
                            obj.GetPropertyOrNull("partner")
                        ),
                        null,
                        Deserialize_IProductLicenseDataNonNullableArray(
                            obj.GetPropertyOrNull("licenses")
                        ),
                        Deserialize_NonNullableProductVersionType(
                            obj.GetPropertyOrNull("productVersionType")
                        ),
                        Deserialize_NonNullableString(
                            obj.GetPropertyOrNull("iconImageUrl")
                        ),
                        Deserialize_NonNullableString(
                            obj.GetPropertyOrNull("title")
                        ),
                        null, null, null, null, null
                    );

                case "ProductTutorial":
                    return new global::Dorbeza.BraveTo.State.ProductTutorialData(
                        __typename,
                        Deserialize_NonNullableString(
                            obj.GetPropertyOrNull("id")
                        ),
                        Deserialize_NonNullableProductType(
                            obj.GetPropertyOrNull("productType")
                        ),
                        Deserialize_NonNullableIProductQuery_Products_Items_Partner(
                            obj.GetPropertyOrNull("partner")
                        ),
                        null,
                        Deserialize_IProductLicenseDataNonNullableArray(
                            obj.GetPropertyOrNull("licenses")
                        ),
                        Deserialize_NonNullableProductVersionType(
                            obj.GetPropertyOrNull("productVersionType")
                        ),
                        Deserialize_NonNullableString(
                            obj.GetPropertyOrNull("iconImageUrl")
                        ),
                        Deserialize_NonNullableString(
                            obj.GetPropertyOrNull("title")
                        ),
                        null, null, null, null, null
                    );

                default:
                    throw new global::System.NotSupportedException();
            }
        }

        private string Deserialize_NonNullableString(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }
            return _stringParser.Parse(obj.Value.GetString())!;
        }

        private global::Dorbeza.BraveTo.ProductType Deserialize_NonNullableProductType(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }
            return _productTypeParser.Parse(obj.Value.GetString()!);
        }

        private global::Dorbeza.BraveTo.State.PartnerInfoData Deserialize_NonNullableIProductQuery_Products_Items_Partner(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }

            string? __typename;
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }
            __typename = obj.Value.GetProperty("__typename").GetString();
            switch (__typename)
            {
                case "PartnerInfo":
                    return new global::Dorbeza.BraveTo.State.PartnerInfoData(
                        __typename,
                        null,
                        Deserialize_NonNullableString(
                            obj.GetPropertyOrNull("name")
                        ),
                        null
                    );

                default:
                    throw new global::System.NotSupportedException();
            }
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
            var temp = new global::System.Collections.Generic.List<global::Dorbeza.BraveTo.State.IProductLicenseData>();

            foreach (var element in obj.Value.EnumerateArray())
            {
                temp.Add(Deserialize_NonNullableIProductLicenseData(element));
            }
            return temp;
        }

        private global::Dorbeza.BraveTo.State.IProductLicenseData Deserialize_NonNullableIProductLicenseData(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }

            string? __typename;
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }
            __typename = obj.Value.GetProperty("__typename").GetString();
            switch (__typename)
            {
                case "ProductPurchaseLicense":
                    return new global::Dorbeza.BraveTo.State.ProductPurchaseLicenseData(
                        __typename,
                        Deserialize_NonNullableString(
                            obj.GetPropertyOrNull("id")
                        ),
                        Deserialize_IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price(
                            obj.GetPropertyOrNull("price")
                        ),
                        null
                    );

                case "ProductSubscriptionLicense":
                    return new global::Dorbeza.BraveTo.State.ProductSubscriptionLicenseData(
                        __typename,
                        Deserialize_NonNullableString(
                            obj.GetPropertyOrNull("id")
                        ),
                        Deserialize_NonNullableBillingCycle(
                            obj.GetPropertyOrNull("billingCycle")
                        ),
                        Deserialize_IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_1(
                            obj.GetPropertyOrNull("price")
                        ),
                        null
                    );

                default:
                    throw new global::System.NotSupportedException();
            }
        }

        private global::Dorbeza.BraveTo.State.LicensePricesData? Deserialize_IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                return null;
            }

            string? __typename;
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return null;
            }
            __typename = obj.Value.GetProperty("__typename").GetString();
            switch (__typename)
            {
                case "LicensePrices":
                    return new global::Dorbeza.BraveTo.State.LicensePricesData(
                        __typename,
                        Deserialize_NonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice(
                            obj.GetPropertyOrNull("basePrice")
                        ),
                        Deserialize_IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice(
                            obj.GetPropertyOrNull("discountPrice")
                        ),
                        null
                    );

                default:
                    throw new global::System.NotSupportedException();
            }
        }

        private global::Dorbeza.BraveTo.State.LicensePriceData Deserialize_NonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }

            string? __typename;
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }
            __typename = obj.Value.GetProperty("__typename").GetString();
            switch (__typename)
            {
                case "LicensePrice":
                    return new global::Dorbeza.BraveTo.State.LicensePriceData(
                        __typename,
                        Deserialize_NonNullableDouble(
                            obj.GetPropertyOrNull("amount")
                        ),
                        Deserialize_NonNullableCurrencyCode(
                            obj.GetPropertyOrNull("currency")
                        ),
                        Deserialize_String(
                            obj.GetPropertyOrNull("formattedPrice")
                        ),
                        Deserialize_Double(
                            obj.GetPropertyOrNull("trialDays")
                        )
                    );

                default:
                    throw new global::System.NotSupportedException();
            }
        }

        private double Deserialize_NonNullableDouble(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }
            return _floatParser.Parse(obj.Value.GetDouble());
        }

        private global::Dorbeza.BraveTo.CurrencyCode Deserialize_NonNullableCurrencyCode(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }
            return _currencyCodeParser.Parse(obj.Value.GetString()!);
        }

        private string? Deserialize_String(global::System.Text.Json.JsonElement? obj)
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

        private double? Deserialize_Double(global::System.Text.Json.JsonElement? obj)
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

            string? __typename;
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return null;
            }
            __typename = obj.Value.GetProperty("__typename").GetString();
            switch (__typename)
            {
                case "LicensePrice":
                    return new global::Dorbeza.BraveTo.State.LicensePriceData(
                        __typename,
                        Deserialize_NonNullableDouble(
                            obj.GetPropertyOrNull("amount")
                        ),
                        null,
                        Deserialize_String(
                            obj.GetPropertyOrNull("formattedPrice")
                        ),
                        Deserialize_Double(
                            obj.GetPropertyOrNull("trialDays")
                        )
                    );

                default:
                    throw new global::System.NotSupportedException();
            }
        }

        private global::Dorbeza.BraveTo.BillingCycle Deserialize_NonNullableBillingCycle(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }
            return _billingCycleParser.Parse(obj.Value.GetString()!);
        }

        private global::Dorbeza.BraveTo.State.LicensePricesData? Deserialize_IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_1(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                return null;
            }

            string? __typename;
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return null;
            }
            __typename = obj.Value.GetProperty("__typename").GetString();
            switch (__typename)
            {
                case "LicensePrices":
                    return new global::Dorbeza.BraveTo.State.LicensePricesData(
                        __typename,
                        Deserialize_NonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice(
                            obj.GetPropertyOrNull("basePrice")
                        ),
                        Deserialize_IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice(
                            obj.GetPropertyOrNull("discountPrice")
                        ),
                        null
                    );

                default:
                    throw new global::System.NotSupportedException();
            }
        }

        private global::Dorbeza.BraveTo.ProductVersionType Deserialize_NonNullableProductVersionType(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }
            return _productVersionTypeParser.Parse(obj.Value.GetString()!);
        }

        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.State.ApplicationAssetInfoData> Deserialize_NonNullableIProductQuery_Products_Items_AppAssetsNonNullableArray(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }
            var temp = new global::System.Collections.Generic.List<global::Dorbeza.BraveTo.State.ApplicationAssetInfoData>();

            foreach (var element in obj.Value.EnumerateArray())
            {
                temp.Add(Deserialize_NonNullableIProductQuery_Products_Items_AppAssets(element));
            }
            return temp;
        }

        private global::Dorbeza.BraveTo.State.ApplicationAssetInfoData Deserialize_NonNullableIProductQuery_Products_Items_AppAssets(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }

            string? __typename;
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }
            __typename = obj.Value.GetProperty("__typename").GetString();
            switch (__typename)
            {
                case "ApplicationAssetInfo":
                    return new global::Dorbeza.BraveTo.State.ApplicationAssetInfoData(
                        __typename,
                        Deserialize_NonNullableApplicationAssetType(
                            obj.GetPropertyOrNull("assetType")
                        ),
                        null,
                        Deserialize_String(
                            obj.GetPropertyOrNull("version")
                        ),
                        Deserialize_Double(
                            obj.GetPropertyOrNull("packageFileSize")
                        ),
                        null
                    );

                default:
                    throw new global::System.NotSupportedException();
            }
        }

        private global::Dorbeza.BraveTo.ApplicationAssetType Deserialize_NonNullableApplicationAssetType(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }
            return _applicationAssetTypeParser.Parse(obj.Value.GetString()!);
        }

        private global::Dorbeza.BraveTo.State.WinAppPropsData? Deserialize_IProductQuery_Products_Items_WinProps(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                return null;
            }

            string? __typename;
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return null;
            }
            __typename = obj.Value.GetProperty("__typename").GetString();
            switch (__typename)
            {
                case "WinAppProps":
                    return new global::Dorbeza.BraveTo.State.WinAppPropsData(
                        __typename,
                        null,
                        Deserialize_String(
                            obj.GetPropertyOrNull("applicationId")
                        )
                    );

                default:
                    throw new global::System.NotSupportedException();
            }
        }

        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.State.PluginAssetInfoData> Deserialize_NonNullableIProductQuery_Products_Items_PluginAssetsNonNullableArray(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }
            var temp = new global::System.Collections.Generic.List<global::Dorbeza.BraveTo.State.PluginAssetInfoData>();

            foreach (var element in obj.Value.EnumerateArray())
            {
                temp.Add(Deserialize_NonNullableIProductQuery_Products_Items_PluginAssets(element));
            }
            return temp;
        }

        private global::Dorbeza.BraveTo.State.PluginAssetInfoData Deserialize_NonNullableIProductQuery_Products_Items_PluginAssets(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }

            string? __typename;
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }
            __typename = obj.Value.GetProperty("__typename").GetString();
            switch (__typename)
            {
                case "PluginAssetInfo":
                    return new global::Dorbeza.BraveTo.State.PluginAssetInfoData(
                        __typename,
                        Deserialize_NonNullablePluginAssetType(
                            obj.GetPropertyOrNull("assetType")
                        ),
                        null,
                        Deserialize_String(
                            obj.GetPropertyOrNull("version")
                        ),
                        Deserialize_Double(
                            obj.GetPropertyOrNull("packageFileSize")
                        ),
                        null
                    );

                default:
                    throw new global::System.NotSupportedException();
            }
        }

        private global::Dorbeza.BraveTo.PluginAssetType Deserialize_NonNullablePluginAssetType(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }
            return _pluginAssetTypeParser.Parse(obj.Value.GetString()!);
        }

        private global::Dorbeza.BraveTo.State.WinEffectPropsData? Deserialize_IProductQuery_Products_Items_WinProps_1(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                return null;
            }

            string? __typename;
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return null;
            }
            __typename = obj.Value.GetProperty("__typename").GetString();
            switch (__typename)
            {
                case "WinEffectProps":
                    return new global::Dorbeza.BraveTo.State.WinEffectPropsData(
                        __typename,
                        null,
                        Deserialize_String(
                            obj.GetPropertyOrNull("applicationId")
                        )
                    );

                default:
                    throw new global::System.NotSupportedException();
            }
        }
    }
}
