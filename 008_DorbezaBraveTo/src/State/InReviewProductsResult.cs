/*
 * Turns the raw data of an in-review products query into typed result objects, and holds that raw
 * data together with its entity IDs and version. Create accepts only an
 * InReviewProductsResultInfo, falls back to the entity store's current snapshot when none is
 * given, then maps the search result, its item list and each item. Each item is sent by its
 * runtime data class to one of six product result types, each carrying partner, licenses and any
 * type-specific assets or platform properties. A missing required value raises
 * ArgumentNullException. An unrecognised __typename or data class raises NotSupportedException.
 * The snapshot is passed down through every mapper, though none of the mappers shown reads it.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;
using Dorbeza.BraveTo.State;
using StrawberryShake;
using StrawberryShake.Transport.Http;

namespace Dorbeza.BraveTo.State
{
    /// <summary>
    /// Factory that builds the typed InReviewProductsResult from an InReviewProductsResultInfo. The
    /// private mappers form a tree that mirrors the nesting of the data: search result, items, then
    /// partner, licenses, prices, assets and platform properties.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class InReviewProductsResultFactory : global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.BraveTo.InReviewProductsResult>
    {
        /// <summary>
        /// Only used as the source of a fallback snapshot when Create is called without one.
        /// </summary>
        private readonly global::StrawberryShake.IEntityStore _entityStore;

        public InReviewProductsResultFactory(
            global::StrawberryShake.IEntityStore entityStore)
        {
            // Rejecting null here means Create can read CurrentSnapshot without a null check.
            _entityStore = entityStore ?? throw new global::System.ArgumentNullException(nameof(entityStore));
        }

        /// <summary>
        /// Reports the result interface rather than the concrete class that Create returns.
        /// </summary>
        global::System.Type global::StrawberryShake.IOperationResultDataFactory.ResultType => typeof(global::Dorbeza.BraveTo.IInReviewProductsResult);

        /// <summary>
        /// Typed entry point. Its result wraps exactly one mapped search result, and any exception
        /// from a nested mapper propagates out of it unchanged.
        /// </summary>
        public global::Dorbeza.BraveTo.InReviewProductsResult Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo,
            global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            // An explicit snapshot wins; the store is consulted only when the caller passes null.
            snapshot = snapshot ?? _entityStore.CurrentSnapshot;
            // A null dataInfo matches no type pattern, so it also ends in the default branch and
            // the ArgumentException.
            switch (dataInfo)
            {
                // The only accepted info type. Any other IOperationResultDataInfo implementation
                // is rejected rather than converted.
                case global::Dorbeza.BraveTo.State.InReviewProductsResultInfo typedDataInfo:
                    return new global::Dorbeza.BraveTo.InReviewProductsResult(MapNonNullableIInReviewProducts_Customer_inReviewProducts_search(typedDataInfo.Customer_inReviewProducts_search, snapshot));
                default:
                    throw new global::System.ArgumentException("InReviewProductsResultInfo expected.");
            }
        }

        /// <summary>
        /// Maps the top-level search object. The __typename must equal "ProductsSearchResult"
        /// exactly, since the comparison is an ordinal string match. Items is required: a null list
        /// throws before any item is mapped.
        /// </summary>
        private global::Dorbeza.BraveTo.IInReviewProducts_Customer_inReviewProducts_search MapNonNullableIInReviewProducts_Customer_inReviewProducts_search(global::Dorbeza.BraveTo.State.ProductsSearchResultData data, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Dorbeza.BraveTo.IInReviewProducts_Customer_inReviewProducts_search entity = default!;
            switch (data.__typename)
            {
                case "ProductsSearchResult":
                    {
                        entity = new global::Dorbeza.BraveTo.InReviewProducts_Customer_inReviewProducts_search_ProductsSearchResult(MapNonNullableIInReviewProducts_Customer_inReviewProducts_search_ItemsNonNullableArray(data.Items ?? throw new global::System.ArgumentNullException(), snapshot));
                        break;
                    }
                default:
                    throw new global::System.NotSupportedException();
            }
            return entity;
        }

        /// <summary>
        /// Builds a new list holding one mapped element per input element, in the same order; an
        /// empty input gives an empty list. Unlike the license list mapper, a null list here throws
        /// rather than returning null.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IInReviewProducts_Customer_inReviewProducts_search_Items> MapNonNullableIInReviewProducts_Customer_inReviewProducts_search_ItemsNonNullableArray(global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.State.IProductData> list, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (list is null)
            {
                throw new global::System.ArgumentNullException();
            }
            var items = new global::System.Collections.Generic.List<global::Dorbeza.BraveTo.IInReviewProducts_Customer_inReviewProducts_search_Items>();
            foreach (var item in list)
            {
                // Any single item that fails mapping aborts the whole list; no partial list is
                // returned.
                items.Add(MapNonNullableIInReviewProducts_Customer_inReviewProducts_search_Items(item, snapshot));
            }
            return items;
        }

        /// <summary>
        /// Chooses the result class by the runtime type of the item data, not by __typename. Every
        /// branch first checks ProductType and ProductVersionType, then evaluates the constructor
        /// arguments left to right. For example, a null Title throws only after the partner and
        /// licenses have already been mapped.
        /// </summary>
        private global::Dorbeza.BraveTo.IInReviewProducts_Customer_inReviewProducts_search_Items MapNonNullableIInReviewProducts_Customer_inReviewProducts_search_Items(global::Dorbeza.BraveTo.State.IProductData data, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            // Assigned in every non-throwing branch, so the default! value is never returned.
            global::Dorbeza.BraveTo.IInReviewProducts_Customer_inReviewProducts_search_Items entity = default!;
            switch (data)
            {
                // Application items take the seven shared fields plus a required app-asset list
                // and optional Windows application properties.
                case global::Dorbeza.BraveTo.State.ProductApplicationData localdata:
                    {
                        if (localdata.ProductType is null)
                        {
                            throw new global::System.ArgumentNullException();
                        }
                        if (localdata.ProductVersionType is null)
                        {
                            throw new global::System.ArgumentNullException();
                        }
                        // ProductType.Value and ProductVersionType.Value are safe to read because
                        // the two checks above threw on null.
                        entity = new global::Dorbeza.BraveTo.InReviewProducts_Customer_inReviewProducts_search_Items_ProductApplication(localdata.Id ?? throw new global::System.ArgumentNullException(), localdata.ProductType.Value, MapNonNullableIProductQuery_Products_Items_Partner(localdata.Partner, snapshot), MapIProductQuery_Products_Items_LicensesNonNullableArray(localdata.Licenses, snapshot), localdata.ProductVersionType.Value, localdata.IconImageUrl ?? throw new global::System.ArgumentNullException(), localdata.Title ?? throw new global::System.ArgumentNullException(), MapNonNullableIProductQuery_Products_Items_AppAssetsNonNullableArray(localdata.AppAssets, snapshot), MapIProductQuery_Products_Items_WinProps(localdata.WinProps, snapshot));
                        break;
                    }
                // Element packs add a required LatestVersion to the shared fields and have no
                // asset list.
                case global::Dorbeza.BraveTo.State.ProductElementPackData localdata:
                    {
                        if (localdata.ProductType is null)
                        {
                            throw new global::System.ArgumentNullException();
                        }
                        if (localdata.ProductVersionType is null)
                        {
                            throw new global::System.ArgumentNullException();
                        }
                        entity = new global::Dorbeza.BraveTo.InReviewProducts_Customer_inReviewProducts_search_Items_ProductElementPack(localdata.Id ?? throw new global::System.ArgumentNullException(), localdata.ProductType.Value, MapNonNullableIProductQuery_Products_Items_Partner(localdata.Partner, snapshot), MapIProductQuery_Products_Items_LicensesNonNullableArray(localdata.Licenses, snapshot), localdata.ProductVersionType.Value, localdata.IconImageUrl ?? throw new global::System.ArgumentNullException(), localdata.Title ?? throw new global::System.ArgumentNullException(), localdata.LatestVersion ?? throw new global::System.ArgumentNullException());
                        break;
                    }
                // Libraries add a required LatestVersion and pass DownloadSize through without any
                // check.
                case global::Dorbeza.BraveTo.State.ProductLibraryData localdata:
                    {
                        if (localdata.ProductType is null)
                        {
                            throw new global::System.ArgumentNullException();
                        }
                        if (localdata.ProductVersionType is null)
                        {
                            throw new global::System.ArgumentNullException();
                        }
                        entity = new global::Dorbeza.BraveTo.InReviewProducts_Customer_inReviewProducts_search_Items_ProductLibrary(localdata.Id ?? throw new global::System.ArgumentNullException(), localdata.ProductType.Value, MapNonNullableIProductQuery_Products_Items_Partner(localdata.Partner, snapshot), MapIProductQuery_Products_Items_LicensesNonNullableArray(localdata.Licenses, snapshot), localdata.ProductVersionType.Value, localdata.IconImageUrl ?? throw new global::System.ArgumentNullException(), localdata.Title ?? throw new global::System.ArgumentNullException(), localdata.LatestVersion ?? throw new global::System.ArgumentNullException(), localdata.DownloadSize);
                        break;
                    }
                // Plugins add a required plugin-asset list. Their platform properties come from
                // WinEffectPropsData and go through the _1 mapper, not the application one.
                case global::Dorbeza.BraveTo.State.ProductPluginData localdata:
                    {
                        if (localdata.ProductType is null)
                        {
                            throw new global::System.ArgumentNullException();
                        }
                        if (localdata.ProductVersionType is null)
                        {
                            throw new global::System.ArgumentNullException();
                        }
                        entity = new global::Dorbeza.BraveTo.InReviewProducts_Customer_inReviewProducts_search_Items_ProductPlugin(localdata.Id ?? throw new global::System.ArgumentNullException(), localdata.ProductType.Value, MapNonNullableIProductQuery_Products_Items_Partner(localdata.Partner, snapshot), MapIProductQuery_Products_Items_LicensesNonNullableArray(localdata.Licenses, snapshot), localdata.ProductVersionType.Value, localdata.IconImageUrl ?? throw new global::System.ArgumentNullException(), localdata.Title ?? throw new global::System.ArgumentNullException(), MapNonNullableIProductQuery_Products_Items_PluginAssetsNonNullableArray(localdata.PluginAssets, snapshot), MapIProductQuery_Products_Items_WinProps_1(localdata.WinProps, snapshot));
                        break;
                    }
                // Projects carry only the shared fields: Id, product type, partner, licenses,
                // version type, icon URL and title.
                case global::Dorbeza.BraveTo.State.ProductProjectData localdata:
                    {
                        if (localdata.ProductType is null)
                        {
                            throw new global::System.ArgumentNullException();
                        }
                        if (localdata.ProductVersionType is null)
                        {
                            throw new global::System.ArgumentNullException();
                        }
                        entity = new global::Dorbeza.BraveTo.InReviewProducts_Customer_inReviewProducts_search_Items_ProductProject(localdata.Id ?? throw new global::System.ArgumentNullException(), localdata.ProductType.Value, MapNonNullableIProductQuery_Products_Items_Partner(localdata.Partner, snapshot), MapIProductQuery_Products_Items_LicensesNonNullableArray(localdata.Licenses, snapshot), localdata.ProductVersionType.Value, localdata.IconImageUrl ?? throw new global::System.ArgumentNullException(), localdata.Title ?? throw new global::System.ArgumentNullException());
                        break;
                    }
                // Tutorials carry the same shared fields as projects and nothing more.
                case global::Dorbeza.BraveTo.State.ProductTutorialData localdata:
                    {
                        if (localdata.ProductType is null)
                        {
                            throw new global::System.ArgumentNullException();
                        }
                        if (localdata.ProductVersionType is null)
                        {
                            throw new global::System.ArgumentNullException();
                        }
                        entity = new global::Dorbeza.BraveTo.InReviewProducts_Customer_inReviewProducts_search_Items_ProductTutorial(localdata.Id ?? throw new global::System.ArgumentNullException(), localdata.ProductType.Value, MapNonNullableIProductQuery_Products_Items_Partner(localdata.Partner, snapshot), MapIProductQuery_Products_Items_LicensesNonNullableArray(localdata.Licenses, snapshot), localdata.ProductVersionType.Value, localdata.IconImageUrl ?? throw new global::System.ArgumentNullException(), localdata.Title ?? throw new global::System.ArgumentNullException());
                        break;
                    }
                // Reached by any other IProductData implementation and by a null element in the
                // item list.
                default:
                    throw new System.NotSupportedException();
            }
            return entity;
        }

        /// <summary>
        /// Partner data is mapped only when its __typename is "PartnerInfo". Name is its single
        /// field and is required.
        /// </summary>
        private global::Dorbeza.BraveTo.IProductQuery_Products_Items_Partner MapNonNullableIProductQuery_Products_Items_Partner(global::Dorbeza.BraveTo.State.PartnerInfoData data, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Dorbeza.BraveTo.IProductQuery_Products_Items_Partner entity = default!;
            switch (data.__typename)
            {
                case "PartnerInfo":
                    {
                        // The result keeps only the name; no other partner data is copied.
                        entity = new global::Dorbeza.BraveTo.ProductQuery_Products_Items_Partner_PartnerInfo(data.Name ?? throw new global::System.ArgumentNullException());
                        break;
                    }
                default:
                    throw new global::System.NotSupportedException();
            }
            return entity;
        }

        /// <summary>
        /// Licenses are optional as a whole: a null list yields null, while an empty list yields an
        /// empty list. Each element inside a present list is still required and goes through the
        /// license dispatcher.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IProductQuery_Products_Items_Licenses>? MapIProductQuery_Products_Items_LicensesNonNullableArray(global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.State.IProductLicenseData>? list, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (list is null)
            {
                return default;
            }
            var items = new global::System.Collections.Generic.List<global::Dorbeza.BraveTo.IProductQuery_Products_Items_Licenses>();
            foreach (var item in list)
            {
                items.Add(MapNonNullableIProductQuery_Products_Items_Licenses(item, snapshot));
            }
            return items;
        }

        /// <summary>
        /// Chooses between purchase and subscription licenses by the runtime data class. Both kinds
        /// require an Id. Only subscriptions also require BillingCycle, which is checked before the
        /// constructor runs.
        /// </summary>
        private global::Dorbeza.BraveTo.IProductQuery_Products_Items_Licenses MapNonNullableIProductQuery_Products_Items_Licenses(global::Dorbeza.BraveTo.State.IProductLicenseData data, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Dorbeza.BraveTo.IProductQuery_Products_Items_Licenses entity = default!;
            switch (data)
            {
                case global::Dorbeza.BraveTo.State.ProductPurchaseLicenseData localdata:
                    {
                        // Purchase licenses use the plain Price mapper; their price may be null.
                        entity = new global::Dorbeza.BraveTo.ProductQuery_Products_Items_Licenses_ProductPurchaseLicense(localdata.Id ?? throw new global::System.ArgumentNullException(), MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price(localdata.Price, snapshot));
                        break;
                    }
                case global::Dorbeza.BraveTo.State.ProductSubscriptionLicenseData localdata:
                    {
                        if (localdata.BillingCycle is null)
                        {
                            throw new global::System.ArgumentNullException();
                        }
                        // Subscription licenses use the Price_1 mapper. It builds the same base
                        // and discount price objects but wraps them in a different result class.
                        entity = new global::Dorbeza.BraveTo.ProductQuery_Products_Items_Licenses_ProductSubscriptionLicense(localdata.Id ?? throw new global::System.ArgumentNullException(), localdata.BillingCycle.Value, MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_1(localdata.Price, snapshot));
                        break;
                    }
                default:
                    // Any other license data class, or a null element in the license list, ends
                    // here.
                    throw new System.NotSupportedException();
            }
            return entity;
        }

        /// <summary>
        /// The price block is optional, so null data maps to null. A present block needs __typename
        /// "LicensePrices" and a non-null BasePrice, while DiscountPrice may be absent.
        /// </summary>
        private global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price? MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price(global::Dorbeza.BraveTo.State.LicensePricesData? data, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (data is null)
            {
                return default;
            }
            global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price entity = default!;
            switch (data?.__typename)
            {
                case "LicensePrices":
                    {
                        // BasePrice is checked before DiscountPrice is mapped, so a missing base
                        // price throws even when a discount exists.
                        entity = new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_LicensePrices(MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice(data.BasePrice ?? throw new global::System.ArgumentNullException(), snapshot), MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice(data.DiscountPrice, snapshot));
                        break;
                    }
                default:
                    throw new System.NotSupportedException();
            }
            return entity;
        }

        /// <summary>
        /// Base prices require both Amount and Currency. FormattedPrice and TrialDays are passed
        /// through as they are, null included.
        /// </summary>
        private global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice(global::Dorbeza.BraveTo.State.LicensePriceData data, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice entity = default!;
            switch (data.__typename)
            {
                case "LicensePrice":
                    {
                        if (data.Amount is null)
                        {
                            throw new global::System.ArgumentNullException();
                        }
                        if (data.Currency is null)
                        {
                            throw new global::System.ArgumentNullException();
                        }
                        // Amount and Currency are unwrapped with .Value only after the null checks
                        // above.
                        entity = new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice_LicensePrice(data.Amount.Value, data.Currency.Value, data.FormattedPrice, data.TrialDays);
                        break;
                    }
                default:
                    throw new System.NotSupportedException();
            }
            return entity;
        }

        /// <summary>
        /// The discount is optional and maps to null when absent. Only Amount is required, and the
        /// discount result is built without a currency value.
        /// </summary>
        private global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice? MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice(global::Dorbeza.BraveTo.State.LicensePriceData? data, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (data is null)
            {
                return default;
            }
            global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice entity = default!;
            switch (data?.__typename)
            {
                case "LicensePrice":
                    {
                        if (data.Amount is null)
                        {
                            throw new global::System.ArgumentNullException();
                        }
                        // FormattedPrice and TrialDays are copied unchanged, as for the base
                        // price.
                        entity = new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice_LicensePrice(data.Amount.Value, data.FormattedPrice, data.TrialDays);
                        break;
                    }
                default:
                    throw new System.NotSupportedException();
            }
            return entity;
        }

        /// <summary>
        /// Price mapper used only by subscription licenses. It has the same rules as the purchase
        /// price mapper: optional block, required BasePrice, optional DiscountPrice.
        /// </summary>
        private global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_1? MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_1(global::Dorbeza.BraveTo.State.LicensePricesData? data, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (data is null)
            {
                return default;
            }
            global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_1 entity = default!;
            switch (data?.__typename)
            {
                case "LicensePrices":
                    {
                        // Reuses the shared base and discount mappers, so both license kinds
                        // validate prices in the same way.
                        entity = new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_LicensePrices_1(MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice(data.BasePrice ?? throw new global::System.ArgumentNullException(), snapshot), MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice(data.DiscountPrice, snapshot));
                        break;
                    }
                default:
                    throw new System.NotSupportedException();
            }
            return entity;
        }

        /// <summary>
        /// Application assets are a required list: null throws, while an empty list maps to an
        /// empty list, keeping the input order.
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
        /// Each application asset must have __typename "ApplicationAssetInfo" and a non-null
        /// AssetType. PackageFileSize and Version are passed through without checks.
        /// </summary>
        private global::Dorbeza.BraveTo.IProductQuery_Products_Items_AppAssets MapNonNullableIProductQuery_Products_Items_AppAssets(global::Dorbeza.BraveTo.State.ApplicationAssetInfoData data, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Dorbeza.BraveTo.IProductQuery_Products_Items_AppAssets entity = default!;
            switch (data.__typename)
            {
                case "ApplicationAssetInfo":
                    {
                        if (data.AssetType is null)
                        {
                            throw new global::System.ArgumentNullException();
                        }
                        entity = new global::Dorbeza.BraveTo.ProductQuery_Products_Items_AppAssets_ApplicationAssetInfo(data.AssetType.Value, data.PackageFileSize, data.Version);
                        break;
                    }
                default:
                    throw new System.NotSupportedException();
            }
            return entity;
        }

        /// <summary>
        /// Windows application properties are optional: null maps to null. A present value needs
        /// __typename "WinAppProps", and its ApplicationId is copied as is.
        /// </summary>
        private global::Dorbeza.BraveTo.IProductQuery_Products_Items_WinProps? MapIProductQuery_Products_Items_WinProps(global::Dorbeza.BraveTo.State.WinAppPropsData? data, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (data is null)
            {
                return default;
            }
            global::Dorbeza.BraveTo.IProductQuery_Products_Items_WinProps entity = default!;
            switch (data?.__typename)
            {
                case "WinAppProps":
                    {
                        entity = new global::Dorbeza.BraveTo.ProductQuery_Products_Items_WinProps_WinAppProps(data.ApplicationId);
                        break;
                    }
                default:
                    throw new System.NotSupportedException();
            }
            return entity;
        }

        /// <summary>
        /// Plugin assets follow the same rules as application assets: a required list, and elements
        /// mapped one for one in order.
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
        /// Each plugin asset must have __typename "PluginAssetInfo" and a non-null AssetType.
        /// PackageFileSize and Version are copied unchecked.
        /// </summary>
        private global::Dorbeza.BraveTo.IProductQuery_Products_Items_PluginAssets MapNonNullableIProductQuery_Products_Items_PluginAssets(global::Dorbeza.BraveTo.State.PluginAssetInfoData data, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Dorbeza.BraveTo.IProductQuery_Products_Items_PluginAssets entity = default!;
            switch (data.__typename)
            {
                case "PluginAssetInfo":
                    {
                        if (data.AssetType is null)
                        {
                            throw new global::System.ArgumentNullException();
                        }
                        entity = new global::Dorbeza.BraveTo.ProductQuery_Products_Items_PluginAssets_PluginAssetInfo(data.AssetType.Value, data.PackageFileSize, data.Version);
                        break;
                    }
                default:
                    throw new System.NotSupportedException();
            }
            return entity;
        }

        /// <summary>
        /// Optional platform properties for plugins, taken from WinEffectPropsData. Null maps to
        /// null, and a present value must have __typename "WinEffectProps".
        /// </summary>
        private global::Dorbeza.BraveTo.IProductQuery_Products_Items_WinProps_1? MapIProductQuery_Products_Items_WinProps_1(global::Dorbeza.BraveTo.State.WinEffectPropsData? data, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (data is null)
            {
                return default;
            }
            global::Dorbeza.BraveTo.IProductQuery_Products_Items_WinProps_1 entity = default!;
            switch (data?.__typename)
            {
                case "WinEffectProps":
                    {
                        // Only ApplicationId is carried over, as with the application properties.
                        entity = new global::Dorbeza.BraveTo.ProductQuery_Products_Items_WinProps_WinEffectProps(data.ApplicationId);
                        break;
                    }
                default:
                    throw new System.NotSupportedException();
            }
            return entity;
        }

        /// <summary>
        /// Non-generic interface entry that forwards to the typed Create. Callers that only hold
        /// the interface get the same checks and the same fallback snapshot, with the result
        /// returned as object.
        /// </summary>
        object global::StrawberryShake.IOperationResultDataFactory.Create(global::StrawberryShake.IOperationResultDataInfo dataInfo, global::StrawberryShake.IEntityStoreSnapshot? snapshot) =>
            Create(dataInfo, snapshot);
    }

    /// <summary>
    /// Immutable carrier of the raw search data, the IDs of the entities the result refers to, and
    /// a version number. It is the only input the factory's Create accepts.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class InReviewProductsResultInfo
        : global::StrawberryShake.IOperationResultDataInfo
    {
        /// <summary>
        /// Required: the constructor rejects null. The collection is stored by reference and handed
        /// on unchanged by WithVersion.
        /// </summary>
        private readonly global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> _entityIds;
        /// <summary>
        /// Set once in the constructor; a different version requires a new instance made through
        /// WithVersion.
        /// </summary>
        private readonly ulong _version;

        /// <summary>
        /// The search data is stored without a null check, unlike entityIds. A null search result
        /// therefore surfaces only later, when the factory reads its __typename.
        /// </summary>
        public InReviewProductsResultInfo(
            global::Dorbeza.BraveTo.State.ProductsSearchResultData customer_InReviewProducts_Search, global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> entityIds, ulong version)
        {
            Customer_inReviewProducts_search = customer_InReviewProducts_Search;
            _entityIds = entityIds ?? throw new global::System.ArgumentNullException(nameof(entityIds));
            _version = version;
        }

        /// <summary>
        /// The raw search result that the factory's Create maps. It is read-only after
        /// construction.
        /// </summary>
        public global::Dorbeza.BraveTo.State.ProductsSearchResultData Customer_inReviewProducts_search { get; }

        public global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> EntityIds
        {
            get
            {
                return _entityIds;
            }
        }

        public ulong Version
        {
            get
            {
                return _version;
            }
        }

        /// <summary>
        /// Returns a new info object with the same search data and entity ID collection, differing
        /// only in version. For example, an info at version 3 given WithVersion(4) yields a second
        /// instance at version 4, while the original still reports 3.
        /// </summary>
        public global::StrawberryShake.IOperationResultDataInfo WithVersion(ulong version)
        {
            return new global::Dorbeza.BraveTo.State.InReviewProductsResultInfo(Customer_inReviewProducts_search, _entityIds, version);
        }
    }
}
