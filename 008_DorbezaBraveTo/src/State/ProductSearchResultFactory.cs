using System.CodeDom.Compiler;
using System.Collections.Generic;
using StrawberryShake;

namespace Dorbeza.BraveTo.State
{
    [GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class ProductSearchResultFactory
        : global::StrawberryShake.IOperationResultDataFactory<ProductSearchResult>
        , global::StrawberryShake.IOperationResultDataFactory
    {
        private readonly global::StrawberryShake.IEntityStore _entityStore;

        public ProductSearchResultFactory(
            global::StrawberryShake.IEntityStore entityStore)
        {
            _entityStore = entityStore ?? throw new global::System.ArgumentNullException(nameof(entityStore));
        }

        global::System.Type global::StrawberryShake.IOperationResultDataFactory.ResultType => typeof(IProductSearchResult);

        public ProductSearchResult Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo,
            global::StrawberryShake.IEntityStoreSnapshot snapshot = null)
        {
            snapshot ??= _entityStore.CurrentSnapshot;

            if (dataInfo is ProductSearchResultInfo typedDataInfo)
            {
                return new ProductSearchResult
                (
                    MapNonNullableIProductSearch_Products_search(typedDataInfo.Products_search, snapshot)
                );
            }

            throw new global::System.ArgumentException("ProductSearchResultInfo expected." );
        }

        private IProductSearch_Products_search MapNonNullableIProductSearch_Products_search(
            ProductsSearchResultData data,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            IProductSearch_Products_search typedValue = null;

            if (data.__typename.Equals("ProductsSearchResult", global::System.StringComparison.Ordinal))
            {
                typedValue = new ProductSearch_Products_search_ProductsSearchResult
                (
                    data.Items == null ? throw new global::System.ArgumentNullException() : MapNonNullableIProductSearch_Products_search_ItemsNonNullableArray(data.Items, snapshot),
                    data.TotalCount ?? throw new global::System.ArgumentNullException()
                );
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return typedValue;
        }

        private IReadOnlyList<IProductSearch_Products_search_Items> MapNonNullableIProductSearch_Products_search_ItemsNonNullableArray(
                IReadOnlyList<IProductData> list,
                global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (list is null)
            {
                throw new global::System.ArgumentNullException();
            }

            var newList = new global::System.Collections.Generic.List<IProductSearch_Products_search_Items>();
            foreach (IProductData item in list)
            {
                newList.Add(MapNonNullableIProductSearch_Products_search_Items(item, snapshot));
            }

            return newList;
        }

        private IProductSearch_Products_search_Items MapNonNullableIProductSearch_Products_search_Items(
            IProductData data,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            IProductSearch_Products_search_Items typedValue;
            if (data is ProductApplicationData ProductApplicationDataValue)
            {
                typedValue = new ProductSearch_Products_search_Items_ProductApplication
                (
                    ProductApplicationDataValue.Id ?? throw new global::System.ArgumentNullException(),
                    ProductApplicationDataValue.ProductType ?? throw new global::System.ArgumentNullException(),
                    MapNonNullableIProductQuery_Products_Items_Partner(ProductApplicationDataValue.Partner, snapshot),
                    MapIProductQuery_Products_Items_LicensesNonNullableArray(ProductApplicationDataValue.Licenses, snapshot),
                    ProductApplicationDataValue.ProductVersionType ?? throw new global::System.ArgumentNullException(),
                    ProductApplicationDataValue.IconImageUrl ?? throw new global::System.ArgumentNullException(),
                    ProductApplicationDataValue.Title ?? throw new global::System.ArgumentNullException(),
                    MapNonNullableIProductQuery_Products_Items_AppAssetsNonNullableArray(ProductApplicationDataValue.AppAssets, snapshot),
                    MapIProductQuery_Products_Items_WinProps(ProductApplicationDataValue.WinProps, snapshot),
                    ProductApplicationDataValue.CoverImageUrl ?? throw new global::System.ArgumentNullException(),
                    ProductApplicationDataValue.Subtitle
                );
            }
            else if (data is ProductElementPackData ProductElementPackDataValue)
            {
                typedValue = new ProductSearch_Products_search_Items_ProductElementPack
                (
                    ProductElementPackDataValue.Id ?? throw new global::System.ArgumentNullException(),
                    ProductElementPackDataValue.ProductType ?? throw new global::System.ArgumentNullException(),
                    MapNonNullableIProductQuery_Products_Items_Partner(ProductElementPackDataValue.Partner, snapshot),
                    MapIProductQuery_Products_Items_LicensesNonNullableArray(ProductElementPackDataValue.Licenses, snapshot),
                    ProductElementPackDataValue.ProductVersionType ?? throw new global::System.ArgumentNullException(),
                    ProductElementPackDataValue.IconImageUrl ?? throw new global::System.ArgumentNullException(),
                    ProductElementPackDataValue.Title ?? throw new global::System.ArgumentNullException(),
                    ProductElementPackDataValue.LatestVersion ?? throw new global::System.ArgumentNullException(),
                    ProductElementPackDataValue.CoverImageUrl ?? throw new global::System.ArgumentNullException(),
                    ProductElementPackDataValue.Subtitle,
                    MapNonNullableIProductSearch_Products_search_Items_PreviewsNonNullableArray(ProductElementPackDataValue.Previews, snapshot),
                    ProductElementPackDataValue.CardImageUrl
                );
            }
            else if (data is ProductLibraryData ProductLibraryDataValue)
            {
                typedValue = new ProductSearch_Products_search_Items_ProductLibrary
                (
                    ProductLibraryDataValue.Id ?? throw new global::System.ArgumentNullException(),
                    ProductLibraryDataValue.ProductType ?? throw new global::System.ArgumentNullException(),
                    MapNonNullableIProductQuery_Products_Items_Partner(ProductLibraryDataValue.Partner, snapshot),
                    MapIProductQuery_Products_Items_LicensesNonNullableArray(ProductLibraryDataValue.Licenses, snapshot),
                    ProductLibraryDataValue.ProductVersionType ?? throw new global::System.ArgumentNullException(),
                    ProductLibraryDataValue.IconImageUrl ?? throw new global::System.ArgumentNullException(),
                    ProductLibraryDataValue.Title ?? throw new global::System.ArgumentNullException(),
                    ProductLibraryDataValue.LatestVersion ?? throw new global::System.ArgumentNullException(),
                    ProductLibraryDataValue.DownloadSize,
                    ProductLibraryDataValue.CoverImageUrl ?? throw new global::System.ArgumentNullException(),
                    ProductLibraryDataValue.Subtitle
                );
            }
            else if (data is ProductPluginData ProductPluginDataValue)
            {
                typedValue = new ProductSearch_Products_search_Items_ProductPlugin
                (
                    ProductPluginDataValue.Id ?? throw new global::System.ArgumentNullException(),
                    ProductPluginDataValue.ProductType ?? throw new global::System.ArgumentNullException(),
                    MapNonNullableIProductQuery_Products_Items_Partner(ProductPluginDataValue.Partner, snapshot),
                    MapIProductQuery_Products_Items_LicensesNonNullableArray(ProductPluginDataValue.Licenses, snapshot),
                    ProductPluginDataValue.ProductVersionType ?? throw new global::System.ArgumentNullException(),
                    ProductPluginDataValue.IconImageUrl ?? throw new global::System.ArgumentNullException(),
                    ProductPluginDataValue.Title ?? throw new global::System.ArgumentNullException(),
                    MapNonNullableIProductQuery_Products_Items_PluginAssetsNonNullableArray(ProductPluginDataValue.PluginAssets, snapshot),
                    MapIProductQuery_Products_Items_WinProps_1(ProductPluginDataValue.WinProps, snapshot),
                    ProductPluginDataValue.CoverImageUrl ?? throw new global::System.ArgumentNullException(),
                    ProductPluginDataValue.Subtitle
                );
            }
            else if (data is ProductProjectData ProductProjectDataValue)
            {
                typedValue = new ProductSearch_Products_search_Items_ProductProject
                (
                    ProductProjectDataValue.Id ?? throw new global::System.ArgumentNullException(),
                    ProductProjectDataValue.ProductType ?? throw new global::System.ArgumentNullException(),
                    MapNonNullableIProductQuery_Products_Items_Partner(ProductProjectDataValue.Partner, snapshot),
                    MapIProductQuery_Products_Items_LicensesNonNullableArray(ProductProjectDataValue.Licenses, snapshot),
                    ProductProjectDataValue.ProductVersionType ?? throw new global::System.ArgumentNullException(),
                    ProductProjectDataValue.IconImageUrl ?? throw new global::System.ArgumentNullException(),
                    ProductProjectDataValue.Title ?? throw new global::System.ArgumentNullException(),
                    ProductProjectDataValue.CoverImageUrl ?? throw new global::System.ArgumentNullException(),
                    ProductProjectDataValue.Subtitle
                );
            }
            else if (data is ProductTutorialData ProductTutorialDataValue)
            {
                typedValue = new ProductSearch_Products_search_Items_ProductTutorial
                (
                    ProductTutorialDataValue.Id ?? throw new global::System.ArgumentNullException(),
                    ProductTutorialDataValue.ProductType ?? throw new global::System.ArgumentNullException(),
                    MapNonNullableIProductQuery_Products_Items_Partner(ProductTutorialDataValue.Partner, snapshot),
                    MapIProductQuery_Products_Items_LicensesNonNullableArray(ProductTutorialDataValue.Licenses, snapshot),
                    ProductTutorialDataValue.ProductVersionType ?? throw new global::System.ArgumentNullException(),
                    ProductTutorialDataValue.IconImageUrl ?? throw new global::System.ArgumentNullException(),
                    ProductTutorialDataValue.Title ?? throw new global::System.ArgumentNullException(),
                    ProductTutorialDataValue.CoverImageUrl ?? throw new global::System.ArgumentNullException(),
                    ProductTutorialDataValue.Subtitle
                );
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return typedValue;
        }

        private IProductQuery_Products_Items_Partner MapNonNullableIProductQuery_Products_Items_Partner(
            PartnerInfoData data,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            IProductQuery_Products_Items_Partner typedValue = null;

            if (data.__typename.Equals("PartnerInfo", global::System.StringComparison.Ordinal))
            {
                typedValue = new ProductQuery_Products_Items_Partner_PartnerInfo
                (
                    data.Name ?? throw new global::System.ArgumentNullException()
                );
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return typedValue;
        }

        private IReadOnlyList<IProductQuery_Products_Items_Licenses> MapIProductQuery_Products_Items_LicensesNonNullableArray(
                IReadOnlyList<IProductLicenseData> list,
                global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (list is null)
            {
                return null;
            }

            var newList = new global::System.Collections.Generic.List<IProductQuery_Products_Items_Licenses>();
            foreach (IProductLicenseData item in list)
            {
                newList.Add(MapNonNullableIProductQuery_Products_Items_Licenses(item, snapshot));
            }

            return newList;
        }

        private IProductQuery_Products_Items_Licenses MapNonNullableIProductQuery_Products_Items_Licenses(
            IProductLicenseData data,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            IProductQuery_Products_Items_Licenses typedValue;
            if (data is ProductPurchaseLicenseData ProductPurchaseLicenseDataValue)
            {
                typedValue = new ProductQuery_Products_Items_Licenses_ProductPurchaseLicense
                (
                    ProductPurchaseLicenseDataValue.Id ?? throw new global::System.ArgumentNullException(),
                    MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price(ProductPurchaseLicenseDataValue.Price, snapshot)
                );
            }
            else if (data is ProductSubscriptionLicenseData ProductSubscriptionLicenseDataValue)
            {
                typedValue = new ProductQuery_Products_Items_Licenses_ProductSubscriptionLicense
                (
                    ProductSubscriptionLicenseDataValue.Id ?? throw new global::System.ArgumentNullException(),
                    ProductSubscriptionLicenseDataValue.BillingCycle ?? throw new global::System.ArgumentNullException(),
                    MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_1(ProductSubscriptionLicenseDataValue.Price, snapshot)
                );
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return typedValue;
        }

        private IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price(
            LicensePricesData data,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (data is null)
            {
                return null;
            }

            IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price typedValue = null;

            if (data?.__typename.Equals("LicensePrices", global::System.StringComparison.Ordinal) == true)
            {
                typedValue = new HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_LicensePrices
                (
                    data.BasePrice == null ? throw new global::System.ArgumentNullException() : MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice(data.BasePrice, snapshot),
                    MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice(data.DiscountPrice, snapshot)
                );
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return typedValue;
        }

        private IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice(
            LicensePriceData data,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice typedValue = null;

            if (data.__typename.Equals("LicensePrice", global::System.StringComparison.Ordinal))
            {
                typedValue = new HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice_LicensePrice
                (
                    data.Amount ?? throw new global::System.ArgumentNullException(),
                    data.Currency ?? throw new global::System.ArgumentNullException(),
                    data.FormattedPrice,
                    data.TrialDays
                );
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return typedValue;
        }

        private IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice(
            LicensePriceData data,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (data is null)
            {
                return null;
            }

            IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice typedValue = null;

            if (data?.__typename.Equals("LicensePrice", global::System.StringComparison.Ordinal) == true)
            {
                typedValue = new HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice_LicensePrice
                (
                    data.Amount ?? throw new global::System.ArgumentNullException(),
                    data.FormattedPrice,
                    data.TrialDays
                );
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return typedValue;
        }

        private IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_1 MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_1(
            LicensePricesData data,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (data is null)
            {
                return null;
            }

            IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_1 typedValue = null;

            if (data?.__typename.Equals("LicensePrices", global::System.StringComparison.Ordinal) == true)
            {
                typedValue = new HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_LicensePrices_1
                (
                    data.BasePrice == null ? throw new global::System.ArgumentNullException() : MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice(data.BasePrice, snapshot),
                    MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice(data.DiscountPrice, snapshot)
                );
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return typedValue;
        }

        private IReadOnlyList<IProductQuery_Products_Items_AppAssets> MapNonNullableIProductQuery_Products_Items_AppAssetsNonNullableArray(
                IReadOnlyList<ApplicationAssetInfoData> list,
                global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (list is null)
            {
                throw new global::System.ArgumentNullException();
            }

            var newList = new global::System.Collections.Generic.List<IProductQuery_Products_Items_AppAssets>();
            foreach (ApplicationAssetInfoData item in list)
            {
                newList.Add(MapNonNullableIProductQuery_Products_Items_AppAssets(item, snapshot));
            }

            return newList;
        }

        private IProductQuery_Products_Items_AppAssets MapNonNullableIProductQuery_Products_Items_AppAssets(
            ApplicationAssetInfoData data,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            IProductQuery_Products_Items_AppAssets typedValue = null;

            if (data.__typename.Equals("ApplicationAssetInfo", global::System.StringComparison.Ordinal))
            {
                typedValue = new ProductQuery_Products_Items_AppAssets_ApplicationAssetInfo
                (
                    data.AssetType ?? throw new global::System.ArgumentNullException(),
                    data.PackageFileSize,
                    data.Version
                );
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return typedValue;
        }

        private IProductQuery_Products_Items_WinProps MapIProductQuery_Products_Items_WinProps(
            WinAppPropsData data,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (data is null)
            {
                return null;
            }

            IProductQuery_Products_Items_WinProps typedValue = null;

            if (data?.__typename.Equals("WinAppProps", global::System.StringComparison.Ordinal) == true)
            {
                typedValue = new ProductQuery_Products_Items_WinProps_WinAppProps
                (
                    data.ApplicationId
                );
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return typedValue;
        }

        private IReadOnlyList<IProductSearch_Products_search_Items_Previews> MapNonNullableIProductSearch_Products_search_Items_PreviewsNonNullableArray(
                IReadOnlyList<IProductPreviewData> list,
                global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (list is null)
            {
                throw new global::System.ArgumentNullException();
            }

            var newList = new global::System.Collections.Generic.List<IProductSearch_Products_search_Items_Previews>();
            foreach (IProductPreviewData item in list)
            {
                newList.Add(MapNonNullableIProductSearch_Products_search_Items_Previews(item, snapshot));
            }

            return newList;
        }

        private IProductSearch_Products_search_Items_Previews MapNonNullableIProductSearch_Products_search_Items_Previews(
            IProductPreviewData data,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            IProductSearch_Products_search_Items_Previews typedValue;
            if (data is ProductPreviewAudioData ProductPreviewAudioDataValue)
            {
                typedValue = new ProductSearch_Products_search_Items_Previews_ProductPreviewAudio
                (
                    ProductPreviewAudioDataValue.AssetFileUrl ?? throw new global::System.ArgumentNullException()
                );
            }
            else if (data is ProductPreviewImageData ProductPreviewImageDataValue)
            {
                typedValue = new ProductSearch_Products_search_Items_Previews_ProductPreviewImage
                (
                    ProductPreviewImageDataValue.AssetFileUrl ?? throw new global::System.ArgumentNullException()
                );
            }
            else if (data is ProductPreviewVideoData ProductPreviewVideoDataValue)
            {
                typedValue = new ProductSearch_Products_search_Items_Previews_ProductPreviewVideo
                (
                    ProductPreviewVideoDataValue.AssetFileUrl ?? throw new global::System.ArgumentNullException()
                );
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return typedValue;
        }

        private IReadOnlyList<IProductQuery_Products_Items_PluginAssets> MapNonNullableIProductQuery_Products_Items_PluginAssetsNonNullableArray(
                IReadOnlyList<PluginAssetInfoData> list,
                global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (list is null)
            {
                throw new global::System.ArgumentNullException();
            }

            var newList = new global::System.Collections.Generic.List<IProductQuery_Products_Items_PluginAssets>();
            foreach (PluginAssetInfoData item in list)
            {
                newList.Add(MapNonNullableIProductQuery_Products_Items_PluginAssets(item, snapshot));
            }

            return newList;
        }

        private IProductQuery_Products_Items_PluginAssets MapNonNullableIProductQuery_Products_Items_PluginAssets(
            PluginAssetInfoData data,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            IProductQuery_Products_Items_PluginAssets typedValue = null;

            if (data.__typename.Equals("PluginAssetInfo", global::System.StringComparison.Ordinal))
            {
                typedValue = new ProductQuery_Products_Items_PluginAssets_PluginAssetInfo
                (
                    data.AssetType ?? throw new global::System.ArgumentNullException(),
                    data.PackageFileSize,
                    data.Version
                );
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return typedValue;
        }

        private IProductQuery_Products_Items_WinProps_1 MapIProductQuery_Products_Items_WinProps_1(
            WinEffectPropsData data,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (data is null)
            {
                return null;
            }

            IProductQuery_Products_Items_WinProps_1 typedValue = null;

            if (data?.__typename.Equals("WinEffectProps", global::System.StringComparison.Ordinal) == true)
            {
                typedValue = new ProductQuery_Products_Items_WinProps_WinEffectProps
                (
                    data.ApplicationId
                );
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return typedValue;
        }

        object global::StrawberryShake.IOperationResultDataFactory.Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo,
            global::StrawberryShake.IEntityStoreSnapshot snapshot) =>
            Create(dataInfo, snapshot);
    }
}
