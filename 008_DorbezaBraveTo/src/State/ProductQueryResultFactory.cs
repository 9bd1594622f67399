/*
 * Turns the stored data of a product query result into the typed result objects that callers
 * receive. Create accepts only a ProductQueryResultInfo, settles on a store snapshot, and passes
 * its Products data down a chain of private Map methods. Each method checks the GraphQL
 * __typename, or the concrete data class where the input is an interface, and builds the matching
 * result object, descending into items, partner, licences, prices, assets, win props and invalid
 * product refs. Required values that are missing raise ArgumentNullException, and an unknown type
 * name or data class raises NotSupportedException, so one bad node fails the whole result.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using StrawberryShake;
using StrawberryShake.Serialization;

namespace Dorbeza.BraveTo.State
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class ProductQueryResultFactory : global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.BraveTo.ProductQueryResult>
    {
        /// <summary>
        /// Used only to supply the current snapshot when Create is called without one.
        /// </summary>
        private readonly global::StrawberryShake.IEntityStore _entityStore;

        public ProductQueryResultFactory(global::StrawberryShake.IEntityStore entityStore)
        {
            _entityStore = entityStore ?? throw new global::System.ArgumentNullException(nameof(entityStore));
        }

        /// <summary>
        /// Reports the IProductQueryResult interface, not the concrete ProductQueryResult class
        /// that Create builds.
        /// </summary>
        Type global::StrawberryShake.IOperationResultDataFactory.ResultType => typeof(global::Dorbeza.BraveTo.IProductQueryResult);

        /// <summary>
        /// The snapshot is optional: a null argument, or an omitted one, means the store's current
        /// snapshot.
        /// </summary>
        public global::Dorbeza.BraveTo.ProductQueryResult Create(global::StrawberryShake.IOperationResultDataInfo dataInfo, global::StrawberryShake.IEntityStoreSnapshot snapshot = null)
        {
            if (snapshot is null)
            {
                // The fallback is read once, so every nested mapping in this call gets the same
                // snapshot.
                snapshot = _entityStore.CurrentSnapshot;
            }

            // Any other data info type fails, including ElementsPageResultInfo, even though it
            // implements the same interface.
            if (dataInfo is global::Dorbeza.BraveTo.State.ProductQueryResultInfo typedInfo)
            {
                // The Products value goes straight into the non-null mapper, so the result always
                // carries a products object or the call throws.
                return new global::Dorbeza.BraveTo.ProductQueryResult(MapNonNullableIProductQuery_Products(typedInfo.Products, snapshot));
            }

            throw new global::System.ArgumentException("ProductQueryResultInfo expected.");
        }

        /// <summary>
        /// Maps the products response. Only the type name "ProductsResponse" is accepted, compared
        /// ordinally, so "productsresponse" would throw NotSupportedException. Items and
        /// InvalidProductRefs are both required: a null list throws here before its list mapper
        /// runs.
        /// </summary>
        private global::Dorbeza.BraveTo.IProductQuery_Products MapNonNullableIProductQuery_Products(global::Dorbeza.BraveTo.State.ProductsResponseData data, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Dorbeza.BraveTo.IProductQuery_Products returnValue = null;
            if (data.__typename.Equals("ProductsResponse", global::System.StringComparison.Ordinal))
            {
                returnValue = new global::Dorbeza.BraveTo.ProductQuery_Products_ProductsResponse(MapNonNullableIProductQuery_Products_ItemsNonNullableArray(data.Items ?? throw new global::System.ArgumentNullException(), snapshot), MapNonNullableIProductQuery_Products_InvalidProductRefsNonNullableArray(data.InvalidProductRefs ?? throw new global::System.ArgumentNullException(), snapshot));
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return returnValue;
        }

        /// <summary>
        /// Maps each product in order into a new list. An empty input gives an empty list, and an
        /// exception from any single item aborts the whole mapping.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IProductQuery_Products_Items> MapNonNullableIProductQuery_Products_ItemsNonNullableArray(global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.State.IProductData> list, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (list is null)
            {
                throw new global::System.ArgumentNullException();
            }

            var items = new global::System.Collections.Generic.List<global::Dorbeza.BraveTo.IProductQuery_Products_Items>();

            foreach (var item in list)
            {
                items.Add(MapNonNullableIProductQuery_Products_Items(item, snapshot));
            }

            return items;
        }

        /// <summary>
        /// Chooses the product kind by the concrete data class rather than by __typename, across
        /// six kinds. Every kind requires Id, ProductType, Partner, ProductVersionType,
        /// IconImageUrl and Title, and passes its licences through the nullable licence mapper.
        /// Each kind then adds its own fields. Constructor arguments are evaluated left to right,
        /// so when several required values are missing, the first one in argument order decides
        /// which exception surfaces.
        /// </summary>
        private global::Dorbeza.BraveTo.IProductQuery_Products_Items MapNonNullableIProductQuery_Products_Items(global::Dorbeza.BraveTo.State.IProductData data, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Dorbeza.BraveTo.IProductQuery_Products_Items returnValue;
            if (data is global::Dorbeza.BraveTo.State.ProductApplicationData)
            {
                var casted = data as global::Dorbeza.BraveTo.State.ProductApplicationData;
                // ProductType and ProductVersionType are nullable in the stored data but required
                // in the result, so they are checked before any object is built.
                if (!casted.ProductType.HasValue)
                {
                    throw new global::System.ArgumentNullException();
                }

                if (!casted.ProductVersionType.HasValue)
                {
                    throw new global::System.ArgumentNullException();
                }

                // Applications also require an AppAssets list, and take optional WinProps that
                // must be of type WinAppProps when present.
                returnValue = new global::Dorbeza.BraveTo.ProductQuery_Products_Items_ProductApplication(casted.Id ?? throw new global::System.ArgumentNullException(), casted.ProductType.Value, MapNonNullableIProductQuery_Products_Items_Partner(casted.Partner, snapshot), MapIProductQuery_Products_Items_LicensesNonNullableArray(casted.Licenses, snapshot), casted.ProductVersionType.Value, casted.IconImageUrl ?? throw new global::System.ArgumentNullException(), casted.Title ?? throw new global::System.ArgumentNullException(), MapNonNullableIProductQuery_Products_Items_AppAssetsNonNullableArray(casted.AppAssets, snapshot), MapIProductQuery_Products_Items_WinProps(casted.WinProps, snapshot));
            }
            else if (data is global::Dorbeza.BraveTo.State.ProductElementPackData)
            {
                var casted = data as global::Dorbeza.BraveTo.State.ProductElementPackData;
                if (!casted.ProductType.HasValue)
                {
                    throw new global::System.ArgumentNullException();
                }

                if (!casted.ProductVersionType.HasValue)
                {
                    throw new global::System.ArgumentNullException();
                }

                // Element packs add a required LatestVersion.
                returnValue = new global::Dorbeza.BraveTo.ProductQuery_Products_Items_ProductElementPack(casted.Id ?? throw new global::System.ArgumentNullException(), casted.ProductType.Value, MapNonNullableIProductQuery_Products_Items_Partner(casted.Partner, snapshot), MapIProductQuery_Products_Items_LicensesNonNullableArray(casted.Licenses, snapshot), casted.ProductVersionType.Value, casted.IconImageUrl ?? throw new global::System.ArgumentNullException(), casted.Title ?? throw new global::System.ArgumentNullException(), casted.LatestVersion ?? throw new global::System.ArgumentNullException());
            }
            else if (data is global::Dorbeza.BraveTo.State.ProductLibraryData)
            {
                var casted = data as global::Dorbeza.BraveTo.State.ProductLibraryData;
                if (!casted.ProductType.HasValue)
                {
                    throw new global::System.ArgumentNullException();
                }

                if (!casted.ProductVersionType.HasValue)
                {
                    throw new global::System.ArgumentNullException();
                }

                // Libraries add a required LatestVersion, while DownloadSize is passed through
                // unchecked.
                returnValue = new global::Dorbeza.BraveTo.ProductQuery_Products_Items_ProductLibrary(casted.Id ?? throw new global::System.ArgumentNullException(), casted.ProductType.Value, MapNonNullableIProductQuery_Products_Items_Partner(casted.Partner, snapshot), MapIProductQuery_Products_Items_LicensesNonNullableArray(casted.Licenses, snapshot), casted.ProductVersionType.Value, casted.IconImageUrl ?? throw new global::System.ArgumentNullException(), casted.Title ?? throw new global::System.ArgumentNullException(), casted.LatestVersion ?? throw new global::System.ArgumentNullException(), casted.DownloadSize);
            }
            else if (data is global::Dorbeza.BraveTo.State.ProductPluginData)
            {
                var casted = data as global::Dorbeza.BraveTo.State.ProductPluginData;
                if (!casted.ProductType.HasValue)
                {
                    throw new global::System.ArgumentNullException();
                }

                if (!casted.ProductVersionType.HasValue)
                {
                    throw new global::System.ArgumentNullException();
                }

                // Plugins add a required PluginAssets list and optional WinProps through the _1
                // mapper, which expects WinEffectProps rather than WinAppProps.
                returnValue = new global::Dorbeza.BraveTo.ProductQuery_Products_Items_ProductPlugin(casted.Id ?? throw new global::System.ArgumentNullException(), casted.ProductType.Value, MapNonNullableIProductQuery_Products_Items_Partner(casted.Partner, snapshot), MapIProductQuery_Products_Items_LicensesNonNullableArray(casted.Licenses, snapshot), casted.ProductVersionType.Value, casted.IconImageUrl ?? throw new global::System.ArgumentNullException(), casted.Title ?? throw new global::System.ArgumentNullException(), MapNonNullableIProductQuery_Products_Items_PluginAssetsNonNullableArray(casted.PluginAssets, snapshot), MapIProductQuery_Products_Items_WinProps_1(casted.WinProps, snapshot));
            }
            else if (data is global::Dorbeza.BraveTo.State.ProductProjectData)
            {
                var casted = data as global::Dorbeza.BraveTo.State.ProductProjectData;
                if (!casted.ProductType.HasValue)
                {
                    throw new global::System.ArgumentNullException();
                }

                if (!casted.ProductVersionType.HasValue)
                {
                    throw new global::System.ArgumentNullException();
                }

                // Projects carry only the shared fields.
                returnValue = new global::Dorbeza.BraveTo.ProductQuery_Products_Items_ProductProject(casted.Id ?? throw new global::System.ArgumentNullException(), casted.ProductType.Value, MapNonNullableIProductQuery_Products_Items_Partner(casted.Partner, snapshot), MapIProductQuery_Products_Items_LicensesNonNullableArray(casted.Licenses, snapshot), casted.ProductVersionType.Value, casted.IconImageUrl ?? throw new global::System.ArgumentNullException(), casted.Title ?? throw new global::System.ArgumentNullException());
            }
            else if (data is global::Dorbeza.BraveTo.State.ProductTutorialData)
            {
                var casted = data as global::Dorbeza.BraveTo.State.ProductTutorialData;
                if (!casted.ProductType.HasValue)
                {
                    throw new global::System.ArgumentNullException();
                }

                if (!casted.ProductVersionType.HasValue)
                {
                    throw new global::System.ArgumentNullException();
                }

                // Tutorials also carry only the shared fields.
                returnValue = new global::Dorbeza.BraveTo.ProductQuery_Products_Items_ProductTutorial(casted.Id ?? throw new global::System.ArgumentNullException(), casted.ProductType.Value, MapNonNullableIProductQuery_Products_Items_Partner(casted.Partner, snapshot), MapIProductQuery_Products_Items_LicensesNonNullableArray(casted.Licenses, snapshot), casted.ProductVersionType.Value, casted.IconImageUrl ?? throw new global::System.ArgumentNullException(), casted.Title ?? throw new global::System.ArgumentNullException());
            }
            else
            {
                // Reached by any other IProductData implementation.
                throw new global::System.NotSupportedException();
            }

            return returnValue;
        }

        /// <summary>
        /// The partner is required. The method reads __typename directly, so it expects non-null
        /// data, and it requires Name.
        /// </summary>
        private global::Dorbeza.BraveTo.IProductQuery_Products_Items_Partner MapNonNullableIProductQuery_Products_Items_Partner(global::Dorbeza.BraveTo.State.PartnerInfoData data, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Dorbeza.BraveTo.IProductQuery_Products_Items_Partner returnValue = null;
            if (data.__typename.Equals("PartnerInfo", global::System.StringComparison.Ordinal))
            {
                returnValue = new global::Dorbeza.BraveTo.ProductQuery_Products_Items_Partner_PartnerInfo(data.Name ?? throw new global::System.ArgumentNullException());
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return returnValue;
        }

        /// <summary>
        /// Unlike the other list mappers, a null licence list maps to null instead of throwing, so
        /// a product without licences has null Licenses. An empty list stays empty.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IProductQuery_Products_Items_Licenses> MapIProductQuery_Products_Items_LicensesNonNullableArray(global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.State.IProductLicenseData> list, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (list is null)
            {
                return null;
            }

            var items = new global::System.Collections.Generic.List<global::Dorbeza.BraveTo.IProductQuery_Products_Items_Licenses>();

            foreach (var item in list)
            {
                items.Add(MapNonNullableIProductQuery_Products_Items_Licenses(item, snapshot));
            }

            return items;
        }

        /// <summary>
        /// Two licence kinds, chosen by data class. Both require Id and take an optional price. A
        /// subscription also requires BillingCycle and maps its price with the _1 price mapper, so
        /// the two kinds get distinct price result types built from the same data shape.
        /// </summary>
        private global::Dorbeza.BraveTo.IProductQuery_Products_Items_Licenses MapNonNullableIProductQuery_Products_Items_Licenses(global::Dorbeza.BraveTo.State.IProductLicenseData data, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Dorbeza.BraveTo.IProductQuery_Products_Items_Licenses returnValue;
            if (data is global::Dorbeza.BraveTo.State.ProductPurchaseLicenseData)
            {
                var casted = data as global::Dorbeza.BraveTo.State.ProductPurchaseLicenseData;
                returnValue = new global::Dorbeza.BraveTo.ProductQuery_Products_Items_Licenses_ProductPurchaseLicense(casted.Id ?? throw new global::System.ArgumentNullException(), MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price(casted.Price, snapshot));
            }
            else if (data is global::Dorbeza.BraveTo.State.ProductSubscriptionLicenseData)
            {
                var casted = data as global::Dorbeza.BraveTo.State.ProductSubscriptionLicenseData;
                if (!casted.BillingCycle.HasValue)
                {
                    throw new global::System.ArgumentNullException();
                }

                returnValue = new global::Dorbeza.BraveTo.ProductQuery_Products_Items_Licenses_ProductSubscriptionLicense(casted.Id ?? throw new global::System.ArgumentNullException(), casted.BillingCycle.Value, MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_1(casted.Price, snapshot));
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return returnValue;
        }

        /// <summary>
        /// Maps the price block of a purchase licence. Null gives null; otherwise the type name
        /// must be "LicensePrices". BasePrice is required and DiscountPrice is optional.
        /// </summary>
        private global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price(global::Dorbeza.BraveTo.State.LicensePricesData data, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (data is null)
            {
                return null;
            }

            global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price returnValue = null;
            if (data?.__typename.Equals("LicensePrices", global::System.StringComparison.Ordinal) == true)
            {
                returnValue = new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_LicensePrices(MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice(data.BasePrice ?? throw new global::System.ArgumentNullException(), snapshot), MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice(data.DiscountPrice, snapshot));
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return returnValue;
        }

        /// <summary>
        /// A base price requires both Amount and Currency. FormattedPrice and TrialDays are passed
        /// through as they are, even when missing. GetValueOrDefault returns the stored values
        /// here, because both were just confirmed present.
        /// </summary>
        private global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice(global::Dorbeza.BraveTo.State.LicensePriceData data, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice returnValue = null;
            if (data.__typename.Equals("LicensePrice", global::System.StringComparison.Ordinal))
            {
                if (!data.Amount.HasValue)
                {
                    throw new global::System.ArgumentNullException();
                }

                if (!data.Currency.HasValue)
                {
                    throw new global::System.ArgumentNullException();
                }

                returnValue = new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice_LicensePrice(data.Amount.GetValueOrDefault(), data.Currency.GetValueOrDefault(), data.FormattedPrice, data.TrialDays);
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return returnValue;
        }

        /// <summary>
        /// A discount price may be null, which maps to null. When present, only Amount is required,
        /// and Currency is not passed to the result. For example, a base price of 20 with a
        /// currency and a discount of 15 yields a result where only the base price carries the
        /// currency.
        /// </summary>
        private global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice(global::Dorbeza.BraveTo.State.LicensePriceData data, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (data is null)
            {
                return null;
            }

            global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice returnValue = null;
            if (data?.__typename.Equals("LicensePrice", global::System.StringComparison.Ordinal) == true)
            {
                if (!data.Amount.HasValue)
                {
                    throw new global::System.ArgumentNullException();
                }

                returnValue = new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice_LicensePrice(data.Amount.GetValueOrDefault(), data.FormattedPrice, data.TrialDays);
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return returnValue;
        }

        /// <summary>
        /// Same checks as the purchase price mapper, but it builds the _1 price type used by
        /// subscription licences. It shares the base and discount mappers with the purchase price
        /// mapper.
        /// </summary>
        private global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_1 MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_1(global::Dorbeza.BraveTo.State.LicensePricesData data, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (data is null)
            {
                return null;
            }

            global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_1 returnValue = null;
            if (data?.__typename.Equals("LicensePrices", global::System.StringComparison.Ordinal) == true)
            {
                returnValue = new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_LicensePrices_1(MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice(data.BasePrice ?? throw new global::System.ArgumentNullException(), snapshot), MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice(data.DiscountPrice, snapshot));
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return returnValue;
        }

        /// <summary>
        /// Application assets are required. A null list throws, an empty list stays empty, and
        /// order is kept.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IProductQuery_Products_Items_AppAssets> MapNonNullableIProductQuery_Products_Items_AppAssetsNonNullableArray(global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.State.ApplicationAssetInfoData> list, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (list is null)
            {
                throw new global::System.ArgumentNullException();
            }

            var items = new global::System.Collections.Generic.List<global::Dorbeza.BraveTo.IProductQuery_Products_Items_AppAssets>();

            foreach (var item in list)
            {
                items.Add(MapNonNullableIProductQuery_Products_Items_AppAssets(item, snapshot));
            }

            return items;
        }

        /// <summary>
        /// Only AssetType is required. PackageFileSize and Version are copied through whether or
        /// not they are set.
        /// </summary>
        private global::Dorbeza.BraveTo.IProductQuery_Products_Items_AppAssets MapNonNullableIProductQuery_Products_Items_AppAssets(global::Dorbeza.BraveTo.State.ApplicationAssetInfoData data, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Dorbeza.BraveTo.IProductQuery_Products_Items_AppAssets returnValue = null;
            if (data.__typename.Equals("ApplicationAssetInfo", global::System.StringComparison.Ordinal))
            {
                if (!data.AssetType.HasValue)
                {
                    throw new global::System.ArgumentNullException();
                }

                returnValue = new global::Dorbeza.BraveTo.ProductQuery_Products_Items_AppAssets_ApplicationAssetInfo(data.AssetType.GetValueOrDefault(), data.PackageFileSize, data.Version);
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return returnValue;
        }

        /// <summary>
        /// Windows properties of an application. Null gives null; otherwise the type name must be
        /// "WinAppProps", and ApplicationId is passed through unchecked.
        /// </summary>
        private global::Dorbeza.BraveTo.IProductQuery_Products_Items_WinProps MapIProductQuery_Products_Items_WinProps(global::Dorbeza.BraveTo.State.WinAppPropsData data, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (data is null)
            {
                return null;
            }

            global::Dorbeza.BraveTo.IProductQuery_Products_Items_WinProps returnValue = null;
            if (data?.__typename.Equals("WinAppProps", global::System.StringComparison.Ordinal) == true)
            {
                returnValue = new global::Dorbeza.BraveTo.ProductQuery_Products_Items_WinProps_WinAppProps(data.ApplicationId);
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return returnValue;
        }

        /// <summary>
        /// Plugin assets are required, with the same null, empty and order behaviour as the
        /// application asset list.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IProductQuery_Products_Items_PluginAssets> MapNonNullableIProductQuery_Products_Items_PluginAssetsNonNullableArray(global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.State.PluginAssetInfoData> list, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (list is null)
            {
                throw new global::System.ArgumentNullException();
            }

            var items = new global::System.Collections.Generic.List<global::Dorbeza.BraveTo.IProductQuery_Products_Items_PluginAssets>();

            foreach (var item in list)
            {
                items.Add(MapNonNullableIProductQuery_Products_Items_PluginAssets(item, snapshot));
            }

            return items;
        }

        /// <summary>
        /// Mirrors the application asset mapper: AssetType is required, while PackageFileSize and
        /// Version pass through.
        /// </summary>
        private global::Dorbeza.BraveTo.IProductQuery_Products_Items_PluginAssets MapNonNullableIProductQuery_Products_Items_PluginAssets(global::Dorbeza.BraveTo.State.PluginAssetInfoData data, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Dorbeza.BraveTo.IProductQuery_Products_Items_PluginAssets returnValue = null;
            if (data.__typename.Equals("PluginAssetInfo", global::System.StringComparison.Ordinal))
            {
                if (!data.AssetType.HasValue)
                {
                    throw new global::System.ArgumentNullException();
                }

                returnValue = new global::Dorbeza.BraveTo.ProductQuery_Products_Items_PluginAssets_PluginAssetInfo(data.AssetType.GetValueOrDefault(), data.PackageFileSize, data.Version);
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return returnValue;
        }

        /// <summary>
        /// Windows properties of a plugin. Null gives null; otherwise the type name must be
        /// "WinEffectProps", and ApplicationId is passed through.
        /// </summary>
        private global::Dorbeza.BraveTo.IProductQuery_Products_Items_WinProps_1 MapIProductQuery_Products_Items_WinProps_1(global::Dorbeza.BraveTo.State.WinEffectPropsData data, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (data is null)
            {
                return null;
            }

            global::Dorbeza.BraveTo.IProductQuery_Products_Items_WinProps_1 returnValue = null;
            if (data?.__typename.Equals("WinEffectProps", global::System.StringComparison.Ordinal) == true)
            {
                returnValue = new global::Dorbeza.BraveTo.ProductQuery_Products_Items_WinProps_WinEffectProps(data.ApplicationId);
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return returnValue;
        }

        /// <summary>
        /// Invalid product references are required as a list, though it may be empty. Each entry is
        /// mapped in order.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IProductQuery_Products_InvalidProductRefs> MapNonNullableIProductQuery_Products_InvalidProductRefsNonNullableArray(global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.State.ProductRefData> list, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (list is null)
            {
                throw new global::System.ArgumentNullException();
            }

            var items = new global::System.Collections.Generic.List<global::Dorbeza.BraveTo.IProductQuery_Products_InvalidProductRefs>();

            foreach (var item in list)
            {
                items.Add(MapNonNullableIProductQuery_Products_InvalidProductRefs(item, snapshot));
            }

            return items;
        }

        /// <summary>
        /// Both ProductId and ProductType are required. ProductId is checked first, so when both
        /// are missing, its ArgumentNullException is the one raised.
        /// </summary>
        private global::Dorbeza.BraveTo.IProductQuery_Products_InvalidProductRefs MapNonNullableIProductQuery_Products_InvalidProductRefs(global::Dorbeza.BraveTo.State.ProductRefData data, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Dorbeza.BraveTo.IProductQuery_Products_InvalidProductRefs returnValue = null;
            if (data.__typename.Equals("ProductRef", global::System.StringComparison.Ordinal))
            {
                var productId = data.ProductId ?? throw new global::System.ArgumentNullException();
                if (!data.ProductType.HasValue)
                {
                    throw new global::System.ArgumentNullException();
                }

                returnValue = new global::Dorbeza.BraveTo.ProductQuery_Products_InvalidProductRefs_ProductRef(productId, data.ProductType.GetValueOrDefault());
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return returnValue;
        }

        /// <summary>
        /// The non-generic interface entry forwards to the typed Create, so it gets the same
        /// snapshot fallback and type check but returns the result as object.
        /// </summary>
        object global::StrawberryShake.IOperationResultDataFactory.Create(global::StrawberryShake.IOperationResultDataInfo dataInfo, global::StrawberryShake.IEntityStoreSnapshot snapshot) => Create(dataInfo, snapshot);
    }

}
