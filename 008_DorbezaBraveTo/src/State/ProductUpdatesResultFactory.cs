using System;
using System.Collections.Generic;
using StrawberryShake;
using StrawberryShake.Serialization;

#nullable enable

namespace Dorbeza.BraveTo.State
{
    /// <summary>
    /// Creates <see cref="ProductUpdatesResult"/> instances from
    /// <see cref="ProductUpdatesResultInfo"/>.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class ProductUpdatesResultFactory
        : IOperationResultDataFactory<ProductUpdatesResult>
    {
        private readonly IEntityStore _entityStore;

        public ProductUpdatesResultFactory(IEntityStore entityStore)
        {
            _entityStore = entityStore ??
                throw new ArgumentNullException(nameof(entityStore));
        }

        Type
            IOperationResultDataFactory
            .ResultType { get; } = typeof(IProductUpdatesResult);

        /// <summary>
        /// Creates an instance of <see cref="ProductUpdatesResult"/> from
        /// the result info.
        /// </summary>
        /// <param name="dataInfo">
        /// The result info.
        /// </param>
        /// <param name="snapshot">
        /// The current snapshot.
        /// </param>
        ///
        /// <returns>
        /// An instance of <see cref="ProductUpdatesResult"/> that holds the data of the specified
        /// result info.
        /// </returns>
        public ProductUpdatesResult Create(
            IOperationResultDataInfo dataInfo,
            IEntityStoreSnapshot snapshot = null)
        {
            snapshot = snapshot ?? _entityStore.CurrentSnapshot;

            if (dataInfo is ProductUpdatesResultInfo resultInfo)
            {
                return
                    new ProductUpdatesResult(
                        MapNonNullableIProductUpdates_Products(
                            resultInfo.Products, snapshot));
            }

            throw new ArgumentException(
                $"{nameof(ProductUpdatesResultInfo)} expected.");
        }

        private IProductUpdates_Products
            MapNonNullableIProductUpdates_Products(
                global::Dorbeza.BraveTo.State.ProductsResponseData data,
                global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Dorbeza.BraveTo.IProductUpdates_Products
                 retVal = default(global::Dorbeza.BraveTo.IProductUpdates_Products)!;

            if (data.__typename.Equals("ProductsResponse", global::System.StringComparison.Ordinal))
            {
                retVal = new global::Dorbeza.BraveTo.ProductUpdates_Products_ProductsResponse(
                    MapNonNullableIProductUpdates_Products_ItemsNonNullableArray(data.Items ?? throw new global::System.ArgumentNullException(),
                         snapshot),
                    MapNonNullableIProductUpdates_Products_InvalidProductRefsNonNullableArray(data.InvalidProductRefs ?? throw new global::System.ArgumentNullException(),
                         snapshot));
            }
            else
            
            {
                throw new global::System.NotSupportedException();
            }

            return retVal;
        }

        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IProductUpdates_Products_Items>
            MapNonNullableIProductUpdates_Products_ItemsNonNullableArray(
                global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.State.IProductData> list,
                global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (list == null)
            {
                throw new global::System.ArgumentNullException();
            }

            var retList = new global::System.Collections.Generic.List<global::Dorbeza.BraveTo.IProductUpdates_Products_Items>();

            foreach (var item in list)
            {
                retList.Add(MapNonNullableIProductUpdates_Products_Items(item, snapshot));
            }

            return retList;
        }
        private global::Dorbeza.BraveTo.IProductUpdates_Products_Items
            MapNonNullableIProductUpdates_Products_Items(
                global::Dorbeza.BraveTo.State.IProductData data,
                global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Dorbeza.BraveTo.IProductUpdates_Products_Items
                 retVal;

            if (data is global::Dorbeza.BraveTo.State.ProductApplicationData applicationData)
            {
                if (applicationData.ProductType is null)
                {
                    throw new global::System.ArgumentNullException();
                }
                
                if (applicationData.ProductVersionType is null)
                {
                    throw new global::System.ArgumentNullException();
                }
                
                retVal = new global::Dorbeza.BraveTo.ProductUpdates_Products_Items_ProductApplication(
                    applicationData.Id ?? throw new global::System.ArgumentNullException(),
                    applicationData.ProductType ?? default,
                    MapNonNullableIProductQuery_Products_Items_Partner(
                         applicationData.Partner,
                         snapshot),
                    MapIProductQuery_Products_Items_LicensesNonNullableArray(
                         applicationData.Licenses,
                         snapshot),
                    applicationData.ProductVersionType ?? default,
                    applicationData.IconImageUrl ?? throw new global::System.ArgumentNullException(),
                    applicationData.Title ?? throw new global::System.ArgumentNullException(),
                    MapNonNullableIProductQuery_Products_Items_AppAssetsNonNullableArray(
                         applicationData.AppAssets,
                         snapshot),
                    MapIProductQuery_Products_Items_WinProps(
                         applicationData.WinProps,
                         snapshot),
                    applicationData.WhatIsNew);
            }
            else if (data is global::Dorbeza.BraveTo.State.ProductElementPackData elementPackData)
            {
                if (elementPackData.ProductType is null)
                {
                    throw new global::System.ArgumentNullException();
                }
                
                if (elementPackData.ProductVersionType is null)
                {
                    throw new global::System.ArgumentNullException();
                }
                
                retVal = new global::Dorbeza.BraveTo.ProductUpdates_Products_Items_ProductElementPack(
                    elementPackData.Id ?? throw new global::System.ArgumentNullException(),
                    elementPackData.ProductType ?? default,
                    MapNonNullableIProductQuery_Products_Items_Partner(
                         elementPackData.Partner,
                         snapshot),
                    MapIProductQuery_Products_Items_LicensesNonNullableArray(
                         elementPackData.Licenses,
                         snapshot),
                    elementPackData.ProductVersionType ?? default,
                    elementPackData.IconImageUrl ?? throw new global::System.ArgumentNullException(),
                    elementPackData.Title ?? throw new global::System.ArgumentNullException(),
                    elementPackData.LatestVersion ?? throw new global::System.ArgumentNullException(),
                    elementPackData.WhatIsNew);
            }
            else if (data is global::Dorbeza.BraveTo.State.ProductLibraryData libraryData)
            {
                if (libraryData.ProductType is null)
                {
                    throw new global::System.ArgumentNullException();
                }
                
                if (libraryData.ProductVersionType is null)
                {
                    throw new global::System.ArgumentNullException();
                }
                
                retVal = new global::Dorbeza.BraveTo.ProductUpdates_Products_Items_ProductLibrary(
                    libraryData.Id ?? throw new global::System.ArgumentNullException(),
                    libraryData.ProductType ?? default,
                    MapNonNullableIProductQuery_Products_Items_Partner(
                         libraryData.Partner,
                         snapshot),
                    MapIProductQuery_Products_Items_LicensesNonNullableArray(
                         libraryData.Licenses,
                         snapshot),
                    libraryData.ProductVersionType ?? default,
                    libraryData.IconImageUrl ?? throw new global::System.ArgumentNullException(),
                    libraryData.Title ?? throw new global::System.ArgumentNullException(),
                    libraryData.LatestVersion ?? throw new global::System.ArgumentNullException(),
                    libraryData.DownloadSize,
                    libraryData.WhatIsNew);
            }
            else if (data is global::Dorbeza.BraveTo.State.ProductPluginData pluginData)
            {
                if (pluginData.ProductType is null)
                {
                    throw new global::System.ArgumentNullException();
                }
                
                if (pluginData.ProductVersionType is null)
                {
                    throw new global::System.ArgumentNullException();
                }
                
                retVal = new global::Dorbeza.BraveTo.ProductUpdates_Products_Items_ProductPlugin(
                    pluginData.Id ?? throw new global::System.ArgumentNullException(),
                    pluginData.ProductType ?? default,
                    MapNonNullableIProductQuery_Products_Items_Partner(
                         pluginData.Partner,
                         snapshot),
                    MapIProductQuery_Products_Items_LicensesNonNullableArray(
                         pluginData.Licenses,
                         snapshot),
                    pluginData.ProductVersionType ?? default,
                    pluginData.IconImageUrl ?? throw new global::System.ArgumentNullException(),
                    pluginData.Title ?? throw new global::System.ArgumentNullException(),
                    MapNonNullableIProductQuery_Products_Items_PluginAssetsNonNullableArray(
                         pluginData.PluginAssets,
                         snapshot),
                    MapIProductQuery_Products_Items_WinProps_1(
                         pluginData.WinProps,
                         snapshot),
                    pluginData.WhatIsNew);
            }
            else if (data is global::Dorbeza.BraveTo.State.ProductProjectData projectData)
            {
                if (projectData.ProductType is null)
                {
                    throw new global::System.ArgumentNullException();
                }
                
                if (projectData.ProductVersionType is null)
                {
                    throw new global::System.ArgumentNullException();
                }
                
                retVal = new global::Dorbeza.BraveTo.ProductUpdates_Products_Items_ProductProject(
                    projectData.Id ?? throw new global::System.ArgumentNullException(),
                    projectData.ProductType ?? default,
                    MapNonNullableIProductQuery_Products_Items_Partner(
                         projectData.Partner,
                         snapshot),
                    MapIProductQuery_Products_Items_LicensesNonNullableArray(
                         projectData.Licenses,
                         snapshot),
                    projectData.ProductVersionType ?? default,
                    projectData.IconImageUrl ?? throw new global::System.ArgumentNullException(),
                    projectData.Title ?? throw new global::System.ArgumentNullException());
            }
            else if (data is global::Dorbeza.BraveTo.State.ProductTutorialData tutorialData)
            {
                if (tutorialData.ProductType is null)
                {
                    throw new global::System.ArgumentNullException();
                }
                
                if (tutorialData.ProductVersionType is null)
                {
                    throw new global::System.ArgumentNullException();
                }
                
                retVal = new global::Dorbeza.BraveTo.ProductUpdates_Products_Items_ProductTutorial(
                    tutorialData.Id ?? throw new global::System.ArgumentNullException(),
                    tutorialData.ProductType ?? default,
                    MapNonNullableIProductQuery_Products_Items_Partner(
                         tutorialData.Partner,
                         snapshot),
                    MapIProductQuery_Products_Items_LicensesNonNullableArray(
                         tutorialData.Licenses,
                         snapshot),
                    tutorialData.ProductVersionType ?? default,
                    tutorialData.IconImageUrl ?? throw new global::System.ArgumentNullException(),
                    tutorialData.Title ?? throw new global::System.ArgumentNullException());
            }
            else
            
            {
                throw new global::System.NotSupportedException();
            }
            
            return retVal;
        }

        private global::Dorbeza.BraveTo.IProductQuery_Products_Items_Partner
            MapNonNullableIProductQuery_Products_Items_Partner(
                global::Dorbeza.BraveTo.State.PartnerInfoData data,
                global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Dorbeza.BraveTo.IProductQuery_Products_Items_Partner
                 retVal = default(global::Dorbeza.BraveTo.IProductQuery_Products_Items_Partner)!;

            if (data.__typename.Equals("PartnerInfo", global::System.StringComparison.Ordinal))
            {
                retVal = new global::Dorbeza.BraveTo.ProductQuery_Products_Items_Partner_PartnerInfo(
                    data.Name ?? throw new global::System.ArgumentNullException());
            }
            else
            
            {
                throw new global::System.NotSupportedException();
            }
            
            return retVal;
        }

        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IProductQuery_Products_Items_Licenses>?
            MapIProductQuery_Products_Items_LicensesNonNullableArray(
                global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.State.IProductLicenseData>? list,
                global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (list == null)
            {
                return null;
            }

            var retList = new global::System.Collections.Generic.List<global::Dorbeza.BraveTo.IProductQuery_Products_Items_Licenses>();

            foreach (var item in list)
            {
                retList.Add(MapNonNullableIProductQuery_Products_Items_Licenses(item, snapshot));
            }

            return retList;
        }
        private global::Dorbeza.BraveTo.IProductQuery_Products_Items_Licenses
            MapNonNullableIProductQuery_Products_Items_Licenses(
                global::Dorbeza.BraveTo.State.IProductLicenseData data,
                global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Dorbeza.BraveTo.IProductQuery_Products_Items_Licenses
                 retVal;

            if (data is global::Dorbeza.BraveTo.State.ProductPurchaseLicenseData productPurchaseLicenseData)
            {
                retVal = new global::Dorbeza.BraveTo.ProductQuery_Products_Items_Licenses_ProductPurchaseLicense(
                    productPurchaseLicenseData.Id ?? throw new global::System.ArgumentNullException(),
                    MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price(
                         productPurchaseLicenseData.Price,
                         snapshot));
            }
            else if (data is global::Dorbeza.BraveTo.State.ProductSubscriptionLicenseData productSubscriptionLicenseData)
            {
                if (productSubscriptionLicenseData.BillingCycle is null)
                {
                    throw new global::System.ArgumentNullException();
                }
                
                retVal = new global::Dorbeza.BraveTo.ProductQuery_Products_Items_Licenses_ProductSubscriptionLicense(
                    productSubscriptionLicenseData.Id ?? throw new global::System.ArgumentNullException(),
                    productSubscriptionLicenseData.BillingCycle ?? default,
                    MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_1(
                         productSubscriptionLicenseData.Price,
                         snapshot));
            }
            else
            
            {
                throw new global::System.NotSupportedException();
            }
            
            return retVal;
        }

        private global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price?
            MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price(
                global::Dorbeza.BraveTo.State.LicensePricesData? data,
                global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (data == null)
            {
                return null;
            }
            
            global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price?
                 retVal = default(global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price)!;

            if (data?.__typename.Equals("LicensePrices", global::System.StringComparison.Ordinal) == true)
            {
                retVal = new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_LicensePrices(
                    MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice(
                        data.BasePrice ?? throw new global::System.ArgumentNullException(),
                         snapshot),
                    MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice(
                         data?.DiscountPrice,
                         snapshot));
            }
            else
            
            {
                throw new global::System.NotSupportedException();
            }
            
            return retVal;
        }

        private global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice
            MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice(
                global::Dorbeza.BraveTo.State.LicensePriceData data,
                global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice
                 retVal = default(global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice)!;

            if (data.__typename.Equals("LicensePrice", global::System.StringComparison.Ordinal))
            {
                if (data.Amount is null)
                {
                    throw new global::System.ArgumentNullException();
                }
                
                if (data.Currency is null)
                {
                    throw new global::System.ArgumentNullException();
                }
                
                retVal = new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice_LicensePrice(
                    data.Amount ?? default,
                    data.Currency ?? default,
                    data.FormattedPrice,
                    data.TrialDays);
            }
            else
            
            {
                throw new global::System.NotSupportedException();
            }
            
            return retVal;
        }

        private global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice?
            MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice(
                global::Dorbeza.BraveTo.State.LicensePriceData? data,
                global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (data == null)
            {
                return null;
            }
            
            global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice?
                 retVal = default(global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice)!;

            if (data?.__typename.Equals("LicensePrice", global::System.StringComparison.Ordinal) == true)
            {
                if (data.Amount is null)
                {
                    throw new global::System.ArgumentNullException();
                }
                
                retVal = new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice_LicensePrice(
                    data.Amount ?? default,
                    data.FormattedPrice,
                    data.TrialDays);
            }
            else
            
            {
                throw new global::System.NotSupportedException();
            }
            
            return retVal;
        }

        private global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_1?
            MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_1(
                global::Dorbeza.BraveTo.State.LicensePricesData? data,
                global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (data == null)
            {
                return null;
            }
            
            global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_1?
                 retVal = default(global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_1)!;

            if (data?.__typename.Equals("LicensePrices", global::System.StringComparison.Ordinal) == true)
            {
                retVal = new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_LicensePrices_1(
                    MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice(
                        data.BasePrice ?? throw new global::System.ArgumentNullException(),
                         snapshot),
                    MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice(
                         data?.DiscountPrice,
                         snapshot));
            }
            else
            
            {
                throw new global::System.NotSupportedException();
            }
            
            return retVal;
        }

        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IProductQuery_Products_Items_AppAssets>
            MapNonNullableIProductQuery_Products_Items_AppAssetsNonNullableArray(
                global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.State.ApplicationAssetInfoData> list,
                global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (list == null)
            {
                throw new global::System.ArgumentNullException();
            }

            var retList = new global::System.Collections.Generic.List<global::Dorbeza.BraveTo.IProductQuery_Products_Items_AppAssets>();

            foreach (var item in list)
            {
                retList.Add(MapNonNullableIProductQuery_Products_Items_AppAssets(item, snapshot));
            }

            return retList;
        }
        private global::Dorbeza.BraveTo.IProductQuery_Products_Items_AppAssets
            MapNonNullableIProductQuery_Products_Items_AppAssets(
                global::Dorbeza.BraveTo.State.ApplicationAssetInfoData data,
                global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Dorbeza.BraveTo.IProductQuery_Products_Items_AppAssets
                 retVal = default(global::Dorbeza.BraveTo.IProductQuery_Products_Items_AppAssets)!;

            if (data.__typename.Equals("ApplicationAssetInfo", global::System.StringComparison.Ordinal))
            {
                if (data.AssetType is null)
                {
                    throw new global::System.ArgumentNullException();
                }
                
                retVal = new global::Dorbeza.BraveTo.ProductQuery_Products_Items_AppAssets_ApplicationAssetInfo(
                    data.AssetType ?? default,
                    data.PackageFileSize,
                    data.Version);
            }
            else
            
            {
                throw new global::System.NotSupportedException();
            }
            
            return retVal;
        }

        private global::Dorbeza.BraveTo.IProductQuery_Products_Items_WinProps?
            MapIProductQuery_Products_Items_WinProps(
                global::Dorbeza.BraveTo.State.WinAppPropsData? data,
                global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (data == null)
            {
                return null;
            }
            
            global::Dorbeza.BraveTo.IProductQuery_Products_Items_WinProps?
                 retVal = default(global::Dorbeza.BraveTo.IProductQuery_Products_Items_WinProps)!;

            if (data?.__typename.Equals("WinAppProps", global::System.StringComparison.Ordinal) == true)
            {
                retVal = new global::Dorbeza.BraveTo.ProductQuery_Products_Items_WinProps_WinAppProps(
                    data.ApplicationId);
            }
            else
            
            {
                throw new global::System.NotSupportedException();
            }
            
            return retVal;
        }

        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IProductQuery_Products_Items_PluginAssets>
            MapNonNullableIProductQuery_Products_Items_PluginAssetsNonNullableArray(
                global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.State.PluginAssetInfoData> list,
                global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (list == null)
            {
                throw new global::System.ArgumentNullException();
            }

            var retList = new global::System.Collections.Generic.List<global::Dorbeza.BraveTo.IProductQuery_Products_Items_PluginAssets>();

            foreach (var item in list)
            {
                retList.Add(MapNonNullableIProductQuery_Products_Items_PluginAssets(item, snapshot));
            }

            return retList;
        }
        private global::Dorbeza.BraveTo.IProductQuery_Products_Items_PluginAssets
            MapNonNullableIProductQuery_Products_Items_PluginAssets(
                global::Dorbeza.BraveTo.State.PluginAssetInfoData data,
                global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Dorbeza.BraveTo.IProductQuery_Products_Items_PluginAssets
                 retVal = default(global::Dorbeza.BraveTo.IProductQuery_Products_Items_PluginAssets)!;

            if (data.__typename.Equals("PluginAssetInfo", global::System.StringComparison.Ordinal))
            {
                if (data.AssetType is null)
                {
                    throw new global::System.ArgumentNullException();
                }
                
                retVal = new global::Dorbeza.BraveTo.ProductQuery_Products_Items_PluginAssets_PluginAssetInfo(
                    data.AssetType ?? default,
                    data.PackageFileSize,
                    data.Version);
            }
            else
            
            {
                throw new global::System.NotSupportedException();
            }
            
            return retVal;
        }

        private global::Dorbeza.BraveTo.IProductQuery_Products_Items_WinProps_1?
            MapIProductQuery_Products_Items_WinProps_1(
                global::Dorbeza.BraveTo.State.WinEffectPropsData? data,
                global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (data == null)
            {
                return null;
            }
            
            global::Dorbeza.BraveTo.IProductQuery_Products_Items_WinProps_1?
                 retVal = default(global::Dorbeza.BraveTo.IProductQuery_Products_Items_WinProps_1)!;

            if (data?.__typename.Equals("WinEffectProps", global::System.StringComparison.Ordinal) == true)
            {
                retVal = new global::Dorbeza.BraveTo.ProductQuery_Products_Items_WinProps_WinEffectProps(
                    data.ApplicationId);
            }
            else
            
            {
                throw new global::System.NotSupportedException();
            }
            
            return retVal;
        }

        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IProductUpdates_Products_InvalidProductRefs>
            MapNonNullableIProductUpdates_Products_InvalidProductRefsNonNullableArray(
                global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.State.ProductRefData> list,
                global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (list == null)
            {
                throw new global::System.ArgumentNullException();
            }

            var retList = new global::System.Collections.Generic.List<global::Dorbeza.BraveTo.IProductUpdates_Products_InvalidProductRefs>();

            foreach (var item in list)
            {
                retList.Add(MapNonNullableIProductUpdates_Products_InvalidProductRefs(item, snapshot));
            }

            return retList;
        }
        private global::Dorbeza.BraveTo.IProductUpdates_Products_InvalidProductRefs
            MapNonNullableIProductUpdates_Products_InvalidProductRefs(
                global::Dorbeza.BraveTo.State.ProductRefData data,
                global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Dorbeza.BraveTo.IProductUpdates_Products_InvalidProductRefs
                 retVal = default(global::Dorbeza.BraveTo.IProductUpdates_Products_InvalidProductRefs)!;

            if (data.__typename.Equals("ProductRef", global::System.StringComparison.Ordinal))
            {
                if (data.ProductId is null)
                {
                    throw new global::System.ArgumentNullException();
                }
                
                if (data.ProductType is null)
                {
                    throw new global::System.ArgumentNullException();
                }
                
                retVal = new global::Dorbeza.BraveTo.ProductUpdates_Products_InvalidProductRefs_ProductRef(
                    data.ProductId ?? default!,
                    data.ProductType ?? default);
            }
            else
            
            {
                throw new global::System.NotSupportedException();
            }
            
            return retVal;
        }
        object IOperationResultDataFactory.Create(
            IOperationResultDataInfo dataInfo,
            IEntityStoreSnapshot snapshot) =>
            Create(dataInfo, snapshot);
    }
}
