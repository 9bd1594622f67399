/*
 * Turns the JSON data of a GraphQL response for the beta products search into typed state records
 * for a StrawberryShake client. BuildData reads the entity store's current snapshot version, then
 * passes the root field to a chain of private Deserialize_ helpers, where each helper handles one
 * shape in the selection and calls the helpers for its children. Object helpers pick the record to
 * build by the __typename string, and scalar and enum helpers use leaf value parsers resolved once
 * in the constructor. Helpers for non-null fields throw on a missing or JSON null value, so any
 * absent required field aborts the whole build.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Json;
using StrawberryShake.Serialization;
using StrawberryShake.Transport.Http;

#nullable enable

namespace Dorbeza.BraveTo.State
{
    /// <summary>
    /// Result builder for the beta products search operation. All parsing state is held in readonly
    /// fields set once by the constructor, and the helpers keep nothing between calls, so each
    /// BuildData call works only from the JSON element it is given.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class BetaProductsBuilder
        : global::StrawberryShake.OperationResultBuilder<global::Dorbeza.BraveTo.IBetaProductsResult>
    {
        /// <summary>
        /// Read only in BuildData, where an update session exposes the current snapshot whose
        /// Version goes into the result info.
        /// </summary>
        private readonly global::StrawberryShake.IEntityStore _entityStore;
        private readonly global::StrawberryShake.IEntityIdSerializer _idSerializer;
        /// <summary>
        /// Enum parsers, each resolved by its schema type name. A parser turns the raw JSON string
        /// of one enum field into the matching runtime value, for example the productType string
        /// into ProductType.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, global::Dorbeza.BraveTo.CountryCode> _countryCodeParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, global::Dorbeza.BraveTo.OperatingSystem> _operatingSystemParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, global::Dorbeza.BraveTo.ProductType> _productTypeParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, global::Dorbeza.BraveTo.ProductVersionType> _productVersionTypeParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, global::Dorbeza.BraveTo.CurrencyCode> _currencyCodeParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, global::Dorbeza.BraveTo.BillingCycle> _billingCycleParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, global::Dorbeza.BraveTo.ApplicationAssetType> _applicationAssetTypeParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, global::Dorbeza.BraveTo.PluginAssetType> _pluginAssetTypeParser;
        /// <summary>
        /// Applied to every string read by Deserialize_NonNullableString and Deserialize_String,
        /// such as id, title, iconImageUrl, name and formattedPrice.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, string> _stringParser;
        /// <summary>
        /// Both sides are double: the JSON number is first read with GetDouble and then passed
        /// through this parser. It handles amount, trialDays, downloadSize and packageFileSize.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<double, double> _floatParser;

        /// <summary>
        /// Checks the three service arguments and resolves all ten leaf parsers up front by schema
        /// type name. A missing registration throws ArgumentException here. A misconfigured
        /// serializer set therefore fails when the builder is created, not later when a response
        /// happens to contain that type.
        /// </summary>
        public BetaProductsBuilder(
            global::StrawberryShake.IEntityStore entityStore,
            global::StrawberryShake.IEntityIdSerializer idSerializer,
            global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.BraveTo.IBetaProductsResult> resultDataFactory,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            _entityStore = entityStore ?? throw new ArgumentNullException(nameof(entityStore));
            _idSerializer = idSerializer ?? throw new ArgumentNullException(nameof(idSerializer));
            // Assigned through the override property, which has only a getter and so can be set
            // only in the constructor.
            ResultDataFactory = resultDataFactory ?? throw new ArgumentNullException(nameof(resultDataFactory));
            // Each lookup passes the type name as it appears in the schema. If the resolver
            // returns null for that name, the ?? throws ArgumentException naming the type.
            _countryCodeParser = serializerResolver.GetLeafValueParser<string, global::Dorbeza.BraveTo.CountryCode>("CountryCode") ?? throw new ArgumentException("No serializer for type `CountryCode` found.");
            _operatingSystemParser = serializerResolver.GetLeafValueParser<string, global::Dorbeza.BraveTo.OperatingSystem>("OperatingSystem") ?? throw new ArgumentException("No serializer for type `OperatingSystem` found.");
            _productTypeParser = serializerResolver.GetLeafValueParser<string, global::Dorbeza.BraveTo.ProductType>("ProductType") ?? throw new ArgumentException("No serializer for type `ProductType` found.");
            _productVersionTypeParser = serializerResolver.GetLeafValueParser<string, global::Dorbeza.BraveTo.ProductVersionType>("ProductVersionType") ?? throw new ArgumentException("No serializer for type `ProductVersionType` found.");
            _currencyCodeParser = serializerResolver.GetLeafValueParser<string, global::Dorbeza.BraveTo.CurrencyCode>("CurrencyCode") ?? throw new ArgumentException("No serializer for type `CurrencyCode` found.");
            _billingCycleParser = serializerResolver.GetLeafValueParser<string, global::Dorbeza.BraveTo.BillingCycle>("BillingCycle") ?? throw new ArgumentException("No serializer for type `BillingCycle` found.");
            _applicationAssetTypeParser = serializerResolver.GetLeafValueParser<string, global::Dorbeza.BraveTo.ApplicationAssetType>("ApplicationAssetType") ?? throw new ArgumentException("No serializer for type `ApplicationAssetType` found.");
            _pluginAssetTypeParser = serializerResolver.GetLeafValueParser<string, global::Dorbeza.BraveTo.PluginAssetType>("PluginAssetType") ?? throw new ArgumentException("No serializer for type `PluginAssetType` found.");
            // String and Float are GraphQL built-in scalars; Float maps onto double on both the
            // JSON side and the runtime side.
            _stringParser = serializerResolver.GetLeafValueParser<string, string>("String") ?? throw new ArgumentException("No serializer for type `String` found.");
            _floatParser = serializerResolver.GetLeafValueParser<global::System.Double, global::System.Double>("Float") ?? throw new ArgumentException("No serializer for type `Float` found.");
        }

        /// <summary>
        /// Handed to the base OperationResultBuilder; nothing in this class calls it directly.
        /// </summary>
        protected override global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.BraveTo.IBetaProductsResult> ResultDataFactory { get; }

        /// <summary>
        /// Takes the response's data object and returns the data info for the result.
        /// Deserialization runs after the snapshot is taken. A failure in any helper leaves this
        /// method as an exception, with no partial result returned.
        /// </summary>
        protected override global::StrawberryShake.IOperationResultDataInfo BuildData(global::System.Text.Json.JsonElement obj)
        {
            // Set of entity ids for the result info. None of the helpers in this builder add to
            // it, so the info always receives it empty.
            var returnValueTypes = new global::System.Collections.Generic.HashSet<global::StrawberryShake.EntityId>();
            // The null! only silences the nullable check. The variable is filled inside the Update
            // callback and read after Update returns, so the code relies on the callback having
            // run by then.
            IEntityStoreSnapshot snapshot = null!;
            // The callback only reads CurrentSnapshot and writes nothing to the store.
            _entityStore.Update(session => { snapshot = session.CurrentSnapshot; });

            // Combines the parsed root object with the id set and the version captured above.
            return new BetaProductsResultInfo(
                Deserialize_NonNullableIBetaProducts_Customer_betaProducts_search(obj.GetPropertyOrNull("customer_betaProducts_search")),
                returnValueTypes, snapshot.Version);
        }

        /// <summary>
        /// Root field customer_betaProducts_search must be present, non-null and of typename
        /// ProductsSearchResult. Only items is read, and the last constructor argument is passed as
        /// null.
        /// </summary>
        private global::Dorbeza.BraveTo.State.ProductsSearchResultData Deserialize_NonNullableIBetaProducts_Customer_betaProducts_search(System.Text.Json.JsonElement? obj)
        {
            // A missing property and an explicit JSON null both count as absent. Both throw,
            // because this field is non-nullable.
            if (!obj.HasValue)
            {
                throw new ArgumentNullException();
            }

            if (obj.Value.ValueKind == JsonValueKind.Null)
            {
                throw new ArgumentNullException();
            }

            // GetProperty throws KeyNotFoundException when the object has no __typename. It throws
            // InvalidOperationException when the element is not a JSON object. Every object in the
            // selection must therefore carry its typename.
            var __typename = obj.Value.GetProperty("__typename").GetString();

            // The match is ordinal and case-sensitive. The null-conditional with == true sends a
            // null typename to NotSupportedException instead of a NullReferenceException.
            if (__typename?.Equals("ProductsSearchResult", StringComparison.Ordinal) == true)
            {
                return new ProductsSearchResultData(__typename,
                    Deserialize_NonNullableIProductDataNonNullableArray(obj.GetPropertyOrNull("items")), null);
            }

            // Reached for any typename other than the one expected above.
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// Non-null list of non-null products. A missing or null items value throws, and an empty
        /// array yields an empty list. EnumerateArray throws InvalidOperationException if items is
        /// not a JSON array.
        /// </summary>
        private IReadOnlyList<global::Dorbeza.BraveTo.State.IProductData> Deserialize_NonNullableIProductDataNonNullableArray(System.Text.Json.JsonElement? obj)
        {
            if (!obj.HasValue)
            {
                throw new ArgumentNullException();
            }

            if (obj.Value.ValueKind == JsonValueKind.Null)
            {
                throw new ArgumentNullException();
            }

            // Elements are added in array order, so the list keeps the ordering of the response.
            var items = new List<global::Dorbeza.BraveTo.State.IProductData>();
            foreach (var item in obj.Value.EnumerateArray())
            {
                // A null element inside the array throws from the element helper, which fails the
                // whole list.
                items.Add(Deserialize_NonNullableIProductData(item));
            }

            return items;
        }

        /// <summary>
        /// Product dispatcher with six branches. Each branch reads the shared fields id,
        /// productType, partner, licenses, productVersionType, iconImageUrl and title, plus its own
        /// extras, and passes unselected values as null. Each data constructor is called
        /// positionally with its own parameter order. A new field must go into the slot its own
        /// constructor expects, not the slot another branch uses.
        /// </summary>
        private global::Dorbeza.BraveTo.State.IProductData Deserialize_NonNullableIProductData(System.Text.Json.JsonElement? obj)
        {
            if (!obj.HasValue)
            {
                throw new ArgumentNullException();
            }

            if (obj.Value.ValueKind == JsonValueKind.Null)
            {
                throw new ArgumentNullException();
            }

            var __typename = obj.Value.GetProperty("__typename").GetString();

            // ProductApplication adds a required appAssets list and an optional winProps, which is
            // read as WinAppProps.
            if (__typename?.Equals("ProductApplication", StringComparison.Ordinal) == true)
            {
                var __typename1 = __typename;
                // Fields are read in this order, so the first missing required field decides which
                // exception surfaces. Partner and the asset list are required; licenses and
                // winProps may be null.
                var id = Deserialize_NonNullableString(obj.GetPropertyOrNull("id"));
                var productType = Deserialize_NonNullableProductType(obj.GetPropertyOrNull("productType"));
                var partner = Deserialize_NonNullableIProductQuery_Products_Items_Partner(obj.GetPropertyOrNull("partner"));
                var licenses = Deserialize_IProductLicenseDataNonNullableArray(obj.GetPropertyOrNull("licenses"));
                var productVersionType = Deserialize_NonNullableProductVersionType(obj.GetPropertyOrNull("productVersionType"));
                var iconImageUrl = Deserialize_NonNullableString(obj.GetPropertyOrNull("iconImageUrl"));
                var title = Deserialize_NonNullableString(obj.GetPropertyOrNull("title"));
                var appAssets = Deserialize_NonNullableIProductQuery_Products_Items_AppAssetsNonNullableArray(obj.GetPropertyOrNull("appAssets"));
                var winProps = Deserialize_IProductQuery_Products_Items_WinProps(obj.GetPropertyOrNull("winProps"));
                // Argument order follows the ProductApplicationData constructor: winProps is
                // third, id fourth, the asset list ninth and title twelfth. The remaining
                // unselected slots are null.
                return new ProductApplicationData(__typename1, null, winProps, id, productType, partner, null, licenses, appAssets, productVersionType, iconImageUrl, title, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
            }
            else if (__typename?.Equals("ProductElementPack", StringComparison.Ordinal) == true)
            {
                var __typename2 = __typename;
                var id1 = Deserialize_NonNullableString(obj.GetPropertyOrNull("id"));
                var productType1 = Deserialize_NonNullableProductType(obj.GetPropertyOrNull("productType"));
                var partner1 = Deserialize_NonNullableIProductQuery_Products_Items_Partner(obj.GetPropertyOrNull("partner"));
                var licenses1 = Deserialize_IProductLicenseDataNonNullableArray(obj.GetPropertyOrNull("licenses"));
                var productVersionType1 = Deserialize_NonNullableProductVersionType(obj.GetPropertyOrNull("productVersionType"));
                var iconImageUrl1 = Deserialize_NonNullableString(obj.GetPropertyOrNull("iconImageUrl"));
                var title1 = Deserialize_NonNullableString(obj.GetPropertyOrNull("title"));
                var latestVersion = Deserialize_NonNullableString(obj.GetPropertyOrNull("latestVersion"));
                // ProductElementPackData takes id second, iconImageUrl third and title fourth,
                // unlike the application branch; latestVersion sits in the eleventh slot.
                return new ProductElementPackData(__typename2, id1, iconImageUrl1, title1, partner1, null, productType1, null, licenses1, null, latestVersion, productVersionType1, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
            }
            else if (__typename?.Equals("ProductLibrary", StringComparison.Ordinal) == true)
            {
                var __typename3 = __typename;
                var id2 = Deserialize_NonNullableString(obj.GetPropertyOrNull("id"));
                var productType2 = Deserialize_NonNullableProductType(obj.GetPropertyOrNull("productType"));
                var partner2 = Deserialize_NonNullableIProductQuery_Products_Items_Partner(obj.GetPropertyOrNull("partner"));
                var licenses2 = Deserialize_IProductLicenseDataNonNullableArray(obj.GetPropertyOrNull("licenses"));
                var productVersionType2 = Deserialize_NonNullableProductVersionType(obj.GetPropertyOrNull("productVersionType"));
                var iconImageUrl2 = Deserialize_NonNullableString(obj.GetPropertyOrNull("iconImageUrl"));
                var title2 = Deserialize_NonNullableString(obj.GetPropertyOrNull("title"));
                var latestVersion1 = Deserialize_NonNullableString(obj.GetPropertyOrNull("latestVersion"));
                var downloadSize = Deserialize_Double(obj.GetPropertyOrNull("downloadSize"));
                // Here latestVersion goes second, right after the typename, and downloadSize goes
                // ninth.
                return new ProductLibraryData(__typename3, latestVersion1, null, id2, productType2, partner2, null, licenses2, downloadSize, productVersionType2, iconImageUrl2, title2, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
            }
            else if (__typename?.Equals("ProductPlugin", StringComparison.Ordinal) == true)
            {
                var __typename4 = __typename;
                var id3 = Deserialize_NonNullableString(obj.GetPropertyOrNull("id"));
                var productType3 = Deserialize_NonNullableProductType(obj.GetPropertyOrNull("productType"));
                var partner3 = Deserialize_NonNullableIProductQuery_Products_Items_Partner(obj.GetPropertyOrNull("partner"));
                var licenses3 = Deserialize_IProductLicenseDataNonNullableArray(obj.GetPropertyOrNull("licenses"));
                var productVersionType3 = Deserialize_NonNullableProductVersionType(obj.GetPropertyOrNull("productVersionType"));
                var iconImageUrl3 = Deserialize_NonNullableString(obj.GetPropertyOrNull("iconImageUrl"));
                var title3 = Deserialize_NonNullableString(obj.GetPropertyOrNull("title"));
                var pluginAssets = Deserialize_NonNullableIProductQuery_Products_Items_PluginAssetsNonNullableArray(obj.GetPropertyOrNull("pluginAssets"));
                var winProps1 = Deserialize_IProductQuery_Products_Items_WinProps_1(obj.GetPropertyOrNull("winProps"));
                return new ProductPluginData(__typename4, null, winProps1, id3, productType3, partner3, null, licenses3, pluginAssets, productVersionType3, iconImageUrl3, title3, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
            }
            else if (__typename?.Equals("ProductProject", StringComparison.Ordinal) == true)
            {
                var __typename5 = __typename;
                var id4 = Deserialize_NonNullableString(obj.GetPropertyOrNull("id"));
                var productType4 = Deserialize_NonNullableProductType(obj.GetPropertyOrNull("productType"));
                var partner4 = Deserialize_NonNullableIProductQuery_Products_Items_Partner(obj.GetPropertyOrNull("partner"));
                var licenses4 = Deserialize_IProductLicenseDataNonNullableArray(obj.GetPropertyOrNull("licenses"));
                var productVersionType4 = Deserialize_NonNullableProductVersionType(obj.GetPropertyOrNull("productVersionType"));
                var iconImageUrl4 = Deserialize_NonNullableString(obj.GetPropertyOrNull("iconImageUrl"));
                var title4 = Deserialize_NonNullableString(obj.GetPropertyOrNull("title"));
                return new ProductProjectData(__typename5, id4, productType4, partner4, null, licenses4, productVersionType4, iconImageUrl4, title4, null, null, null, null, null);
            }
            else if (__typename?.Equals("ProductTutorial", StringComparison.Ordinal) == true)
            {
                var __typename6 = __typename;
                var id5 = Deserialize_NonNullableString(obj.GetPropertyOrNull("id"));
                var productType5 = Deserialize_NonNullableProductType(obj.GetPropertyOrNull("productType"));
                var partner5 = Deserialize_NonNullableIProductQuery_Products_Items_Partner(obj.GetPropertyOrNull("partner"));
                var licenses5 = Deserialize_IProductLicenseDataNonNullableArray(obj.GetPropertyOrNull("licenses"));
                var productVersionType5 = Deserialize_NonNullableProductVersionType(obj.GetPropertyOrNull("productVersionType"));
                var iconImageUrl5 = Deserialize_NonNullableString(obj.GetPropertyOrNull("iconImageUrl"));
                var title5 = Deserialize_NonNullableString(obj.GetPropertyOrNull("title"));
                return new ProductTutorialData(__typename6, id5, productType5, partner5, null, licenses5, productVersionType5, iconImageUrl5, title5, null, null, null, null, null);
            }

            // Any product typename not listed above ends here, for example one this selection was
            // not built for.
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// Required string: rejects missing and null values, then reads the JSON string. GetString
        /// throws InvalidOperationException for a number or boolean, so an id given as the number 5
        /// fails instead of turning into text. The ! is there because null was ruled out above.
        /// </summary>
        private string Deserialize_NonNullableString(System.Text.Json.JsonElement? obj)
        {
            if (!obj.HasValue)
            {
                throw new ArgumentNullException();
            }

            if (obj.Value.ValueKind == JsonValueKind.Null)
            {
                throw new ArgumentNullException();
            }

            return _stringParser.Parse(obj.Value.GetString()!);
        }

        /// <summary>
        /// Same checks as the string helper; the string then goes to the ProductType parser, which
        /// decides what an unrecognized value yields.
        /// </summary>
        private global::Dorbeza.BraveTo.ProductType Deserialize_NonNullableProductType(System.Text.Json.JsonElement? obj)
        {
            if (!obj.HasValue)
            {
                throw new ArgumentNullException();
            }

            if (obj.Value.ValueKind == JsonValueKind.Null)
            {
                throw new ArgumentNullException();
            }

            return _productTypeParser.Parse(obj.Value.GetString()!);
        }

        /// <summary>
        /// Required partner object of typename PartnerInfo. Only name is read, and it is required;
        /// the second and fourth constructor slots get null.
        /// </summary>
        private global::Dorbeza.BraveTo.State.PartnerInfoData Deserialize_NonNullableIProductQuery_Products_Items_Partner(System.Text.Json.JsonElement? obj)
        {
            if (!obj.HasValue)
            {
                throw new ArgumentNullException();
            }

            if (obj.Value.ValueKind == JsonValueKind.Null)
            {
                throw new ArgumentNullException();
            }

            var __typename = obj.Value.GetProperty("__typename").GetString();

            if (__typename?.Equals("PartnerInfo", StringComparison.Ordinal) == true)
            {
                return new PartnerInfoData(__typename, null,
                    Deserialize_NonNullableString(obj.GetPropertyOrNull("name")), null);
            }

            throw new System.NotSupportedException();
        }

        /// <summary>
        /// The licenses list itself may be missing or null, giving null rather than an empty list.
        /// Callers can therefore tell an absent list from an empty array. Elements inside the list
        /// must not be null.
        /// </summary>
        private IReadOnlyList<global::Dorbeza.BraveTo.State.IProductLicenseData>? Deserialize_IProductLicenseDataNonNullableArray(System.Text.Json.JsonElement? obj)
        {
            if (!obj.HasValue)
            {
                return null;
            }

            if (obj.Value.ValueKind == JsonValueKind.Null)
            {
                return null;
            }

            var items = new List<global::Dorbeza.BraveTo.State.IProductLicenseData>();
            foreach (var item in obj.Value.EnumerateArray())
            {
                items.Add(Deserialize_NonNullableIProductLicenseData(item));
            }

            return items;
        }

        /// <summary>
        /// License dispatcher. ProductPurchaseLicense reads id and price, and
        /// ProductSubscriptionLicense also reads a required billingCycle. The two price helpers
        /// they call have identical bodies and differ only by name.
        /// </summary>
        private global::Dorbeza.BraveTo.State.IProductLicenseData Deserialize_NonNullableIProductLicenseData(System.Text.Json.JsonElement? obj)
        {
            if (!obj.HasValue)
            {
                throw new ArgumentNullException();
            }

            if (obj.Value.ValueKind == JsonValueKind.Null)
            {
                throw new ArgumentNullException();
            }

            var __typename = obj.Value.GetProperty("__typename").GetString();

            if (__typename?.Equals("ProductPurchaseLicense", StringComparison.Ordinal) == true)
            {
                // Arguments are evaluated left to right, so id is parsed before price and its
                // failure surfaces first.
                return new ProductPurchaseLicenseData(__typename,
                    Deserialize_NonNullableString(obj.GetPropertyOrNull("id")),
                    Deserialize_IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price(obj.GetPropertyOrNull("price")), null);
            }
            else if (__typename?.Equals("ProductSubscriptionLicense", StringComparison.Ordinal) == true)
            {
                return new ProductSubscriptionLicenseData(__typename,
                    Deserialize_NonNullableString(obj.GetPropertyOrNull("id")),
                    Deserialize_NonNullableBillingCycle(obj.GetPropertyOrNull("billingCycle")),
                    Deserialize_IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_1(obj.GetPropertyOrNull("price")), null);
            }

            throw new System.NotSupportedException();
        }

        /// <summary>
        /// Optional price block of typename LicensePrices, with a required basePrice and an
        /// optional discountPrice. A block with discountPrice null gives a LicensePricesData with a
        /// null discount. A present block without basePrice throws ArgumentNullException, even
        /// though price itself is optional.
        /// </summary>
        private global::Dorbeza.BraveTo.State.LicensePricesData? Deserialize_IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price(System.Text.Json.JsonElement? obj)
        {
            if (!obj.HasValue)
            {
                return null;
            }

            if (obj.Value.ValueKind == JsonValueKind.Null)
            {
                return null;
            }

            var __typename = obj.Value.GetProperty("__typename").GetString();

            if (__typename?.Equals("LicensePrices", StringComparison.Ordinal) == true)
            {
                return new LicensePricesData(__typename,
                    Deserialize_NonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice(obj.GetPropertyOrNull("basePrice")),
                    Deserialize_IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice(obj.GetPropertyOrNull("discountPrice")), null);
            }

            throw new System.NotSupportedException();
        }

        /// <summary>
        /// Full price: amount and currency are required, formattedPrice and trialDays optional. For
        /// example, amount 9.99 with a currency and no trialDays gives trialDays null, while a null
        /// currency throws.
        /// </summary>
        private global::Dorbeza.BraveTo.State.LicensePriceData Deserialize_NonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice(System.Text.Json.JsonElement? obj)
        {
            if (!obj.HasValue)
            {
                throw new ArgumentNullException();
            }

            if (obj.Value.ValueKind == JsonValueKind.Null)
            {
                throw new ArgumentNullException();
            }

            var __typename = obj.Value.GetProperty("__typename").GetString();

            if (__typename?.Equals("LicensePrice", StringComparison.Ordinal) == true)
            {
                return new LicensePriceData(__typename,
                    Deserialize_NonNullableDouble(obj.GetPropertyOrNull("amount")),
                    Deserialize_NonNullableCurrencyCode(obj.GetPropertyOrNull("currency")),
                    Deserialize_String(obj.GetPropertyOrNull("formattedPrice")),
                    Deserialize_Double(obj.GetPropertyOrNull("trialDays")));
            }

            throw new System.NotSupportedException();
        }

        /// <summary>
        /// Required number. GetDouble throws InvalidOperationException when the value is a JSON
        /// string, so a quoted "9.99" fails while 9.99 succeeds; an integer such as 30 reads as
        /// 30.0.
        /// </summary>
        private double Deserialize_NonNullableDouble(System.Text.Json.JsonElement? obj)
        {
            if (!obj.HasValue)
            {
                throw new ArgumentNullException();
            }

            if (obj.Value.ValueKind == JsonValueKind.Null)
            {
                throw new ArgumentNullException();
            }

            return _floatParser.Parse(obj.Value.GetDouble());
        }

        /// <summary>
        /// Required currency enum string, passed to the CurrencyCode parser.
        /// </summary>
        private global::Dorbeza.BraveTo.CurrencyCode Deserialize_NonNullableCurrencyCode(System.Text.Json.JsonElement? obj)
        {
            if (!obj.HasValue)
            {
                throw new ArgumentNullException();
            }

            if (obj.Value.ValueKind == JsonValueKind.Null)
            {
                throw new ArgumentNullException();
            }

            return _currencyCodeParser.Parse(obj.Value.GetString()!);
        }

        /// <summary>
        /// Optional string: a missing or null value gives null, and anything else goes through the
        /// string parser.
        /// </summary>
        private string? Deserialize_String(System.Text.Json.JsonElement? obj)
        {
            if (!obj.HasValue)
            {
                return null;
            }

            if (obj.Value.ValueKind == JsonValueKind.Null)
            {
                return null;
            }

            return _stringParser.Parse(obj.Value.GetString()!);
        }

        /// <summary>
        /// Optional number: a missing or null value gives null. Any other value is read and parsed
        /// as in the required helper, so a non-number still throws.
        /// </summary>
        private double? Deserialize_Double(System.Text.Json.JsonElement? obj)
        {
            if (!obj.HasValue)
            {
                return null;
            }

            if (obj.Value.ValueKind == JsonValueKind.Null)
            {
                return null;
            }

            return _floatParser.Parse(obj.Value.GetDouble());
        }

        /// <summary>
        /// Discount price of the same LicensePrice typename as the base price. It reads no currency
        /// and passes null in that slot, so a discount's currency is never set from the response.
        /// Once the discount object is present, amount is still required.
        /// </summary>
        private global::Dorbeza.BraveTo.State.LicensePriceData? Deserialize_IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice(System.Text.Json.JsonElement? obj)
        {
            if (!obj.HasValue)
            {
                return null;
            }

            if (obj.Value.ValueKind == JsonValueKind.Null)
            {
                return null;
            }

            var __typename = obj.Value.GetProperty("__typename").GetString();

            if (__typename?.Equals("LicensePrice", StringComparison.Ordinal) == true)
            {
                var __typename1 = __typename;
                var amount = Deserialize_NonNullableDouble(obj.GetPropertyOrNull("amount"));
                var formattedPrice = Deserialize_String(obj.GetPropertyOrNull("formattedPrice"));
                var trialDays = Deserialize_Double(obj.GetPropertyOrNull("trialDays"));
                // Slot order matches the base-price constructor call: amount, currency,
                // formattedPrice, trialDays.
                return new LicensePriceData(__typename1, amount, null, formattedPrice, trialDays);
            }

            throw new System.NotSupportedException();
        }

        /// <summary>
        /// Required billing cycle string for subscription licenses, parsed by the BillingCycle
        /// parser.
        /// </summary>
        private global::Dorbeza.BraveTo.BillingCycle Deserialize_NonNullableBillingCycle(System.Text.Json.JsonElement? obj)
        {
            if (!obj.HasValue)
            {
                throw new ArgumentNullException();
            }

            if (obj.Value.ValueKind == JsonValueKind.Null)
            {
                throw new ArgumentNullException();
            }

            return _billingCycleParser.Parse(obj.Value.GetString()!);
        }

        /// <summary>
        /// Same body as the purchase-license price helper, called only from the subscription
        /// branch.
        /// </summary>
        private global::Dorbeza.BraveTo.State.LicensePricesData? Deserialize_IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_1(System.Text.Json.JsonElement? obj)
        {
            if (!obj.HasValue)
            {
                return null;
            }

            if (obj.Value.ValueKind == JsonValueKind.Null)
            {
                return null;
            }

            var __typename = obj.Value.GetProperty("__typename").GetString();

            if (__typename?.Equals("LicensePrices", StringComparison.Ordinal) == true)
            {
                return new LicensePricesData(__typename,
                    Deserialize_NonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice(obj.GetPropertyOrNull("basePrice")),
                    Deserialize_IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice(obj.GetPropertyOrNull("discountPrice")), null);
            }

            throw new System.NotSupportedException();
        }

        /// <summary>
        /// Required ProductVersionType enum string.
        /// </summary>
        private global::Dorbeza.BraveTo.ProductVersionType Deserialize_NonNullableProductVersionType(System.Text.Json.JsonElement? obj)
        {
            if (!obj.HasValue)
            {
                throw new ArgumentNullException();
            }

            if (obj.Value.ValueKind == JsonValueKind.Null)
            {
                throw new ArgumentNullException();
            }

            return _productVersionTypeParser.Parse(obj.Value.GetString()!);
        }

        /// <summary>
        /// Required list of application assets. An empty array is allowed and gives an empty list;
        /// a missing value, null, or a null element throws.
        /// </summary>
        private IReadOnlyList<global::Dorbeza.BraveTo.State.ApplicationAssetInfoData> Deserialize_NonNullableIProductQuery_Products_Items_AppAssetsNonNullableArray(System.Text.Json.JsonElement? obj)
        {
            if (!obj.HasValue)
            {
                throw new ArgumentNullException();
            }

            if (obj.Value.ValueKind == JsonValueKind.Null)
            {
                throw new ArgumentNullException();
            }

            var items = new List<global::Dorbeza.BraveTo.State.ApplicationAssetInfoData>();
            foreach (var item in obj.Value.EnumerateArray())
            {
                items.Add(Deserialize_NonNullableIProductQuery_Products_Items_AppAssets(item));
            }

            return items;
        }

        /// <summary>
        /// Asset of typename ApplicationAssetInfo: assetType is required, packageFileSize and
        /// version optional. They are read in that order, but version goes to the constructor
        /// before packageFileSize.
        /// </summary>
        private global::Dorbeza.BraveTo.State.ApplicationAssetInfoData Deserialize_NonNullableIProductQuery_Products_Items_AppAssets(System.Text.Json.JsonElement? obj)
        {
            if (!obj.HasValue)
            {
                throw new ArgumentNullException();
            }

            if (obj.Value.ValueKind == JsonValueKind.Null)
            {
                throw new ArgumentNullException();
            }

            var __typename = obj.Value.GetProperty("__typename").GetString();

            if (__typename?.Equals("ApplicationAssetInfo", StringComparison.Ordinal) == true)
            {
                var __typename1 = __typename;
                var assetType = Deserialize_NonNullableApplicationAssetType(obj.GetPropertyOrNull("assetType"));
                var packageFileSize = Deserialize_Double(obj.GetPropertyOrNull("packageFileSize"));
                var version = Deserialize_String(obj.GetPropertyOrNull("version"));
                return new ApplicationAssetInfoData(__typename1, assetType, null, version, packageFileSize, null);
            }

            throw new System.NotSupportedException();
        }

        /// <summary>
        /// Required ApplicationAssetType enum string.
        /// </summary>
        private global::Dorbeza.BraveTo.ApplicationAssetType Deserialize_NonNullableApplicationAssetType(System.Text.Json.JsonElement? obj)
        {
            if (!obj.HasValue)
            {
                throw new ArgumentNullException();
            }

            if (obj.Value.ValueKind == JsonValueKind.Null)
            {
                throw new ArgumentNullException();
            }

            return _applicationAssetTypeParser.Parse(obj.Value.GetString()!);
        }

        /// <summary>
        /// Optional Windows props for applications, where the typename must be WinAppProps. Only
        /// the optional applicationId is read. Any other typename, including WinEffectProps, throws
        /// NotSupportedException.
        /// </summary>
        private global::Dorbeza.BraveTo.State.WinAppPropsData? Deserialize_IProductQuery_Products_Items_WinProps(System.Text.Json.JsonElement? obj)
        {
            if (!obj.HasValue)
            {
                return null;
            }

            if (obj.Value.ValueKind == JsonValueKind.Null)
            {
                return null;
            }

            var __typename = obj.Value.GetProperty("__typename").GetString();

            if (__typename?.Equals("WinAppProps", StringComparison.Ordinal) == true)
            {
                return new WinAppPropsData(__typename, null, Deserialize_String(obj.GetPropertyOrNull("applicationId")));
            }

            throw new System.NotSupportedException();
        }

        /// <summary>
        /// Plugin counterpart of the application asset list, with the same rules for empty arrays
        /// and null elements.
        /// </summary>
        private IReadOnlyList<global::Dorbeza.BraveTo.State.PluginAssetInfoData> Deserialize_NonNullableIProductQuery_Products_Items_PluginAssetsNonNullableArray(System.Text.Json.JsonElement? obj)
        {
            if (!obj.HasValue)
            {
                throw new ArgumentNullException();
            }

            if (obj.Value.ValueKind == JsonValueKind.Null)
            {
                throw new ArgumentNullException();
            }

            var items = new List<global::Dorbeza.BraveTo.State.PluginAssetInfoData>();
            foreach (var item in obj.Value.EnumerateArray())
            {
                items.Add(Deserialize_NonNullableIProductQuery_Products_Items_PluginAssets(item));
            }

            return items;
        }

        /// <summary>
        /// Asset of typename PluginAssetInfo, with the same fields and constructor layout as the
        /// application asset. Its assetType goes through the PluginAssetType parser instead.
        /// </summary>
        private global::Dorbeza.BraveTo.State.PluginAssetInfoData Deserialize_NonNullableIProductQuery_Products_Items_PluginAssets(System.Text.Json.JsonElement? obj)
        {
            if (!obj.HasValue)
            {
                throw new ArgumentNullException();
            }

            if (obj.Value.ValueKind == JsonValueKind.Null)
            {
                throw new ArgumentNullException();
            }

            var __typename = obj.Value.GetProperty("__typename").GetString();

            if (__typename?.Equals("PluginAssetInfo", StringComparison.Ordinal) == true)
            {
                var __typename1 = __typename;
                var assetType = Deserialize_NonNullablePluginAssetType(obj.GetPropertyOrNull("assetType"));
                var packageFileSize = Deserialize_Double(obj.GetPropertyOrNull("packageFileSize"));
                var version = Deserialize_String(obj.GetPropertyOrNull("version"));
                return new PluginAssetInfoData(__typename1, assetType, null, version, packageFileSize, null);
            }

            throw new System.NotSupportedException();
        }

        /// <summary>
        /// Required PluginAssetType enum string.
        /// </summary>
        private global::Dorbeza.BraveTo.PluginAssetType Deserialize_NonNullablePluginAssetType(System.Text.Json.JsonElement? obj)
        {
            if (!obj.HasValue)
            {
                throw new ArgumentNullException();
            }

            if (obj.Value.ValueKind == JsonValueKind.Null)
            {
                throw new ArgumentNullException();
            }

            return _pluginAssetTypeParser.Parse(obj.Value.GetString()!);
        }

        /// <summary>
        /// Optional props for plugins that expects WinEffectProps, so WinAppProps in this position
        /// throws NotSupportedException. Only applicationId is read.
        /// </summary>
        private global::Dorbeza.BraveTo.State.WinEffectPropsData? Deserialize_IProductQuery_Products_Items_WinProps_1(System.Text.Json.JsonElement? obj)
        {
            if (!obj.HasValue)
            {
                return null;
            }

            if (obj.Value.ValueKind == JsonValueKind.Null)
            {
                return null;
            }

            var __typename = obj.Value.GetProperty("__typename").GetString();

            if (__typename?.Equals("WinEffectProps", StringComparison.Ordinal) == true)
            {
                return new WinEffectPropsData(__typename, null, Deserialize_String(obj.GetPropertyOrNull("applicationId")));
            }

            throw new System.NotSupportedException();
        }
    }
}
