using System.Collections.Generic;
using System.Text.Json;
using System;
using Dorbeza.BraveTo;
using StrawberryShake;
using StrawberryShake.Json;
using StrawberryShake.Serialization;

namespace Dorbeza.BraveTo.State
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class ProductBuilder
        : global::StrawberryShake.OperationResultBuilder<IProductResult>
    {
        private readonly global::StrawberryShake.IEntityStore _entityStore;
        private readonly global::StrawberryShake.IEntityIdSerializer _idSerializer;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, ProductType> _productTypeParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, CountryCode> _countryCodeParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, ProductVariant> _productVariantParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, ProductVersionType> _productVersionTypeParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, CurrencyCode> _currencyCodeParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, BillingCycle> _billingCycleParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, ProductRating> _productRatingParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, ApplicationAssetType> _applicationAssetTypeParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, OperatingSystem> _operatingSystemParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, PluginAssetType> _pluginAssetTypeParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, string> _stringParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<double, double> _floatParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<bool, bool> _booleanParser;

        public ProductBuilder(
            global::StrawberryShake.IEntityStore entityStore,
            global::StrawberryShake.IEntityIdSerializer idSerializer,
            global::StrawberryShake.IOperationResultDataFactory<IProductResult> resultDataFactory,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            _entityStore = entityStore ?? throw new System.ArgumentNullException(nameof(entityStore));
            _idSerializer = idSerializer ?? throw new System.ArgumentNullException(nameof(idSerializer));
            ResultDataFactory = resultDataFactory ?? throw new System.ArgumentNullException(nameof(resultDataFactory));
            this._productTypeParser = serializerResolver.GetLeafValueParser<string, Dorbeza.BraveTo.ProductType>("ProductType") ??
                                      throw new System.ArgumentException("No serializer for type `ProductType` found.");
            this._countryCodeParser = serializerResolver.GetLeafValueParser<string, Dorbeza.BraveTo.CountryCode>("CountryCode") ??
                                      throw new System.ArgumentException("No serializer for type `CountryCode` found.");
            this._productVariantParser = serializerResolver.GetLeafValueParser<string, Dorbeza.BraveTo.ProductVariant>("ProductVariant") ??
                                      throw new System.ArgumentException("No serializer for type `ProductVariant` found.");
            this._productVersionTypeParser = serializerResolver.GetLeafValueParser<string, Dorbeza.BraveTo.ProductVersionType>("ProductVersionType") ??
                                      throw new System.ArgumentException("No serializer for type `ProductVersionType` found.");
            this._currencyCodeParser = serializerResolver.GetLeafValueParser<string, Dorbeza.BraveTo.CurrencyCode>("CurrencyCode") ??
                                      throw new System.ArgumentException("No serializer for type `CurrencyCode` found.");
            this._billingCycleParser = serializerResolver.GetLeafValueParser<string, Dorbeza.BraveTo.BillingCycle>("BillingCycle") ??
                                      throw new System.ArgumentException("No serializer for type `BillingCycle` found.");
            this._productRatingParser = serializerResolver.GetLeafValueParser<string, Dorbeza.BraveTo.ProductRating>("ProductRating") ??
                                      throw new System.ArgumentException("No serializer for type `ProductRating` found.");
            this._applicationAssetTypeParser = serializerResolver.GetLeafValueParser<string, Dorbeza.BraveTo.ApplicationAssetType>("ApplicationAssetType") ??
                                      throw new System.ArgumentException("No serializer for type `ApplicationAssetType` found.");
            this._operatingSystemParser = serializerResolver.GetLeafValueParser<string, Dorbeza.BraveTo.OperatingSystem>("OperatingSystem") ??
                                      throw new System.ArgumentException("No serializer for type `OperatingSystem` found.");
            this._pluginAssetTypeParser = serializerResolver.GetLeafValueParser<string, Dorbeza.BraveTo.PluginAssetType>("PluginAssetType") ??
                                      throw new System.ArgumentException("No serializer for type `PluginAssetType` found.");
            this._stringParser = serializerResolver.GetLeafValueParser<string, string>("String") ??
                                      throw new System.ArgumentException("No serializer for type `String` found.");
            this._floatParser = serializerResolver.GetLeafValueParser<double, double>("Float") ??
                                      throw new System.ArgumentException("No serializer for type `Float` found.");
            this._booleanParser = serializerResolver.GetLeafValueParser<bool, bool>("Boolean") ??
                                      throw new System.ArgumentException("No serializer for type `Boolean` found.");
        }
        protected override global::StrawberryShake.IOperationResultDataFactory<IProductResult> ResultDataFactory { get; }

        protected override global::StrawberryShake.IOperationResultDataInfo BuildData(
            System.Text.Json.JsonElement obj)
        {
            var updatedEntities = new System.Collections.Generic.HashSet<global::StrawberryShake.EntityId>();
            global::StrawberryShake.IEntityStoreSnapshot snapshot = null!;

            _entityStore.Update(session =>
            {
                snapshot = session.CurrentSnapshot;
            });

            return new ProductResultInfo(Deserialize_NonNullableIProductData(obj.GetPropertyOrNull("product")), updatedEntities, snapshot.Version);
        }

        private IProductData Deserialize_NonNullableIProductData(System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new System.ArgumentNullException();
            }
            System.String? typeName = null;
            if (!(obj.Value.ValueKind == JsonValueKind.Null))
            {
                typeName = obj.Value.GetProperty("__typename").GetString()!;
            }
            else
            {
                throw new System.ArgumentNullException();
            }
            if (typeName?.Equals("ProductApplication", System.StringComparison.Ordinal) ?? false)
            {
                var implementationName = typeName;
                var coverImageUrl = Deserialize_NonNullableString(obj.GetPropertyOrNull("coverImageUrl"));
                var description = Deserialize_NonNullableString(obj.GetPropertyOrNull("description"));
                var iconImageUrl = Deserialize_NonNullableString(obj.GetPropertyOrNull("iconImageUrl"));
                var id = Deserialize_NonNullableString(obj.GetPropertyOrNull("id"));
                var partner = Deserialize_NonNullableIProduct_Product_Partner(obj.GetPropertyOrNull("partner"));
                var licenses = Deserialize_IProductLicenseDataNonNullableArray(obj.GetPropertyOrNull("licenses"));
                var productVersionType = Deserialize_NonNullableProductVersionType(obj.GetPropertyOrNull("productVersionType"));
                var title = Deserialize_NonNullableString(obj.GetPropertyOrNull("title"));
                var ratingInfo = Deserialize_IProduct_Product_RatingInfo(obj.GetPropertyOrNull("ratingInfo"));
                var currentUserReview = Deserialize_IProduct_Product_CurrentUserReview(obj.GetPropertyOrNull("currentUserReview"));
                var latestReviews = Deserialize_IProduct_Product_LatestReviewsNonNullableArray(obj.GetPropertyOrNull("latestReviews"));
                var appAssets = Deserialize_NonNullableIProduct_Product_AppAssetsNonNullableArray(obj.GetPropertyOrNull("appAssets"));
                var winProps = Deserialize_IProduct_Product_WinProps(obj.GetPropertyOrNull("winProps"));
                var applicationId = id;
                var macProps = Deserialize_IProduct_Product_MacProps(obj.GetPropertyOrNull("macProps"));
                var eula = Deserialize_String(obj.GetPropertyOrNull("eula"));
                var features = Deserialize_NonNullableStringNonNullableArray(obj.GetPropertyOrNull("features"));
                var releaseDateUTC = Deserialize_NonNullableString(obj.GetPropertyOrNull("releaseDate"));
                var shortDescription = Deserialize_NonNullableString(obj.GetPropertyOrNull("shortDescription"));
                var userGuideUrl = Deserialize_String(obj.GetPropertyOrNull("userGuideUrl"));
                var website = Deserialize_String(obj.GetPropertyOrNull("website"));
                var previews = Deserialize_NonNullableIProductPreviewDataNonNullableArray(obj.GetPropertyOrNull("previews"));
                var whatIsNew = Deserialize_String(obj.GetPropertyOrNull("whatIsNew"));
                
                return new ProductApplicationData(implementationName, default, winProps, applicationId, default, partner, default, licenses, appAssets, productVersionType, iconImageUrl, title, coverImageUrl, whatIsNew, description, ratingInfo, currentUserReview, latestReviews, macProps, eula, features, releaseDateUTC, shortDescription, userGuideUrl, website, previews);
            }
            if (typeName?.Equals("ProductElementPack", System.StringComparison.Ordinal) ?? false)
            {
                var implementationName = typeName;
                var coverImageUrl = Deserialize_NonNullableString(obj.GetPropertyOrNull("coverImageUrl"));
                var description = Deserialize_NonNullableString(obj.GetPropertyOrNull("description"));
                var iconImageUrl = Deserialize_NonNullableString(obj.GetPropertyOrNull("iconImageUrl"));
                var id = Deserialize_NonNullableString(obj.GetPropertyOrNull("id"));
                var partner = Deserialize_NonNullableIProduct_Product_Partner(obj.GetPropertyOrNull("partner"));
                var licenses = Deserialize_IProductLicenseDataNonNullableArray(obj.GetPropertyOrNull("licenses"));
                var productVersionType = Deserialize_NonNullableProductVersionType(obj.GetPropertyOrNull("productVersionType"));
                var title = Deserialize_NonNullableString(obj.GetPropertyOrNull("title"));
                var partnerInfo = partner;
                var ratingInfo = Deserialize_IProduct_Product_RatingInfo(obj.GetPropertyOrNull("ratingInfo"));
                var currentUserReview = Deserialize_IProduct_Product_CurrentUserReview(obj.GetPropertyOrNull("currentUserReview"));
                var latestReviews = Deserialize_IProduct_Product_LatestReviewsNonNullableArray(obj.GetPropertyOrNull("latestReviews"));
                var eula = Deserialize_String(obj.GetPropertyOrNull("eula"));
                var releaseDateUTC = Deserialize_NonNullableString(obj.GetPropertyOrNull("releaseDate"));
                var shortDescription = Deserialize_NonNullableString(obj.GetPropertyOrNull("shortDescription"));
                var userGuideUrl = Deserialize_String(obj.GetPropertyOrNull("userGuideUrl"));
                var website = Deserialize_String(obj.GetPropertyOrNull("website"));
                var cardImageUrl = Deserialize_String(obj.GetPropertyOrNull("cardImageUrl"));
                var cardVideoUrl = Deserialize_String(obj.GetPropertyOrNull("cardVideoUrl"));
                var coverVideoUrl = Deserialize_String(obj.GetPropertyOrNull("coverVideoUrl"));
                var tags = Deserialize_NonNullableStringNonNullableArray(obj.GetPropertyOrNull("tags"));
                var previews = Deserialize_NonNullableIProductPreviewDataNonNullableArray(obj.GetPropertyOrNull("previews"));
                var latestVersion = Deserialize_NonNullableString(obj.GetPropertyOrNull("latestVersion"));
                
                return new ProductElementPackData(implementationName, id, iconImageUrl, title, partnerInfo, default, default, default, licenses, previews, latestVersion, productVersionType, coverImageUrl, cardImageUrl, default, description, ratingInfo, currentUserReview, latestReviews, eula, releaseDateUTC, shortDescription, userGuideUrl, website, cardVideoUrl, coverVideoUrl, tags);
            }
            if (typeName?.Equals("ProductLibrary", System.StringComparison.Ordinal) ?? false)
            {
                var implementationName = typeName;
                var coverImageUrl = Deserialize_NonNullableString(obj.GetPropertyOrNull("coverImageUrl"));
                var description = Deserialize_NonNullableString(obj.GetPropertyOrNull("description"));
                var iconImageUrl = Deserialize_NonNullableString(obj.GetPropertyOrNull("iconImageUrl"));
                var id = Deserialize_NonNullableString(obj.GetPropertyOrNull("id"));
                var partner = Deserialize_NonNullableIProduct_Product_Partner(obj.GetPropertyOrNull("partner"));
                var licenses = Deserialize_IProductLicenseDataNonNullableArray(obj.GetPropertyOrNull("licenses"));
                var productVersionType = Deserialize_NonNullableProductVersionType(obj.GetPropertyOrNull("productVersionType"));
                var title = Deserialize_NonNullableString(obj.GetPropertyOrNull("title"));
                var ratingInfo = Deserialize_IProduct_Product_RatingInfo(obj.GetPropertyOrNull("ratingInfo"));
                var currentUserReview = Deserialize_IProduct_Product_CurrentUserReview(obj.GetPropertyOrNull("currentUserReview"));
                var latestReviews = Deserialize_IProduct_Product_LatestReviewsNonNullableArray(obj.GetPropertyOrNull("latestReviews"));
                var eula = Deserialize_String(obj.GetPropertyOrNull("eula"));
                var features = Deserialize_NonNullableStringNonNullableArray(obj.GetPropertyOrNull("features"));
                var latestVersion = Deserialize_NonNullableString(obj.GetPropertyOrNull("latestVersion"));
                var applicationId = id;
                var releaseDateUTC = Deserialize_NonNullableString(obj.GetPropertyOrNull("releaseDate"));
                var shortDescription = Deserialize_NonNullableString(obj.GetPropertyOrNull("shortDescription"));
                var userGuideUrl = Deserialize_String(obj.GetPropertyOrNull("userGuideUrl"));
                var website = Deserialize_String(obj.GetPropertyOrNull("website"));
                var downloadSize = Deserialize_Double(obj.GetPropertyOrNull("downloadSize"));
                var compatibleWith = Deserialize_NonNullableIProduct_Product_CompatibleWith(obj.GetPropertyOrNull("compatibleWith"));
                var previews = Deserialize_NonNullableIProductPreviewDataNonNullableArray(obj.GetPropertyOrNull("previews"));
                var whatIsNew = Deserialize_String(obj.GetPropertyOrNull("whatIsNew"));
                
                return new ProductLibraryData(implementationName, latestVersion, default, applicationId, default, partner, default, licenses, downloadSize, productVersionType, iconImageUrl, title, coverImageUrl, whatIsNew, description, ratingInfo, currentUserReview, latestReviews, eula, features, releaseDateUTC, shortDescription, userGuideUrl, website, compatibleWith, previews);
            }
            if (typeName?.Equals("ProductPlugin", System.StringComparison.Ordinal) ?? false)
            {
                var implementationName = typeName;
                var coverImageUrl = Deserialize_NonNullableString(obj.GetPropertyOrNull("coverImageUrl"));
                var description = Deserialize_NonNullableString(obj.GetPropertyOrNull("description"));
                var iconImageUrl = Deserialize_NonNullableString(obj.GetPropertyOrNull("iconImageUrl"));
                var id = Deserialize_NonNullableString(obj.GetPropertyOrNull("id"));
                var partner = Deserialize_NonNullableIProduct_Product_Partner(obj.GetPropertyOrNull("partner"));
                var licenses = Deserialize_IProductLicenseDataNonNullableArray(obj.GetPropertyOrNull("licenses"));
                var productVersionType = Deserialize_NonNullableProductVersionType(obj.GetPropertyOrNull("productVersionType"));
                var title = Deserialize_NonNullableString(obj.GetPropertyOrNull("title"));
                var ratingInfo = Deserialize_IProduct_Product_RatingInfo(obj.GetPropertyOrNull("ratingInfo"));
                var currentUserReview = Deserialize_IProduct_Product_CurrentUserReview(obj.GetPropertyOrNull("currentUserReview"));
                var latestReviews = Deserialize_IProduct_Product_LatestReviewsNonNullableArray(obj.GetPropertyOrNull("latestReviews"));
                var pluginAssets = Deserialize_NonNullableIProduct_Product_PluginAssetsNonNullableArray(obj.GetPropertyOrNull("pluginAssets"));
                var winProps = Deserialize_IProduct_Product_WinProps_1(obj.GetPropertyOrNull("winProps"));
                var applicationId = id;
                var macProps = Deserialize_IProduct_Product_MacProps_1(obj.GetPropertyOrNull("macProps"));
                var eula = Deserialize_String(obj.GetPropertyOrNull("eula"));
                var features = Deserialize_NonNullableStringNonNullableArray(obj.GetPropertyOrNull("features"));
                var releaseDateUTC = Deserialize_NonNullableString(obj.GetPropertyOrNull("releaseDate"));
                var shortDescription = Deserialize_NonNullableString(obj.GetPropertyOrNull("shortDescription"));
                var userGuideUrl = Deserialize_String(obj.GetPropertyOrNull("userGuideUrl"));
                var website = Deserialize_String(obj.GetPropertyOrNull("website"));
                var previews = Deserialize_NonNullableIProductPreviewDataNonNullableArray(obj.GetPropertyOrNull("previews"));
                var whatIsNew = Deserialize_String(obj.GetPropertyOrNull("whatIsNew"));
                
                return new ProductPluginData(implementationName, default, winProps, applicationId, default, partner, default, licenses, pluginAssets, productVersionType, iconImageUrl, title, coverImageUrl, whatIsNew, description, ratingInfo, currentUserReview, latestReviews, macProps, eula, features, releaseDateUTC, shortDescription, userGuideUrl, website, previews);
            }
            if (typeName?.Equals("ProductProject", System.StringComparison.Ordinal) ?? false)
            {
                var implementationName = typeName;
                var coverImageUrl = Deserialize_NonNullableString(obj.GetPropertyOrNull("coverImageUrl"));
                var description = Deserialize_NonNullableString(obj.GetPropertyOrNull("description"));
                var iconImageUrl = Deserialize_NonNullableString(obj.GetPropertyOrNull("iconImageUrl"));
                var id = Deserialize_NonNullableString(obj.GetPropertyOrNull("id"));
                var applicationId = id;
                var partner = Deserialize_NonNullableIProduct_Product_Partner(obj.GetPropertyOrNull("partner"));
                var licenses = Deserialize_IProductLicenseDataNonNullableArray(obj.GetPropertyOrNull("licenses"));
                var productVersionType = Deserialize_NonNullableProductVersionType(obj.GetPropertyOrNull("productVersionType"));
                var title = Deserialize_NonNullableString(obj.GetPropertyOrNull("title"));
                var ratingInfo = Deserialize_IProduct_Product_RatingInfo(obj.GetPropertyOrNull("ratingInfo"));
                var currentUserReview = Deserialize_IProduct_Product_CurrentUserReview(obj.GetPropertyOrNull("currentUserReview"));
                var latestReviews = Deserialize_IProduct_Product_LatestReviewsNonNullableArray(obj.GetPropertyOrNull("latestReviews"));
                
                return new ProductProjectData(implementationName, applicationId, default, partner, default, licenses, productVersionType, iconImageUrl, title, coverImageUrl, description, ratingInfo, currentUserReview, latestReviews);
            }
            if (typeName?.Equals("ProductTutorial", System.StringComparison.Ordinal) ?? false)
            {
                var implementationName = typeName;
                var coverImageUrl = Deserialize_NonNullableString(obj.GetPropertyOrNull("coverImageUrl"));
                var description = Deserialize_NonNullableString(obj.GetPropertyOrNull("description"));
                var iconImageUrl = Deserialize_NonNullableString(obj.GetPropertyOrNull("iconImageUrl"));
                var id = Deserialize_NonNullableString(obj.GetPropertyOrNull("id"));
                var applicationId = id;
                var partner = Deserialize_NonNullableIProduct_Product_Partner(obj.GetPropertyOrNull("partner"));
                var licenses = Deserialize_IProductLicenseDataNonNullableArray(obj.GetPropertyOrNull("licenses"));
                var productVersionType = Deserialize_NonNullableProductVersionType(obj.GetPropertyOrNull("productVersionType"));
                var title = Deserialize_NonNullableString(obj.GetPropertyOrNull("title"));
                var ratingInfo = Deserialize_IProduct_Product_RatingInfo(obj.GetPropertyOrNull("ratingInfo"));
                var currentUserReview = Deserialize_IProduct_Product_CurrentUserReview(obj.GetPropertyOrNull("currentUserReview"));
                var latestReviews = Deserialize_IProduct_Product_LatestReviewsNonNullableArray(obj.GetPropertyOrNull("latestReviews"));
                
                return new ProductTutorialData(implementationName, applicationId, default, partner, default, licenses, productVersionType, iconImageUrl, title, coverImageUrl, description, ratingInfo, currentUserReview, latestReviews);
            }

            throw new System.NotSupportedException();
        }
        private System.String Deserialize_NonNullableString(System.Text.Json.JsonElement? obj) { 
            if (obj == null)
            {
                throw new System.ArgumentNullException();
            }
            if (obj.Value.ValueKind == JsonValueKind.Null)
            {
                throw new System.ArgumentNullException();
            }
            
            return _stringParser.Parse(obj.Value.GetString());
        }
        private PartnerInfoData Deserialize_NonNullableIProduct_Product_Partner(System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new System.ArgumentNullException();
            }
            System.String? typeName = null;
            if (!(obj.Value.ValueKind == JsonValueKind.Null))
            {
                typeName = obj.Value.GetProperty("__typename").GetString()!;
            }
            else
            {
                throw new System.ArgumentNullException();
            }
            if (typeName?.Equals("PartnerInfo", System.StringComparison.Ordinal) ?? false)
            {
                var implementationName = typeName;
                var id = Deserialize_NonNullableString(obj.GetPropertyOrNull("id"));
                var name = Deserialize_NonNullableString(obj.GetPropertyOrNull("name"));
                var supportEmail = Deserialize_String(obj.GetPropertyOrNull("supportEmail"));
                
                return new PartnerInfoData(implementationName, id, name, supportEmail);
            }

            throw new System.NotSupportedException();
        }
        private System.String? Deserialize_String(System.Text.Json.JsonElement? obj) { 
            if (obj == null)
            {
                return null;
            }
            if (obj.Value.ValueKind == JsonValueKind.Null)
            {
                return null;
            }
            
            return _stringParser.Parse(obj.Value.GetString());
        }
        private System.Collections.Generic.IReadOnlyList<IProductLicenseData>? Deserialize_IProductLicenseDataNonNullableArray(System.Text.Json.JsonElement? obj) {
            if (obj == null)
            {
                return null;
            }
            if (obj.Value.ValueKind == JsonValueKind.Null)
            {
                return null;
            }

            var list_2040 = new System.Collections.Generic.List<IProductLicenseData>();
            foreach(var element_2041 in obj.Value.EnumerateArray())
            {
                list_2040.Add(Deserialize_NonNullableIProductLicenseData(element_2041));
            }
            return list_2040;
        }
        private IProductLicenseData Deserialize_NonNullableIProductLicenseData(System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new System.ArgumentNullException();
            }
            System.String? typeName = null;
            if (!(obj.Value.ValueKind == JsonValueKind.Null))
            {
                typeName = obj.Value.GetProperty("__typename").GetString()!;
            }
            else
            {
                throw new System.ArgumentNullException();
            }
            if (typeName?.Equals("ProductPurchaseLicense", System.StringComparison.Ordinal) ?? false)
            {
                var implementationName = typeName;
                var id = Deserialize_NonNullableString(obj.GetPropertyOrNull("id"));
                var price = Deserialize_IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price(obj.GetPropertyOrNull("price"));
                
                return new ProductPurchaseLicenseData(implementationName, id, price, default);
            }
            if (typeName?.Equals("ProductSubscriptionLicense", System.StringComparison.Ordinal) ?? false)
            {
                var implementationName = typeName;
                var id = Deserialize_NonNullableString(obj.GetPropertyOrNull("id"));
                var billingCycle = Deserialize_NonNullableBillingCycle(obj.GetPropertyOrNull("billingCycle"));
                var price = Deserialize_IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_1(obj.GetPropertyOrNull("price"));
                
                return new ProductSubscriptionLicenseData(implementationName, id, billingCycle, price, default);
            }

            throw new System.NotSupportedException();
        }
        private LicensePricesData? Deserialize_IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price(System.Text.Json.JsonElement? obj) { 
            if (obj == null)
            {
                return null;
            }
            System.String? typeName = null;
            if (!(obj.Value.ValueKind == JsonValueKind.Null))
            {
                typeName = obj.Value.GetProperty("__typename").GetString()!;
            }
            else
            {
                return null;
            }
            if (typeName?.Equals("LicensePrices", System.StringComparison.Ordinal) ?? false)
            {
                var implementationName = typeName;
                var basePrice = Deserialize_NonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice(obj.GetPropertyOrNull("basePrice"));
                var discountPrice = Deserialize_IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice(obj.GetPropertyOrNull("discountPrice"));
                
                return new LicensePricesData(implementationName, basePrice, discountPrice, default);
            }

            throw new System.NotSupportedException();
        }
        private LicensePriceData Deserialize_NonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice(System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new System.ArgumentNullException();
            }
            System.String? typeName = null;
            if (!(obj.Value.ValueKind == JsonValueKind.Null))
            {
                typeName = obj.Value.GetProperty("__typename").GetString()!;
            }
            else
            {
                throw new System.ArgumentNullException();
            }
            if (typeName?.Equals("LicensePrice", System.StringComparison.Ordinal) ?? false)
            {
                var implementationName = typeName;
                var amount = Deserialize_NonNullableDouble(obj.GetPropertyOrNull("amount"));
                var currency = Deserialize_NonNullableCurrencyCode(obj.GetPropertyOrNull("currency"));
                var formattedPrice = Deserialize_String(obj.GetPropertyOrNull("formattedPrice"));
                var trialDays = Deserialize_Double(obj.GetPropertyOrNull("trialDays"));
                
                return new LicensePriceData(implementationName, amount, currency, formattedPrice, trialDays);
            }
            throw new System.NotSupportedException();
        }
        private System.Double Deserialize_NonNullableDouble(System.Text.Json.JsonElement? obj) { 
            if (obj == null)
            {
                throw new System.ArgumentNullException();
            }
            if (obj.Value.ValueKind == JsonValueKind.Null)
            {
                throw new System.ArgumentNullException();
            }
            
            return _floatParser.Parse(obj.Value.GetDouble());
        }
        private global::Dorbeza.BraveTo.CurrencyCode Deserialize_NonNullableCurrencyCode(System.Text.Json.JsonElement? obj) { 
            if (obj == null)
            {
                throw new System.ArgumentNullException();
            }
            if (obj.Value.ValueKind == JsonValueKind.Null)
            {
                throw new System.ArgumentNullException();
            }
            
            return _currencyCodeParser.Parse(obj.Value.GetString());
        }
        private System.Double? Deserialize_Double(System.Text.Json.JsonElement? obj) { 
            if (obj == null)
            {
                return default;
            }
            if (obj.Value.ValueKind == JsonValueKind.Null)
            {
                return default;
            }
            
            return _floatParser.Parse(obj.Value.GetDouble());
        }
        private LicensePriceData? Deserialize_IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice(System.Text.Json.JsonElement? obj)
        { 
            if (obj == null)
            {
                return null;
            }
            System.String? typeName = null;
            if (!(obj.Value.ValueKind == JsonValueKind.Null))
            {
                typeName = obj.Value.GetProperty("__typename").GetString()!;
            }
            else
            {
                return null;
            }
            if (typeName?.Equals("LicensePrice", System.StringComparison.Ordinal) ?? false)
            {
                var implementationName = typeName;
                var amount = Deserialize_NonNullableDouble(obj.GetPropertyOrNull("amount"));
                var formattedPrice = Deserialize_String(obj.GetPropertyOrNull("formattedPrice"));
                var trialDays = Deserialize_Double(obj.GetPropertyOrNull("trialDays"));
                
                return new LicensePriceData(implementationName, amount, default(global::Dorbeza.BraveTo.CurrencyCode?), formattedPrice, trialDays);
            }

            throw new System.NotSupportedException();
        }
        private global::Dorbeza.BraveTo.BillingCycle Deserialize_NonNullableBillingCycle(System.Text.Json.JsonElement? obj) { 
            if (obj == null)
            {
                throw new System.ArgumentNullException();
            }
            if (obj.Value.ValueKind == JsonValueKind.Null)
            {
                throw new System.ArgumentNullException();
            }
            
            return _billingCycleParser.Parse(obj.Value.GetString());
        }
        private LicensePricesData? Deserialize_IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_1(System.Text.Json.JsonElement? obj) { 
            if (obj == null)
            {
                return null;
            }
            System.String? typeName = null;
            if (!(obj.Value.ValueKind == JsonValueKind.Null))
            {
                typeName = obj.Value.GetProperty("__typename").GetString()!;
            }
            else
            {
                return null;
            }
            if (typeName?.Equals("LicensePrices", System.StringComparison.Ordinal) ?? false)
            {
                var implementationName = typeName;
                var basePrice = Deserialize_NonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice(obj.GetPropertyOrNull("basePrice"));
                var discountPrice = Deserialize_IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice(obj.GetPropertyOrNull("discountPrice"));
                
                return new LicensePricesData(implementationName, basePrice, discountPrice, default);
            }

            throw new System.NotSupportedException();
        }
        private global::Dorbeza.BraveTo.ProductVersionType Deserialize_NonNullableProductVersionType(System.Text.Json.JsonElement? obj) { 
            if (obj == null)
            {
                throw new System.ArgumentNullException();
            }
            if (obj.Value.ValueKind == JsonValueKind.Null)
            {
                throw new System.ArgumentNullException();
            }
            
            return _productVersionTypeParser.Parse(obj.Value.GetString());
        }
        private ProductRatingInfoData? Deserialize_IProduct_Product_RatingInfo(System.Text.Json.JsonElement? obj) { 
            if (obj == null)
            {
                return null;
            }
            System.String? typeName = null;
            if (!(obj.Value.ValueKind == JsonValueKind.Null))
            {
                typeName = obj.Value.GetProperty("__typename").GetString()!;
            }
            else
            {
                return null;
            }
            if (typeName?.Equals("ProductRatingInfo", System.StringComparison.Ordinal) ?? false)
            {
                var implementationName = typeName;
                var likesRatio = Deserialize_Double(obj.GetPropertyOrNull("likesRatio"));
                
                return new ProductRatingInfoData(implementationName, likesRatio);
            }

            throw new System.NotSupportedException();
        }
        private ProductReviewData? Deserialize_IProduct_Product_CurrentUserReview(System.Text.Json.JsonElement? obj) { 
            if (obj == null)
            {
                return null;
            }
            System.String? typeName = null;
            if (!(obj.Value.ValueKind == JsonValueKind.Null))
            {
                typeName = obj.Value.GetProperty("__typename").GetString()!;
            }
            else
            {
                return null;
            }
            if (typeName?.Equals("ProductReview", System.StringComparison.Ordinal) ?? false)
            {
                var implementationName = typeName;
                var id = Deserialize_NonNullableString(obj.GetPropertyOrNull("id"));
                var reviewTitle = Deserialize_String(obj.GetPropertyOrNull("reviewTitle"));
                var reviewText = Deserialize_String(obj.GetPropertyOrNull("reviewText"));
                var rating = Deserialize_NonNullableProductRating(obj.GetPropertyOrNull("rating"));
                var createdDate = Deserialize_NonNullableString(obj.GetPropertyOrNull("createdDate"));
                var updatedDate = Deserialize_NonNullableString(obj.GetPropertyOrNull("updatedDate"));
                var customerId = Deserialize_NonNullableString(obj.GetPropertyOrNull("customerId"));
                var customerName = Deserialize_String(obj.GetPropertyOrNull("customerName"));
                
                return new ProductReviewData(implementationName, id, reviewTitle, reviewText, rating, createdDate, updatedDate, customerId, customerName);
            }

            throw new System.NotSupportedException();
        }
        private global::Dorbeza.BraveTo.ProductRating Deserialize_NonNullableProductRating(System.Text.Json.JsonElement? obj) { 
            if (obj == null)
            {
                throw new System.ArgumentNullException();
            }
            if (obj.Value.ValueKind == JsonValueKind.Null)
            {
                throw new System.ArgumentNullException();
            }
            
            return _productRatingParser.Parse(obj.Value.GetString());
        }
        private System.Collections.Generic.IReadOnlyList<ProductReviewData>? Deserialize_IProduct_Product_LatestReviewsNonNullableArray(System.Text.Json.JsonElement? obj) {
            if (obj == null)
            {
                return null;
            }
            if (obj.Value.ValueKind == JsonValueKind.Null)
            {
                return null;
            }

            var list_2064 = new System.Collections.Generic.List<ProductReviewData>();
            foreach(var element_2065 in obj.Value.EnumerateArray())
            {
                list_2064.Add(Deserialize_NonNullableIProduct_Product_LatestReviews(element_2065));
            }
            return list_2064;
        }
        private ProductReviewData Deserialize_NonNullableIProduct_Product_LatestReviews(System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new System.ArgumentNullException();
            }
            System.String? typeName = null;
            if (!(obj.Value.ValueKind == JsonValueKind.Null))
            {
                typeName = obj.Value.GetProperty("__typename").GetString()!;
            }
            else
            {
                throw new System.ArgumentNullException();
            }
            if (typeName?.Equals("ProductReview", System.StringComparison.Ordinal) ?? false)
            {
                var implementationName = typeName;
                var id = Deserialize_NonNullableString(obj.GetPropertyOrNull("id"));
                var reviewTitle = Deserialize_String(obj.GetPropertyOrNull("reviewTitle"));
                var reviewText = Deserialize_String(obj.GetPropertyOrNull("reviewText"));
                var rating = Deserialize_NonNullableProductRating(obj.GetPropertyOrNull("rating"));
                var createdDate = Deserialize_NonNullableString(obj.GetPropertyOrNull("createdDate"));
                var updatedDate = Deserialize_NonNullableString(obj.GetPropertyOrNull("updatedDate"));
                var customerId = Deserialize_NonNullableString(obj.GetPropertyOrNull("customerId"));
                var customerName = Deserialize_String(obj.GetPropertyOrNull("customerName"));
                
                return new ProductReviewData(implementationName, id, reviewTitle, reviewText, rating, createdDate, updatedDate, customerId, customerName);
            }

            throw new System.NotSupportedException();
        }
        private System.Collections.Generic.IReadOnlyList<ApplicationAssetInfoData> Deserialize_NonNullableIProduct_Product_AppAssetsNonNullableArray(System.Text.Json.JsonElement? obj) {
            if (obj == null)
            {
                throw new System.ArgumentNullException();
            }
            if (obj.Value.ValueKind == JsonValueKind.Null)
            {
                throw new System.ArgumentNullException();
            }

            var list_2088 = new System.Collections.Generic.List<ApplicationAssetInfoData>();
            foreach(var element_2089 in obj.Value.EnumerateArray())
            {
                list_2088.Add(Deserialize_NonNullableIProduct_Product_AppAssets(element_2089));
            }
            return list_2088;
        }
        private ApplicationAssetInfoData Deserialize_NonNullableIProduct_Product_AppAssets(System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new System.ArgumentNullException();
            }
            System.String? typeName = null;
            if (!(obj.Value.ValueKind == JsonValueKind.Null))
            {
                typeName = obj.Value.GetProperty("__typename").GetString()!;
            }
            else
            {
                throw new System.ArgumentNullException();
            }
            if (typeName?.Equals("ApplicationAssetInfo", System.StringComparison.Ordinal) ?? false)
            {
                var implementationName = typeName;
                var assetType = Deserialize_NonNullableApplicationAssetType(obj.GetPropertyOrNull("assetType"));
                var packageFileSize = Deserialize_Double(obj.GetPropertyOrNull("packageFileSize"));
                var os = Deserialize_NonNullableOperatingSystem(obj.GetPropertyOrNull("os"));
                var version = Deserialize_String(obj.GetPropertyOrNull("version"));
                
                return new ApplicationAssetInfoData(implementationName, assetType, default, version, packageFileSize, os);
            }

            throw new System.NotSupportedException();
        }
        private global::Dorbeza.BraveTo.ApplicationAssetType Deserialize_NonNullableApplicationAssetType(System.Text.Json.JsonElement? obj) { 
            if (obj == null)
            {
                throw new System.ArgumentNullException();
            }
            if (obj.Value.ValueKind == JsonValueKind.Null)
            {
                throw new System.ArgumentNullException();
            }
            
            return _applicationAssetTypeParser.Parse(obj.Value.GetString());
        }
        private global::Dorbeza.BraveTo.OperatingSystem Deserialize_NonNullableOperatingSystem(System.Text.Json.JsonElement? obj) { 
            if (obj == null)
            {
                throw new System.ArgumentNullException();
            }
            if (obj.Value.ValueKind == JsonValueKind.Null)
            {
                throw new System.ArgumentNullException();
            }
            
            return _operatingSystemParser.Parse(obj.Value.GetString());
        }
        private WinAppPropsData? Deserialize_IProduct_Product_WinProps(System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                return null;
            }
            System.String? typeName = null;
            if (!(obj.Value.ValueKind == JsonValueKind.Null))
            {
                typeName = obj.Value.GetProperty("__typename").GetString()!;
            }
            else
            {
                return null;
            }
            if (typeName?.Equals("WinAppProps", System.StringComparison.Ordinal) ?? false)
            {
                var implementationName = typeName;
                var minSupportedVersion = Deserialize_IProduct_Product_WinProps_MinSupportedVersion(obj.GetPropertyOrNull("minSupportedVersion"));
                var applicationId = Deserialize_String(obj.GetPropertyOrNull("applicationId"));
                
                return new WinAppPropsData(implementationName, minSupportedVersion, applicationId);
            }

            throw new System.NotSupportedException();
        }
        private OsVersionData? Deserialize_IProduct_Product_WinProps_MinSupportedVersion(System.Text.Json.JsonElement? obj) { 
            if (obj == null)
            {
                return null;
            }
            System.String? typeName = null;
            if (!(obj.Value.ValueKind == JsonValueKind.Null))
            {
                typeName = obj.Value.GetProperty("__typename").GetString()!;
            }
            else
            {
                return null;
            }
            if (typeName?.Equals("OsVersion", System.StringComparison.Ordinal) ?? false)
            {
                var implementationName = typeName;
                var versionName = Deserialize_String(obj.GetPropertyOrNull("versionName"));
                
                return new OsVersionData(implementationName, versionName, default);
            }

            throw new System.NotSupportedException();
        }
        private MacAppPropsData? Deserialize_IProduct_Product_MacProps(System.Text.Json.JsonElement? obj) { 
            if (obj == null)
            {
                return null;
            }
            System.String? typeName = null;
            if (!(obj.Value.ValueKind == JsonValueKind.Null))
            {
                typeName = obj.Value.GetProperty("__typename").GetString()!;
            }
            else
            {
                return null;
            }
            if (typeName?.Equals("MacAppProps", System.StringComparison.Ordinal) ?? false)
            {
                var implementationName = typeName;
                var minSupportedVersion = Deserialize_IProduct_Product_MacProps_MinSupportedVersion(obj.GetPropertyOrNull("minSupportedVersion"));
                
                return new MacAppPropsData(implementationName, minSupportedVersion);
            }

            throw new System.NotSupportedException();
        }
        private OsVersionData? Deserialize_IProduct_Product_MacProps_MinSupportedVersion(System.Text.Json.JsonElement? obj) { 
            if (obj == null)
            {
                return null;
            }
            System.String? typeName = null;
            if (!(obj.Value.ValueKind == JsonValueKind.Null))
            {
                typeName = obj.Value.GetProperty("__typename").GetString()!;
            }
            else
            {
                return null;
            }
            if (typeName?.Equals("OsVersion", System.StringComparison.Ordinal) ?? false)
            {
                var implementationName = typeName;
                var versionName = Deserialize_String(obj.GetPropertyOrNull("versionName"));
                
                return new OsVersionData(implementationName, versionName, default);
            }

            throw new System.NotSupportedException();
        }
        private System.Collections.Generic.IReadOnlyList<System.String> Deserialize_NonNullableStringNonNullableArray(System.Text.Json.JsonElement? obj) {
            if (obj == null)
            {
                throw new System.ArgumentNullException();
            }
            if (obj.Value.ValueKind == JsonValueKind.Null)
            {
                throw new System.ArgumentNullException();
            }

            var list_2112 = new System.Collections.Generic.List<System.String>();
            foreach(var element_2113 in obj.Value.EnumerateArray())
            {
                list_2112.Add(Deserialize_NonNullableString(element_2113));
            }
            return list_2112;
        }
        private System.Collections.Generic.IReadOnlyList<IProductPreviewData> Deserialize_NonNullableIProductPreviewDataNonNullableArray(System.Text.Json.JsonElement? obj) {
            if (obj == null)
            {
                throw new System.ArgumentNullException();
            }
            if (obj.Value.ValueKind == JsonValueKind.Null)
            {
                throw new System.ArgumentNullException();
            }

            var list_2156 = new System.Collections.Generic.List<IProductPreviewData>();
            foreach(var element_2157 in obj.Value.EnumerateArray())
            {
                list_2156.Add(Deserialize_NonNullableIProductPreviewData(element_2157));
            }
            return list_2156;
        }
        private IProductPreviewData Deserialize_NonNullableIProductPreviewData(System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new System.ArgumentNullException();
            }
            System.String? typeName = null;
            if (!(obj.Value.ValueKind == JsonValueKind.Null))
            {
                typeName = obj.Value.GetProperty("__typename").GetString()!;
            }
            else
            {
                throw new System.ArgumentNullException();
            }
            if (typeName?.Equals("ProductPreviewAudio", System.StringComparison.Ordinal) ?? false)
            {
                var implementationName = typeName;
                var assetFileUrl = Deserialize_NonNullableString(obj.GetPropertyOrNull("assetFileUrl"));
                var title = Deserialize_String(obj.GetPropertyOrNull("title"));
                var waveFormAsciiString = Deserialize_String(obj.GetPropertyOrNull("waveFormAsciiString"));
                
                return new ProductPreviewAudioData(implementationName, assetFileUrl, title, waveFormAsciiString);
            }
            if (typeName?.Equals("ProductPreviewImage", System.StringComparison.Ordinal) ?? false)
            {
                var implementationName = typeName;
                var assetFileUrl = Deserialize_NonNullableString(obj.GetPropertyOrNull("assetFileUrl"));
                var title = Deserialize_String(obj.GetPropertyOrNull("title"));
                
                return new ProductPreviewImageData(implementationName, assetFileUrl, title);
            }
            if (typeName?.Equals("ProductPreviewVideo", System.StringComparison.Ordinal) ?? false)
            {
                var implementationName = typeName;
                var assetFileUrl = Deserialize_NonNullableString(obj.GetPropertyOrNull("assetFileUrl"));
                var title = Deserialize_String(obj.GetPropertyOrNull("title"));
                var thumbnailImageUrl = Deserialize_String(obj.GetPropertyOrNull("thumbnailImageUrl"));
                
                return new ProductPreviewVideoData(implementationName, assetFileUrl, title, thumbnailImageUrl);
            }

            throw new System.NotSupportedException();
        }
        private LibraryCompatibilitySettingsData Deserialize_NonNullableIProduct_Product_CompatibleWith(System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new System.ArgumentNullException();
            }
            System.String? typeName = null;
            if (!(obj.Value.ValueKind == JsonValueKind.Null))
            {
                typeName = obj.Value.GetProperty("__typename").GetString()!;
            }
            else
            {
                throw new System.ArgumentNullException();
            }
            if (typeName?.Equals("LibraryCompatibilitySettings", System.StringComparison.Ordinal) ?? false)
            {
                var implementationName = typeName;
                var staffPad = Deserialize_NonNullableBoolean(obj.GetPropertyOrNull("staffPad"));

                return new LibraryCompatibilitySettingsData(implementationName, staffPad);
            }

            throw new System.NotSupportedException();
        }
        private System.Boolean Deserialize_NonNullableBoolean(System.Text.Json.JsonElement? obj) { 
            if (obj == null)
            {
                throw new System.ArgumentNullException();
            }
            if (obj.Value.ValueKind == JsonValueKind.Null)
            {
                throw new System.ArgumentNullException();
            }
            
            return _booleanParser.Parse(obj.Value.GetBoolean());
        }
        private System.Collections.Generic.IReadOnlyList<PluginAssetInfoData> Deserialize_NonNullableIProduct_Product_PluginAssetsNonNullableArray(System.Text.Json.JsonElement? obj) {
            if (obj == null)
            {
                throw new System.ArgumentNullException();
            }
            if (obj.Value.ValueKind == JsonValueKind.Null)
            {
                throw new System.ArgumentNullException();
            }

            var list_2172 = new System.Collections.Generic.List<PluginAssetInfoData>();
            foreach(var element_2173 in obj.Value.EnumerateArray())
            {
                list_2172.Add(Deserialize_NonNullableIProduct_Product_PluginAssets(element_2173));
            }
            return list_2172;
        }
        private PluginAssetInfoData Deserialize_NonNullableIProduct_Product_PluginAssets(System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new System.ArgumentNullException();
            }
            System.String? typeName = null;
            if (!(obj.Value.ValueKind == JsonValueKind.Null))
            {
                typeName = obj.Value.GetProperty("__typename").GetString()!;
            }
            else
            {
                throw new System.ArgumentNullException();
            }
            if (typeName?.Equals("PluginAssetInfo", System.StringComparison.Ordinal) ?? false)
            {
                var implementationName = typeName;
                var assetType = Deserialize_NonNullablePluginAssetType(obj.GetPropertyOrNull("assetType"));
                var packageFileSize = Deserialize_Double(obj.GetPropertyOrNull("packageFileSize"));
                var os = Deserialize_NonNullableOperatingSystem(obj.GetPropertyOrNull("os"));
                var version = Deserialize_String(obj.GetPropertyOrNull("version"));
                
                return new PluginAssetInfoData(implementationName, assetType, default, version, packageFileSize, os);
            }

            throw new System.NotSupportedException();
        }
        private global::Dorbeza.BraveTo.PluginAssetType Deserialize_NonNullablePluginAssetType(System.Text.Json.JsonElement? obj) { 
            if (obj == null)
            {
                throw new System.ArgumentNullException();
            }
            if (obj.Value.ValueKind == JsonValueKind.Null)
            {
                throw new System.ArgumentNullException();
            }
            
            return _pluginAssetTypeParser.Parse(obj.Value.GetString());
        }
        private WinEffectPropsData? Deserialize_IProduct_Product_WinProps_1(System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                return null;
            }
            System.String? typeName = null;
            if (!(obj.Value.ValueKind == JsonValueKind.Null))
            {
                typeName = obj.Value.GetProperty("__typename").GetString()!;
            }
            else
            {
                return null;
            }
            if (typeName?.Equals("WinEffectProps", System.StringComparison.Ordinal) ?? false)
            {
                var implementationName = typeName;
                var minSupportedVersion = Deserialize_IProduct_Product_WinProps_MinSupportedVersion_1(obj.GetPropertyOrNull("minSupportedVersion"));
                var applicationId = Deserialize_String(obj.GetPropertyOrNull("applicationId"));
                
                return new WinEffectPropsData(implementationName, minSupportedVersion, applicationId);
            }

            throw new System.NotSupportedException();
        }
        private OsVersionData? Deserialize_IProduct_Product_WinProps_MinSupportedVersion_1(System.Text.Json.JsonElement? obj) { 
            if (obj == null)
            {
                return null;
            }
            System.String? typeName = null;
            if (!(obj.Value.ValueKind == JsonValueKind.Null))
            {
                typeName = obj.Value.GetProperty("__typename").GetString()!;
            }
            else
            {
                return null;
            }
            if (typeName?.Equals("OsVersion", System.StringComparison.Ordinal) ?? false)
            {
                var implementationName = typeName;
                var versionName = Deserialize_String(obj.GetPropertyOrNull("versionName"));
                
                return new OsVersionData(implementationName, versionName, default);
            }

            throw new System.NotSupportedException();
        }
        private MacEffectPropsData? Deserialize_IProduct_Product_MacProps_1(System.Text.Json.JsonElement? obj) { 
            if (obj == null)
            {
                return null;
            }
            System.String? typeName = null;
            if (!(obj.Value.ValueKind == JsonValueKind.Null))
            {
                typeName = obj.Value.GetProperty("__typename").GetString()!;
            }
            else
            {
                return null;
            }
            if (typeName?.Equals("MacEffectProps", System.StringComparison.Ordinal) ?? false)
            {
                var implementationName = typeName;
                var minSupportedVersion = Deserialize_IProduct_Product_MacProps_MinSupportedVersion_1(obj.GetPropertyOrNull("minSupportedVersion"));
                
                return new MacEffectPropsData(implementationName, minSupportedVersion);
            }

            throw new System.NotSupportedException();
        }
        private OsVersionData? Deserialize_IProduct_Product_MacProps_MinSupportedVersion_1(System.Text.Json.JsonElement? obj) { 
            if (obj == null)
            {
                return null;
            }
            System.String? typeName = null;
            if (!(obj.Value.ValueKind == JsonValueKind.Null))
            {
                typeName = obj.Value.GetProperty("__typename").GetString()!;
            }
            else
            {
                return null;
            }
            if (typeName?.Equals("OsVersion", System.StringComparison.Ordinal) ?? false)
            {
                var implementationName = typeName;
                var versionName = Deserialize_String(obj.GetPropertyOrNull("versionName"));
                
                return new OsVersionData(implementationName, versionName, default);
            }

            throw new System.NotSupportedException();
        }
    }
}
