using System.Collections.Generic;
using System;
using System.Net.Http;
using Microsoft.Extensions.DependencyInjection;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Text.Json.Serialization;
using StrawberryShake;


namespace Dorbeza.BraveTo.State
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class BetaProductsResultFactory
    : global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.BraveTo.BetaProductsResult>
    {
        private readonly global::StrawberryShake.IEntityStore _entityStore;

        public BetaProductsResultFactory(global::StrawberryShake.IEntityStore entityStore)
        {
            _entityStore = entityStore ?? throw new System.ArgumentNullException(nameof(entityStore));
        }

        Type global::StrawberryShake.IOperationResultDataFactory.ResultType =>
            typeof(global::Dorbeza.BraveTo.IBetaProductsResult);

        public global::Dorbeza.BraveTo.BetaProductsResult Create(global::StrawberryShake.IOperationResultDataInfo dataInfo, global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            if (snapshot is null)
            {
                snapshot = _entityStore.CurrentSnapshot;
            }

            if (dataInfo is global::Dorbeza.BraveTo.State.BetaProductsResultInfo resultInfo)
            {
                return new global::Dorbeza.BraveTo.BetaProductsResult(MapNonNullableIBetaProducts_Customer_betaProducts_search(resultInfo.Customer_betaProducts_search, snapshot));
            }

            throw new System.ArgumentException("BetaProductsResultInfo expected.");
        }

        private global::Dorbeza.BraveTo.IBetaProducts_Customer_betaProducts_search MapNonNullableIBetaProducts_Customer_betaProducts_search(
            global::Dorbeza.BraveTo.State.ProductsSearchResultData data, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Dorbeza.BraveTo.IBetaProducts_Customer_betaProducts_search result_ = default !;

            if (data.__typename.Equals("ProductsSearchResult", global::System.StringComparison.Ordinal))
            {
                result_ = new global::Dorbeza.BraveTo.BetaProducts_Customer_betaProducts_search_ProductsSearchResult(
                    MapNonNullableIBetaProducts_Customer_betaProducts_search_ItemsNonNullableArray(
                        data.Items ??
                        throw new System.ArgumentNullException(),
                        snapshot));
            }
            else
            {
                throw new System.NotSupportedException();
            }

            return result_;
        }

        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IBetaProducts_Customer_betaProducts_search_Items> MapNonNullableIBetaProducts_Customer_betaProducts_search_ItemsNonNullableArray(
            global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.State.IProductData>? list, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (list is null)
            {
                throw new System.ArgumentNullException();
            }
            var result_ = new global::System.Collections.Generic.List<global::Dorbeza.BraveTo.IBetaProducts_Customer_betaProducts_search_Items>();
            foreach (IProductData? item in list)
            {
                result_.Add(MapNonNullableIBetaProducts_Customer_betaProducts_search_Items(item, snapshot));
            }

            return result_;
        }

        private global::Dorbeza.BraveTo.IBetaProducts_Customer_betaProducts_search_Items MapNonNullableIBetaProducts_Customer_betaProducts_search_Items(
            global::Dorbeza.BraveTo.State.IProductData data, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Dorbeza.BraveTo.IBetaProducts_Customer_betaProducts_search_Items? result_;
            if (data is global::Dorbeza.BraveTo.State.ProductApplicationData applicationData)
            {
                if (applicationData.ProductType is null)
                {
                    throw new ArgumentNullException();
                }

                if (applicationData.ProductVersionType is null)
                {
                    throw new ArgumentNullException();
                }

                result_ = new global::Dorbeza.BraveTo.BetaProducts_Customer_betaProducts_search_Items_ProductApplication(
                    (applicationData.Id ??
                    throw new System.ArgumentNullException()),
                    applicationData.ProductType.Value,
                    MapNonNullableIProductQuery_Products_Items_Partner(
                        applicationData.Partner,
                        snapshot),
                    MapIProductQuery_Products_Items_LicensesNonNullableArray(
                        applicationData.Licenses,
                        snapshot),
                    applicationData.ProductVersionType.Value,
                    (applicationData.IconImageUrl ??
                    throw new System.ArgumentNullException()),
                    (applicationData.Title ??
                    throw new System.ArgumentNullException()),
                    MapNonNullableIProductQuery_Products_Items_AppAssetsNonNullableArray(
                        applicationData.AppAssets,
                        snapshot),
                    MapIProductQuery_Products_Items_WinProps(
                        applicationData.WinProps,
                        snapshot));
            }
            else if (data is global::Dorbeza.BraveTo.State.ProductElementPackData elementPackData)
            {
                if (elementPackData.ProductType is null)
                {
                    throw new ArgumentNullException();
                }

                if (elementPackData.ProductVersionType is null)
                {
                    throw new ArgumentNullException();
                }

                result_ = new global::Dorbeza.BraveTo.BetaProducts_Customer_betaProducts_search_Items_ProductElementPack(
                    (elementPackData.Id ??
                    throw new System.ArgumentNullException()),
                    elementPackData.ProductType.Value,
                    MapNonNullableIProductQuery_Products_Items_Partner(
                        elementPackData.Partner,
                        snapshot),
                    MapIProductQuery_Products_Items_LicensesNonNullableArray(
                        elementPackData.Licenses,
                        snapshot),
                    elementPackData.ProductVersionType.Value,
                    (elementPackData.IconImageUrl ??
                    throw new System.ArgumentNullException()),
                    (elementPackData.Title ??
                    throw new System.ArgumentNullException()),
                    (elementPackData.LatestVersion ??
                    throw new System.ArgumentNullException()));
            }
            else if (data is global::Dorbeza.BraveTo.State.ProductLibraryData libraryData)
            {
                if (libraryData.ProductType is null)
                {
                    throw new ArgumentNullException();
                }

                if (libraryData.ProductVersionType is null)
                {
                    throw new ArgumentNullException();
                }

                result_ = new global::Dorbeza.BraveTo.BetaProducts_Customer_betaProducts_search_Items_ProductLibrary(
                    (libraryData.Id ??
                    throw new System.ArgumentNullException()),
                    libraryData.ProductType.Value,
                    MapNonNullableIProductQuery_Products_Items_Partner(
                        libraryData.Partner,
                        snapshot),
                    MapIProductQuery_Products_Items_LicensesNonNullableArray(
                        libraryData.Licenses,
                        snapshot),
                    libraryData.ProductVersionType.Value,
                    (libraryData.IconImageUrl ??
                    throw new System.ArgumentNullException()),
                    (libraryData.Title ??
                    throw new System.ArgumentNullException()),
                    (libraryData.LatestVersion ??
                    throw new System.ArgumentNullException()),
                    libraryData.DownloadSize);
            }
            else if (data is global::Dorbeza.BraveTo.State.ProductPluginData pluginData)
            {
                if (pluginData.ProductType is null)
                {
                    throw new ArgumentNullException();
                }

                if (pluginData.ProductVersionType is null)
                {
                    throw new ArgumentNullException();
                }

                result_ = new global::Dorbeza.BraveTo.BetaProducts_Customer_betaProducts_search_Items_ProductPlugin(
                    (pluginData.Id ??
                    throw new System.ArgumentNullException()),
                    pluginData.ProductType.Value,
                    MapNonNullableIProductQuery_Products_Items_Partner(
                        pluginData.Partner,
                        snapshot),
                    MapIProductQuery_Products_Items_LicensesNonNullableArray(
                        pluginData.Licenses,
                        snapshot),
                    pluginData.ProductVersionType.Value,
                    (pluginData.IconImageUrl ??
                    throw new System.ArgumentNullException()),
                    (pluginData.Title ??
                    throw new System.ArgumentNullException()),
                    MapNonNullableIProductQuery_Products_Items_PluginAssetsNonNullableArray(
                        pluginData.PluginAssets,
                        snapshot),
                    MapIProductQuery_Products_Items_WinProps_1(
                        pluginData.WinProps,
                        snapshot));
            }
            else if (data is global::Dorbeza.BraveTo.State.ProductProjectData projectData)
            {
                if (projectData.ProductType is null)
                {
                    throw new ArgumentNullException();
                }

                if (projectData.ProductVersionType is null)
                {
                    throw new ArgumentNullException();
                }

                result_ = new global::Dorbeza.BraveTo.BetaProducts_Customer_betaProducts_search_Items_ProductProject(
                    (projectData.Id ??
                    throw new System.ArgumentNullException()),
                    projectData.ProductType.Value,
                    MapNonNullableIProductQuery_Products_Items_Partner(
                        projectData.Partner,
                        snapshot),
                    MapIProductQuery_Products_Items_LicensesNonNullableArray(
                        projectData.Licenses,
                        snapshot),
                    projectData.ProductVersionType.Value,
                    (projectData.IconImageUrl ??
                    throw new System.ArgumentNullException()),
                    (projectData.Title ??
                    throw new System.ArgumentNullException()));
            }
            else if (data is global::Dorbeza.BraveTo.State.ProductTutorialData tutorialData)
            {
                if (tutorialData.ProductType is null)
                {
                    throw new ArgumentNullException();
                }

                if (tutorialData.ProductVersionType is null)
                {
                    throw new ArgumentNullException();
                }

                result_ = new global::Dorbeza.BraveTo.BetaProducts_Customer_betaProducts_search_Items_ProductTutorial(
                    (tutorialData.Id ??
                    throw new System.ArgumentNullException()),
                    tutorialData.ProductType.Value,
                    MapNonNullableIProductQuery_Products_Items_Partner(
                        tutorialData.Partner,
                        snapshot),
                    MapIProductQuery_Products_Items_LicensesNonNullableArray(
                        tutorialData.Licenses,
                        snapshot),
                    tutorialData.ProductVersionType.Value,
                    (tutorialData.IconImageUrl ??
                    throw new System.ArgumentNullException()),
                    (tutorialData.Title ??
                    throw new System.ArgumentNullException()));
            }
            else
            {
                throw new System.NotSupportedException();
            }
            return result_;
        }

        private global::Dorbeza.BraveTo.IProductQuery_Products_Items_Partner MapNonNullableIProductQuery_Products_Items_Partner(
            global::Dorbeza.BraveTo.State.PartnerInfoData data, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Dorbeza.BraveTo.IProductQuery_Products_Items_Partner result_ = default !;

            if (data.__typename.Equals("PartnerInfo", global::System.StringComparison.Ordinal))
            {
                result_ = new global::Dorbeza.BraveTo.ProductQuery_Products_Items_Partner_PartnerInfo(
                    data.Name ??
                    throw new System.ArgumentNullException());
            }
            else
            {
                throw new System.NotSupportedException();
            }

            return result_;
        }

        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IProductQuery_Products_Items_Licenses>? MapIProductQuery_Products_Items_LicensesNonNullableArray(
            global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.State.IProductLicenseData>? list, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (list is null)
            {
                return null;
            }
            var result_ = new global::System.Collections.Generic.List<global::Dorbeza.BraveTo.IProductQuery_Products_Items_Licenses>();
            foreach (IProductLicenseData? item in list)
            {
                result_.Add(MapNonNullableIProductQuery_Products_Items_Licenses(item, snapshot));
            }

            return result_;
        }

        private global::Dorbeza.BraveTo.IProductQuery_Products_Items_Licenses MapNonNullableIProductQuery_Products_Items_Licenses(
            global::Dorbeza.BraveTo.State.IProductLicenseData data, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Dorbeza.BraveTo.IProductQuery_Products_Items_Licenses result_;
            if (data is global::Dorbeza.BraveTo.State.ProductPurchaseLicenseData purchaseLicenseData)
            {
                result_ = new global::Dorbeza.BraveTo.ProductQuery_Products_Items_Licenses_ProductPurchaseLicense(
                    (purchaseLicenseData.Id ??
                    throw new System.ArgumentNullException()),
                    MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price(
                        purchaseLicenseData.Price,
                        snapshot));
            }
            else if (data is global::Dorbeza.BraveTo.State.ProductSubscriptionLicenseData subscriptionLicenseData)
            {
                if (subscriptionLicenseData.BillingCycle is null)
                {
                    throw new ArgumentNullException();
                }

                result_ = new global::Dorbeza.BraveTo.ProductQuery_Products_Items_Licenses_ProductSubscriptionLicense(
                    (subscriptionLicenseData.Id ??
                    throw new System.ArgumentNullException()),
                    subscriptionLicenseData.BillingCycle.Value,
                    MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_1(
                        subscriptionLicenseData.Price,
                        snapshot));
            }
            else
            {
                throw new System.NotSupportedException();
            }
            return result_;
        }

        private global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price? MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price(
            global::Dorbeza.BraveTo.State.LicensePricesData? data, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (data is null)
            {
                return null;
            }
            global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price result_ = default !;

            if (data?.__typename.Equals("LicensePrices", global::System.StringComparison.Ordinal) == true)
            {
                result_ = new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_LicensePrices(
                    MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice(
                        data.BasePrice ??
                        throw new System.ArgumentNullException(),
                        snapshot),
                    MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice(
                        data.DiscountPrice,
                        snapshot));
            }
            else
            {
                throw new System.NotSupportedException();
            }

            return result_;
        }

        private global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice(
            global::Dorbeza.BraveTo.State.LicensePriceData data, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice result_ = default !;

            if (data.__typename.Equals("LicensePrice", global::System.StringComparison.Ordinal))
            {
                var amount_ = data.Amount;

                if (amount_ is null)
                {
                    throw new ArgumentNullException();
                }

                var currency_ = data.Currency;

                if (currency_ is null)
                {
                    throw new ArgumentNullException();
                }

                result_ = new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice_LicensePrice(
                    amount_.Value,
                    currency_.Value,
                    data.FormattedPrice,
                    data.TrialDays);
            }
            else
            {
                throw new System.NotSupportedException();
            }

            return result_;
        }

        private global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice? MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice(
            global::Dorbeza.BraveTo.State.LicensePriceData? data, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (data is null)
            {
                return null;
            }
            global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice result_ = default !;

            if (data?.__typename.Equals("LicensePrice", global::System.StringComparison.Ordinal) == true)
            {
                var amount_ = data.Amount;

                if (amount_ is null)
                {
                    throw new ArgumentNullException();
                }

                result_ = new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice_LicensePrice(
                    amount_.Value,
                    data.FormattedPrice,
                    data.TrialDays);
            }
            else
            {
                throw new System.NotSupportedException();
            }

            return result_;
        }

        private global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_1? MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_1(
            global::Dorbeza.BraveTo.State.LicensePricesData? data, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (data is null)
            {
                return null;
            }
            global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_1 result_ = default !;

            if (data?.__typename.Equals("LicensePrices", global::System.StringComparison.Ordinal) == true)
            {
                result_ = new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_LicensePrices_1(
                    MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice(
                        data.BasePrice ??
                        throw new System.ArgumentNullException(),
                        snapshot),
                    MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice(
                        data.DiscountPrice,
                        snapshot));
            }
            else
            {
                throw new System.NotSupportedException();
            }

            return result_;
        }

        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IProductQuery_Products_Items_AppAssets> MapNonNullableIProductQuery_Products_Items_AppAssetsNonNullableArray(
            global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.State.ApplicationAssetInfoData>? list, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (list is null)
            {
                throw new System.ArgumentNullException();
            }
            var result_ = new global::System.Collections.Generic.List<global::Dorbeza.BraveTo.IProductQuery_Products_Items_AppAssets>();
            foreach (ApplicationAssetInfoData? item in list)
            {
                result_.Add(MapNonNullableIProductQuery_Products_Items_AppAssets(item, snapshot));
            }

            return result_;
        }

        private global::Dorbeza.BraveTo.IProductQuery_Products_Items_AppAssets MapNonNullableIProductQuery_Products_Items_AppAssets(
            global::Dorbeza.BraveTo.State.ApplicationAssetInfoData data, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Dorbeza.BraveTo.IProductQuery_Products_Items_AppAssets result_ = default !;

            if (data.__typename.Equals("ApplicationAssetInfo", global::System.StringComparison.Ordinal))
            {
                var assetType_ = data.AssetType;

                if (assetType_ is null)
                {
                    throw new ArgumentNullException();
                }

                result_ = new global::Dorbeza.BraveTo.ProductQuery_Products_Items_AppAssets_ApplicationAssetInfo(
                    assetType_.Value,
                    data.PackageFileSize,
                    data.Version);
            }
            else
            {
                throw new System.NotSupportedException();
            }

            return result_;
        }

        private global::Dorbeza.BraveTo.IProductQuery_Products_Items_WinProps? MapIProductQuery_Products_Items_WinProps(
            global::Dorbeza.BraveTo.State.WinAppPropsData? data, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (data is null)
            {
                return null;
            }
            global::Dorbeza.BraveTo.IProductQuery_Products_Items_WinProps result_ = default !;

            if (data?.__typename.Equals("WinAppProps", global::System.StringComparison.Ordinal) == true)
            {
                result_ = new global::Dorbeza.BraveTo.ProductQuery_Products_Items_WinProps_WinAppProps(
                    data.ApplicationId);
            }
            else
            {
                throw new System.NotSupportedException();
            }

            return result_;
        }

        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IProductQuery_Products_Items_PluginAssets> MapNonNullableIProductQuery_Products_Items_PluginAssetsNonNullableArray(
            global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.State.PluginAssetInfoData>? list, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (list is null)
            {
                throw new System.ArgumentNullException();
            }
            var result_ = new global::System.Collections.Generic.List<global::Dorbeza.BraveTo.IProductQuery_Products_Items_PluginAssets>();
            foreach (PluginAssetInfoData? item in list)
            {
                result_.Add(MapNonNullableIProductQuery_Products_Items_PluginAssets(item, snapshot));
            }

            return result_;
        }

        private global::Dorbeza.BraveTo.IProductQuery_Products_Items_PluginAssets MapNonNullableIProductQuery_Products_Items_PluginAssets(
            global::Dorbeza.BraveTo.State.PluginAssetInfoData data, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Dorbeza.BraveTo.IProductQuery_Products_Items_PluginAssets result_ = default !;

            if (data.__typename.Equals("PluginAssetInfo", global::System.StringComparison.Ordinal))
            {
                var assetType_ = data.AssetType;

                if (assetType_ is null)
                {
                    throw new ArgumentNullException();
                }

                result_ = new global::Dorbeza.BraveTo.ProductQuery_Products_Items_PluginAssets_PluginAssetInfo(
                    assetType_.Value,
                    data.PackageFileSize,
                    data.Version);
            }
            else
            {
                throw new System.NotSupportedException();
            }

            return result_;
        }

        private global::Dorbeza.BraveTo.IProductQuery_Products_Items_WinProps_1? MapIProductQuery_Products_Items_WinProps_1(
            global::Dorbeza.BraveTo.State.WinEffectPropsData? data, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (data is null)
            {
                return null;
            }
            global::Dorbeza.BraveTo.IProductQuery_Products_Items_WinProps_1 result_ = default !;

            if (data?.__typename.Equals("WinEffectProps", global::System.StringComparison.Ordinal) == true)
            {
                result_ = new global::Dorbeza.BraveTo.ProductQuery_Products_Items_WinProps_WinEffectProps(
                    data.ApplicationId);
            }
            else
            {
                throw new System.NotSupportedException();
            }

            return result_;
        }

        global::System.Object global::StrawberryShake.IOperationResultDataFactory.Create(global::StrawberryShake.IOperationResultDataInfo dataInfo, global::StrawberryShake.IEntityStoreSnapshot? snapshot)
        {
            return Create(dataInfo, snapshot);
        }
    }
}
