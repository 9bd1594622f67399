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
            foreach (IProductData? item1_ in list)
            {
                result_.Add(MapNonNullableIBetaProducts_Customer_betaProducts_search_Items(item1_, snapshot));
            }

            return result_;
        }

        private global::Dorbeza.BraveTo.IBetaProducts_Customer_betaProducts_search_Items MapNonNullableIBetaProducts_Customer_betaProducts_search_Items(
            global::Dorbeza.BraveTo.State.IProductData data, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Dorbeza.BraveTo.IBetaProducts_Customer_betaProducts_search_Items? result_;
            if (data is global::Dorbeza.BraveTo.State.ProductApplicationData data0)
            {
                if (data0.ProductType is null)
                {
                    throw new ArgumentNullException();
                }

                if (data0.ProductVersionType is null)
                {
                    throw new ArgumentNullException();
                }

                result_ = new global::Dorbeza.BraveTo.BetaProducts_Customer_betaProducts_search_Items_ProductApplication(
                    (data0.Id ??
                    throw new System.ArgumentNullException()),
                    data0.ProductType.Value,
                    MapNonNullableIProductQuery_Products_Items_Partner(
                        data0.Partner,
                        snapshot),
                    MapIProductQuery_Products_Items_LicensesNonNullableArray(
                        data0.Licenses,
                        snapshot),
                    data0.ProductVersionType.Value,
                    (data0.IconImageUrl ??
                    throw new System.ArgumentNullException()),
                    (data0.Title ??
                    throw new System.ArgumentNullException()),
                    MapNonNullableIProductQuery_Products_Items_AppAssetsNonNullableArray(
                        data0.AppAssets,
                        snapshot),
                    MapIProductQuery_Products_Items_WinProps(
                        data0.WinProps,
                        snapshot));
            }
            else if (data is global::Dorbeza.BraveTo.State.ProductElementPackData data1)
            {
                if (data1.ProductType is null)
                {
                    throw new ArgumentNullException();
                }

                if (data1.ProductVersionType is null)
                {
                    throw new ArgumentNullException();
                }

                result_ = new global::Dorbeza.BraveTo.BetaProducts_Customer_betaProducts_search_Items_ProductElementPack(
                    (data1.Id ??
                    throw new System.ArgumentNullException()),
                    data1.ProductType.Value,
                    MapNonNullableIProductQuery_Products_Items_Partner(
                        data1.Partner,
                        snapshot),
                    MapIProductQuery_Products_Items_LicensesNonNullableArray(
                        data1.Licenses,
                        snapshot),
                    data1.ProductVersionType.Value,
                    (data1.IconImageUrl ??
                    throw new System.ArgumentNullException()),
                    (data1.Title ??
                    throw new System.ArgumentNullException()),
                    (data1.LatestVersion ??
                    throw new System.ArgumentNullException()));
            }
            else if (data is global::Dorbeza.BraveTo.State.ProductLibraryData data2)
            {
                if (data2.ProductType is null)
                {
                    throw new ArgumentNullException();
                }

                if (data2.ProductVersionType is null)
                {
                    throw new ArgumentNullException();
                }

                result_ = new global::Dorbeza.BraveTo.BetaProducts_Customer_betaProducts_search_Items_ProductLibrary(
                    (data2.Id ??
                    throw new System.ArgumentNullException()),
                    data2.ProductType.Value,
                    MapNonNullableIProductQuery_Products_Items_Partner(
                        data2.Partner,
                        snapshot),
                    MapIProductQuery_Products_Items_LicensesNonNullableArray(
                        data2.Licenses,
                        snapshot),
                    data2.ProductVersionType.Value,
                    (data2.IconImageUrl ??
                    throw new System.ArgumentNullException()),
                    (data2.Title ??
                    throw new System.ArgumentNullException()),
                    (data2.LatestVersion ??
                    throw new System.ArgumentNullException()),
                    data2.DownloadSize);
            }
            else if (data is global::Dorbeza.BraveTo.State.ProductPluginData data3)
            {
                if (data3.ProductType is null)
                {
                    throw new ArgumentNullException();
                }

                if (data3.ProductVersionType is null)
                {
                    throw new ArgumentNullException();
                }

                result_ = new global::Dorbeza.BraveTo.BetaProducts_Customer_betaProducts_search_Items_ProductPlugin(
                    (data3.Id ??
                    throw new System.ArgumentNullException()),
                    data3.ProductType.Value,
                    MapNonNullableIProductQuery_Products_Items_Partner(
                        data3.Partner,
                        snapshot),
                    MapIProductQuery_Products_Items_LicensesNonNullableArray(
                        data3.Licenses,
                        snapshot),
                    data3.ProductVersionType.Value,
                    (data3.IconImageUrl ??
                    throw new System.ArgumentNullException()),
                    (data3.Title ??
                    throw new System.ArgumentNullException()),
                    MapNonNullableIProductQuery_Products_Items_PluginAssetsNonNullableArray(
                        data3.PluginAssets,
                        snapshot),
                    MapIProductQuery_Products_Items_WinProps_1(
                        data3.WinProps,
                        snapshot));
            }
            else if (data is global::Dorbeza.BraveTo.State.ProductProjectData data4)
            {
                if (data4.ProductType is null)
                {
                    throw new ArgumentNullException();
                }

                if (data4.ProductVersionType is null)
                {
                    throw new ArgumentNullException();
                }

                result_ = new global::Dorbeza.BraveTo.BetaProducts_Customer_betaProducts_search_Items_ProductProject(
                    (data4.Id ??
                    throw new System.ArgumentNullException()),
                    data4.ProductType.Value,
                    MapNonNullableIProductQuery_Products_Items_Partner(
                        data4.Partner,
                        snapshot),
                    MapIProductQuery_Products_Items_LicensesNonNullableArray(
                        data4.Licenses,
                        snapshot),
                    data4.ProductVersionType.Value,
                    (data4.IconImageUrl ??
                    throw new System.ArgumentNullException()),
                    (data4.Title ??
                    throw new System.ArgumentNullException()));
            }
            else if (data is global::Dorbeza.BraveTo.State.ProductTutorialData data5)
            {
                if (data5.ProductType is null)
                {
                    throw new ArgumentNullException();
                }

                if (data5.ProductVersionType is null)
                {
                    throw new ArgumentNullException();
                }

                result_ = new global::Dorbeza.BraveTo.BetaProducts_Customer_betaProducts_search_Items_ProductTutorial(
                    (data5.Id ??
                    throw new System.ArgumentNullException()),
                    data5.ProductType.Value,
                    MapNonNullableIProductQuery_Products_Items_Partner(
                        data5.Partner,
                        snapshot),
                    MapIProductQuery_Products_Items_LicensesNonNullableArray(
                        data5.Licenses,
                        snapshot),
                    data5.ProductVersionType.Value,
                    (data5.IconImageUrl ??
                    throw new System.ArgumentNullException()),
                    (data5.Title ??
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
            foreach (IProductLicenseData? item1_ in list)
            {
                result_.Add(MapNonNullableIProductQuery_Products_Items_Licenses(item1_, snapshot));
            }

            return result_;
        }

        private global::Dorbeza.BraveTo.IProductQuery_Products_Items_Licenses MapNonNullableIProductQuery_Products_Items_Licenses(
            global::Dorbeza.BraveTo.State.IProductLicenseData data, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Dorbeza.BraveTo.IProductQuery_Products_Items_Licenses result_;
            if (data is global::Dorbeza.BraveTo.State.ProductPurchaseLicenseData data0)
            {
                result_ = new global::Dorbeza.BraveTo.ProductQuery_Products_Items_Licenses_ProductPurchaseLicense(
                    (data0.Id ??
                    throw new System.ArgumentNullException()),
                    MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price(
                        data0.Price,
                        snapshot));
            }
            else if (data is global::Dorbeza.BraveTo.State.ProductSubscriptionLicenseData data1)
            {
                if (data1.BillingCycle is null)
                {
                    throw new ArgumentNullException();
                }

                result_ = new global::Dorbeza.BraveTo.ProductQuery_Products_Items_Licenses_ProductSubscriptionLicense(
                    (data1.Id ??
                    throw new System.ArgumentNullException()),
                    data1.BillingCycle.Value,
                    MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_1(
                        data1.Price,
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
            foreach (ApplicationAssetInfoData? item1_ in list)
            {
                result_.Add(MapNonNullableIProductQuery_Products_Items_AppAssets(item1_, snapshot));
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
            foreach (PluginAssetInfoData? item1_ in list)
            {
                result_.Add(MapNonNullableIProductQuery_Products_Items_PluginAssets(item1_, snapshot));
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
