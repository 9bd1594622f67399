using System;
using System.Buffers;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Text.Json;
using Microsoft.Extensions.DependencyInjection;
using StrawberryShake;
using StrawberryShake.Serialization;
using StrawberryShake.Transport.Http;
#pragma warning disable CS8620

namespace Dorbeza.BraveTo.State
{
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class AppsPageResultFactory : global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.BraveTo.AppsPageResult>
    {
        private readonly global::StrawberryShake.IEntityStore _entityStore;

        public AppsPageResultFactory(global::StrawberryShake.IEntityStore entityStore)
        {
            _entityStore = entityStore ?? throw new global::System.ArgumentNullException(nameof(entityStore));
        }

        global::System.Type global::StrawberryShake.IOperationResultDataFactory.ResultType { get; } =
            typeof(global::Dorbeza.BraveTo.IAppsPageResult);

        public global::Dorbeza.BraveTo.AppsPageResult Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo,
            global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            snapshot ??= _entityStore.CurrentSnapshot;

            if (dataInfo is not global::Dorbeza.BraveTo.State.AppsPageResultInfo)
            {
                throw new global::System.ArgumentException("AppsPageResultInfo expected.");
            }

            global::Dorbeza.BraveTo.State.AppsPageResultInfo resultInfo =
                (global::Dorbeza.BraveTo.State.AppsPageResultInfo)dataInfo;

            return new global::Dorbeza.BraveTo.AppsPageResult(
                MapNonNullableIAppsPage_Product_pages_configuration(
                    resultInfo.Product_pages_configuration,
                    snapshot)
            );
        }

        private global::Dorbeza.BraveTo.IAppsPage_Product_pages_configuration
            MapNonNullableIAppsPage_Product_pages_configuration(
                global::Dorbeza.BraveTo.State.ProductPagesConfigurationData data,
                global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Dorbeza.BraveTo.IAppsPage_Product_pages_configuration? entityInUnion = null;

            if (data.__typename.Equals("ProductPagesConfiguration", global::System.StringComparison.Ordinal))
            {
                entityInUnion =
                    new global::Dorbeza.BraveTo.AppsPage_Product_pages_configuration_ProductPagesConfiguration(
                        MapNonNullableIAppsPage_Product_pages_configuration_AppsPageSectionsNonNullableArray(
                            data.AppsPageSections ?? throw new global::System.ArgumentNullException(),
                            snapshot));
            }

            return entityInUnion ?? throw new global::System.NotSupportedException();
        }

        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IAppsPage_Product_pages_configuration_AppsPageSections>
            MapNonNullableIAppsPage_Product_pages_configuration_AppsPageSectionsNonNullableArray(
                global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.State.IProductPageSectionData> list,
                global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (list is null)
            {
                throw new global::System.ArgumentNullException();
            }

            var roles = new global::System.Collections.Generic.List<global::Dorbeza.BraveTo.IAppsPage_Product_pages_configuration_AppsPageSections>();

            foreach (global::Dorbeza.BraveTo.State.IProductPageSectionData role in list)
            {
                roles.Add(
                    MapNonNullableIAppsPage_Product_pages_configuration_AppsPageSections(
                        role,
                        snapshot));
            }

            return roles;
        }

        private global::Dorbeza.BraveTo.IAppsPage_Product_pages_configuration_AppsPageSections
            MapNonNullableIAppsPage_Product_pages_configuration_AppsPageSections(
                global::Dorbeza.BraveTo.State.IProductPageSectionData data,
                global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Dorbeza.BraveTo.IAppsPage_Product_pages_configuration_AppsPageSections? entityInUnion = null;

            if (data is global::Dorbeza.BraveTo.State.ProductPageSectionDynamicData v1p2)
            {
                if (!v1p2.DynamicCardStyle.HasValue)
                {
                    throw new global::System.ArgumentNullException();
                }

                if (!v1p2.Ordering.HasValue)
                {
                    throw new global::System.ArgumentNullException();
                }

                if (!v1p2.PriceFilter.HasValue)
                {
                    throw new global::System.ArgumentNullException();
                }

                entityInUnion =
                    new global::Dorbeza.BraveTo.AppsPage_Product_pages_configuration_AppsPageSections_ProductPageSectionDynamic(
                        v1p2.Title ?? throw new global::System.ArgumentNullException(),
                        v1p2.DynamicCardStyle.Value,
                        MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCardsNonNullableArray(
                            v1p2.ProductCards,
                            snapshot),
                        v1p2.IsShuffled,
                        v1p2.Ordering.Value,
                        v1p2.PartnerId,
                        v1p2.PriceFilter.Value,
                        v1p2.ProductType);
            }

            if (data is global::Dorbeza.BraveTo.State.ProductPageSectionRegularData v1p3)
            {
                if (!v1p3.CardStyle.HasValue)
                {
                    throw new global::System.ArgumentNullException();
                }

                entityInUnion =
                    new global::Dorbeza.BraveTo.AppsPage_Product_pages_configuration_AppsPageSections_ProductPageSectionRegular(
                        v1p3.Title ?? throw new global::System.ArgumentNullException(),
                        v1p3.CardStyle.Value,
                        MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_1NonNullableArray(
                            v1p3.ProductCards,
                            snapshot),
                        v1p3.IsShuffled);
            }

            return entityInUnion ?? throw new global::System.NotSupportedException();
        }

        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards>
            MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCardsNonNullableArray(
                global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.State.IProductCardData> list,
                global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (list is null)
            {
                throw new global::System.ArgumentNullException();
            }

            var roles = new global::System.Collections.Generic.List<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards>();

            foreach (global::Dorbeza.BraveTo.State.IProductCardData role in list)
            {
                roles.Add(
                    MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards(
                        role,
                        snapshot));
            }

            return roles;
        }

        private global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards
            MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards(
                global::Dorbeza.BraveTo.State.IProductCardData data,
                global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards? entityInUnion = null;

            if (data is global::Dorbeza.BraveTo.State.ProductCardCompactData v1p2)
            {
                entityInUnion =
                    new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_ProductCardCompact(
                        v1p2.CoverImageUrl ?? throw new global::System.ArgumentNullException(),
                        v1p2.IconImageUrl ?? throw new global::System.ArgumentNullException(),
                        v1p2.Title ?? throw new global::System.ArgumentNullException(),
                        MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product(
                            v1p2.Product,
                            snapshot));
            }

            if (data is global::Dorbeza.BraveTo.State.ProductCardElementPackData v1p3)
            {
                entityInUnion =
                    new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_ProductCardElementPack(
                        v1p3.CoverImageUrl ?? throw new global::System.ArgumentNullException(),
                        v1p3.IconImageUrl ?? throw new global::System.ArgumentNullException(),
                        v1p3.Title ?? throw new global::System.ArgumentNullException(),
                        MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product(
                            v1p3.Product,
                            snapshot),
                        MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_ElementPackProps(
                            v1p3.ElementPackProps,
                            snapshot));
            }

            if (data is global::Dorbeza.BraveTo.State.ProductCardHeroData v1p4)
            {
                entityInUnion =
                    new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_ProductCardHero(
                        v1p4.CoverImageUrl ?? throw new global::System.ArgumentNullException(),
                        v1p4.IconImageUrl ?? throw new global::System.ArgumentNullException(),
                        v1p4.Title ?? throw new global::System.ArgumentNullException(),
                        MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product(
                            v1p4.Product,
                            snapshot),
                        MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_HeroProps(
                            v1p4.HeroProps,
                            snapshot));
            }

            if (data is global::Dorbeza.BraveTo.State.ProductCardLargeData v1p5)
            {
                entityInUnion =
                    new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_ProductCardLarge(
                        v1p5.CoverImageUrl ?? throw new global::System.ArgumentNullException(),
                        v1p5.IconImageUrl ?? throw new global::System.ArgumentNullException(),
                        v1p5.Title ?? throw new global::System.ArgumentNullException(),
                        MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product(
                            v1p5.Product,
                            snapshot));
            }

            if (data is global::Dorbeza.BraveTo.State.ProductCardRegularData v1p6)
            {
                entityInUnion =
                    new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_ProductCardRegular(
                        v1p6.CoverImageUrl ?? throw new global::System.ArgumentNullException(),
                        v1p6.IconImageUrl ?? throw new global::System.ArgumentNullException(),
                        v1p6.Title ?? throw new global::System.ArgumentNullException(),
                        MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product(
                            v1p6.Product,
                            snapshot));
            }

            return entityInUnion ?? throw new global::System.NotSupportedException();
        }

        private global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product
            MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product(
                global::Dorbeza.BraveTo.State.IProductData data,
                global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product? entityInUnion = null;

            if (data is global::Dorbeza.BraveTo.State.ProductApplicationData v1p4)
            {
                if (!v1p4.ProductType.HasValue)
                {
                    throw new global::System.ArgumentNullException();
                }

                entityInUnion =
                    new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_ProductApplication(
                        v1p4.Id ?? throw new global::System.ArgumentNullException(),
                        v1p4.ProductType.Value,
                        MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner(
                            v1p4.Partner,
                            snapshot),
                        v1p4.Subtitle,
                        MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_LicensesNonNullableArray(
                            v1p4.Licenses,
                            snapshot),
                        MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_AppAssetsNonNullableArray(
                            v1p4.AppAssets,
                            snapshot),
                        MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps(
                            v1p4.WinProps,
                            snapshot));
            }

            if (data is global::Dorbeza.BraveTo.State.ProductElementPackData v1p5)
            {
                if (!v1p5.ProductType.HasValue)
                {
                    throw new global::System.ArgumentNullException();
                }

                entityInUnion =
                    new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_ProductElementPack(
                        v1p5.Id ?? throw new global::System.ArgumentNullException(),
                        v1p5.ProductType.Value,
                        MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner(
                            v1p5.Partner,
                            snapshot),
                        v1p5.Subtitle,
                        MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_LicensesNonNullableArray(
                            v1p5.Licenses,
                            snapshot),
                        MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_PreviewsNonNullableArray(
                            v1p5.Previews,
                            snapshot),
                        v1p5.LatestVersion ?? throw new global::System.ArgumentNullException());
            }

            if (data is global::Dorbeza.BraveTo.State.ProductLibraryData v1p6)
            {
                if (!v1p6.ProductType.HasValue)
                {
                    throw new global::System.ArgumentNullException();
                }

                entityInUnion =
                    new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_ProductLibrary(
                        v1p6.Id ?? throw new global::System.ArgumentNullException(),
                        v1p6.ProductType.Value,
                        MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner(
                            v1p6.Partner,
                            snapshot),
                        v1p6.Subtitle,
                        MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_LicensesNonNullableArray(
                            v1p6.Licenses,
                            snapshot),
                        v1p6.LatestVersion ?? throw new global::System.ArgumentNullException(),
                        v1p6.DownloadSize);
            }

            if (data is global::Dorbeza.BraveTo.State.ProductPluginData v1p7)
            {
                if (!v1p7.ProductType.HasValue)
                {
                    throw new global::System.ArgumentNullException();
                }

                entityInUnion =
                    new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_ProductPlugin(
                        v1p7.Id ?? throw new global::System.ArgumentNullException(),
                        v1p7.ProductType.Value,
                        MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner(
                            v1p7.Partner,
                            snapshot),
                        v1p7.Subtitle,
                        MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_LicensesNonNullableArray(
                            v1p7.Licenses,
                            snapshot),
                        MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_PluginAssetsNonNullableArray(
                            v1p7.PluginAssets,
                            snapshot),
                        MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps_1(
                            v1p7.WinProps,
                            snapshot));
            }

            if (data is global::Dorbeza.BraveTo.State.ProductProjectData v1p8)
            {
                if (!v1p8.ProductType.HasValue)
                {
                    throw new global::System.ArgumentNullException();
                }

                entityInUnion =
                    new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_ProductProject(
                        v1p8.Id ?? throw new global::System.ArgumentNullException(),
                        v1p8.ProductType.Value,
                        MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner(
                            v1p8.Partner,
                            snapshot),
                        v1p8.Subtitle,
                        MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_LicensesNonNullableArray(
                            v1p8.Licenses,
                            snapshot));
            }

            if (data is global::Dorbeza.BraveTo.State.ProductTutorialData v1p9)
            {
                if (!v1p9.ProductType.HasValue)
                {
                    throw new global::System.ArgumentNullException();
                }

                entityInUnion =
                    new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_ProductTutorial(
                        v1p9.Id ?? throw new global::System.ArgumentNullException(),
                        v1p9.ProductType.Value,
                        MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner(
                            v1p9.Partner,
                            snapshot),
                        v1p9.Subtitle,
                        MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_LicensesNonNullableArray(
                            v1p9.Licenses,
                            snapshot));
            }

            return entityInUnion ?? throw new global::System.NotSupportedException();
        }

        private global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner
            MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner(
                global::Dorbeza.BraveTo.State.PartnerInfoData data,
                global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner? entityInUnion = null;

            if (data.__typename.Equals("PartnerInfo", global::System.StringComparison.Ordinal))
            {
                entityInUnion =
                    new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner_PartnerInfo(
                        data.Name ?? throw new global::System.ArgumentNullException());
            }

            return entityInUnion ?? throw new global::System.NotSupportedException();
        }

        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses>?
            MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_LicensesNonNullableArray(
                global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.State.IProductLicenseData>? list,
                global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (list is null)
            {
                return null;
            }

            var roles = new global::System.Collections.Generic.List<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses>();

            foreach (global::Dorbeza.BraveTo.State.IProductLicenseData role in list)
            {
                roles.Add(
                    MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses(
                        role,
                        snapshot));
            }

            return roles;
        }

        private global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses
            MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses(
                global::Dorbeza.BraveTo.State.IProductLicenseData data,
                global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses? entityInUnion = null;

            if (data is global::Dorbeza.BraveTo.State.ProductPurchaseLicenseData v1p2)
            {
                entityInUnion =
                    new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_ProductPurchaseLicense(
                        v1p2.Id ?? throw new global::System.ArgumentNullException(),
                        MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price(
                            v1p2.Price,
                            snapshot));
            }

            if (data is global::Dorbeza.BraveTo.State.ProductSubscriptionLicenseData v1p3)
            {
                if (!v1p3.BillingCycle.HasValue)
                {
                    throw new global::System.ArgumentNullException();
                }

                entityInUnion =
                    new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_ProductSubscriptionLicense(
                        v1p3.Id ?? throw new global::System.ArgumentNullException(),
                        v1p3.BillingCycle.Value,
                        MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_1(
                            v1p3.Price,
                            snapshot));
            }

            return entityInUnion ?? throw new global::System.NotSupportedException();
        }

        private global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price?
            MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price(
                global::Dorbeza.BraveTo.State.LicensePricesData? data,
                global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (data is null)
            {
                return null;
            }

            global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price? entityInUnion = null;

            if (data?.__typename.Equals("LicensePrices", global::System.StringComparison.Ordinal) == true)
            {
                entityInUnion =
                    new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_LicensePrices(
                        MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice(
                            data.BasePrice ?? throw new global::System.ArgumentNullException(),
                            snapshot),
                        MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice(
                            data.DiscountPrice,
                            snapshot));
            }

            return entityInUnion ?? throw new global::System.NotSupportedException();
        }

        private global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice
            MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice(
                global::Dorbeza.BraveTo.State.LicensePriceData data,
                global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice? entityInUnion = null;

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

                entityInUnion =
                    new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice_LicensePrice(
                        data.Amount.Value,
                        data.Currency.Value,
                        data.FormattedPrice,
                        data.TrialDays);
            }

            return entityInUnion ?? throw new global::System.NotSupportedException();
        }

        private global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice?
            MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice(
                global::Dorbeza.BraveTo.State.LicensePriceData? data,
                global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (data is null)
            {
                return null;
            }

            global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice? entityInUnion = null;

            if (data?.__typename.Equals("LicensePrice", global::System.StringComparison.Ordinal) == true)
            {
                if (!data.Amount.HasValue)
                {
                    throw new global::System.ArgumentNullException();
                }

                entityInUnion =
                    new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice_LicensePrice(
                        data.Amount.Value,
                        data.FormattedPrice,
                        data.TrialDays);
            }

            return entityInUnion ?? throw new global::System.NotSupportedException();
        }

        private global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_1?
            MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_1(
                global::Dorbeza.BraveTo.State.LicensePricesData? data,
                global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (data is null)
            {
                return null;
            }

            global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_1? entityInUnion = null;

            if (data?.__typename.Equals("LicensePrices", global::System.StringComparison.Ordinal) == true)
            {
                entityInUnion =
                    new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_LicensePrices_1(
                        MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice(
                            data.BasePrice ?? throw new global::System.ArgumentNullException(),
                            snapshot),
                        MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice(
                            data.DiscountPrice,
                            snapshot));
            }

            return entityInUnion ?? throw new global::System.NotSupportedException();
        }

        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_AppAssets>
            MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_AppAssetsNonNullableArray(
                global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.State.ApplicationAssetInfoData> list,
                global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (list is null)
            {
                throw new global::System.ArgumentNullException();
            }

            var roles = new global::System.Collections.Generic.List<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_AppAssets>();

            foreach (global::Dorbeza.BraveTo.State.ApplicationAssetInfoData role in list)
            {
                roles.Add(
                    MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_AppAssets(
                        role,
                        snapshot));
            }

            return roles;
        }

        private global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_AppAssets
            MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_AppAssets(
                global::Dorbeza.BraveTo.State.ApplicationAssetInfoData data,
                global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_AppAssets? entityInUnion = null;

            if (data.__typename.Equals("ApplicationAssetInfo", global::System.StringComparison.Ordinal))
            {
                if (!data.AssetType.HasValue)
                {
                    throw new global::System.ArgumentNullException();
                }

                entityInUnion =
                    new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_AppAssets_ApplicationAssetInfo(
                        data.AssetType.Value,
                        data.PackageFileSize,
                        data.Version);
            }

            return entityInUnion ?? throw new global::System.NotSupportedException();
        }

        private global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps?
            MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps(
                global::Dorbeza.BraveTo.State.WinAppPropsData? data,
                global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (data is null)
            {
                return null;
            }

            global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps? entityInUnion = null;

            if (data?.__typename.Equals("WinAppProps", global::System.StringComparison.Ordinal) == true)
            {
                entityInUnion =
                    new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps_WinAppProps(
                        data.ApplicationId);
            }

            return entityInUnion ?? throw new global::System.NotSupportedException();
        }

        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Previews>
            MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_PreviewsNonNullableArray(
                global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.State.IProductPreviewData> list,
                global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (list is null)
            {
                throw new global::System.ArgumentNullException();
            }

            var roles = new global::System.Collections.Generic.List<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Previews>();

            foreach (global::Dorbeza.BraveTo.State.IProductPreviewData role in list)
            {
                roles.Add(
                    MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Previews(
                        role,
                        snapshot));
            }

            return roles;
        }

        private global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Previews
            MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Previews(
                global::Dorbeza.BraveTo.State.IProductPreviewData data,
                global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Previews? entityInUnion = null;

            if (data is global::Dorbeza.BraveTo.State.ProductPreviewAudioData v1p2)
            {
                entityInUnion =
                    new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Previews_ProductPreviewAudio(
                        v1p2.AssetFileUrl ?? throw new global::System.ArgumentNullException());
            }

            if (data is global::Dorbeza.BraveTo.State.ProductPreviewImageData v1p3)
            {
                entityInUnion =
                    new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Previews_ProductPreviewImage(
                        v1p3.AssetFileUrl ?? throw new global::System.ArgumentNullException());
            }

            if (data is global::Dorbeza.BraveTo.State.ProductPreviewVideoData v1p4)
            {
                entityInUnion =
                    new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Previews_ProductPreviewVideo(
                        v1p4.AssetFileUrl ?? throw new global::System.ArgumentNullException());
            }

            return entityInUnion ?? throw new global::System.NotSupportedException();
        }

        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_PluginAssets>
            MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_PluginAssetsNonNullableArray(
                global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.State.PluginAssetInfoData> list,
                global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (list is null)
            {
                throw new global::System.ArgumentNullException();
            }

            var roles = new global::System.Collections.Generic.List<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_PluginAssets>();

            foreach (global::Dorbeza.BraveTo.State.PluginAssetInfoData role in list)
            {
                roles.Add(
                    MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_PluginAssets(
                        role,
                        snapshot));
            }

            return roles;
        }

        private global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_PluginAssets
            MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_PluginAssets(
                global::Dorbeza.BraveTo.State.PluginAssetInfoData data,
                global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_PluginAssets? entityInUnion = null;

            if (data.__typename.Equals("PluginAssetInfo", global::System.StringComparison.Ordinal))
            {
                if (!data.AssetType.HasValue)
                {
                    throw new global::System.ArgumentNullException();
                }

                entityInUnion =
                    new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_PluginAssets_PluginAssetInfo(
                        data.AssetType.Value,
                        data.PackageFileSize,
                        data.Version);
            }

            return entityInUnion ?? throw new global::System.NotSupportedException();
        }

        private global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps_1?
            MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps_1(
                global::Dorbeza.BraveTo.State.WinEffectPropsData? data,
                global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (data is null)
            {
                return null;
            }

            global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps_1? entityInUnion = null;

            if (data?.__typename.Equals("WinEffectProps", global::System.StringComparison.Ordinal) == true)
            {
                entityInUnion =
                    new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps_WinEffectProps(
                        data.ApplicationId);
            }

            return entityInUnion ?? throw new global::System.NotSupportedException();
        }

        private global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_ElementPackProps
            MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_ElementPackProps(
                global::Dorbeza.BraveTo.State.ProductCardElementPackPropsData data,
                global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_ElementPackProps? entityInUnion = null;

            if (data.__typename.Equals("ProductCardElementPackProps", global::System.StringComparison.Ordinal))
            {
                entityInUnion =
                    new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_ElementPackProps_ProductCardElementPackProps(
                        data.CardImageUrl ?? throw new global::System.ArgumentNullException(),
                        data.CardVideoUrl ?? throw new global::System.ArgumentNullException());
            }

            return entityInUnion ?? throw new global::System.NotSupportedException();
        }

        private global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_HeroProps
            MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_HeroProps(
                global::Dorbeza.BraveTo.State.ProductCardHeroPropsData data,
                global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_HeroProps? entityInUnion = null;

            if (data.__typename.Equals("ProductCardHeroProps", global::System.StringComparison.Ordinal))
            {
                entityInUnion =
                    new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_HeroProps_ProductCardHeroProps(
                        data.ImageFileUrl,
                        data.Text ?? throw new global::System.ArgumentNullException(),
                        data.VideoFileUrl);
            }

            return entityInUnion ?? throw new global::System.NotSupportedException();
        }

        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_1>
            MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_1NonNullableArray(
                global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.State.IProductCardData> list,
                global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (list is null)
            {
                throw new global::System.ArgumentNullException();
            }

            var roles = new global::System.Collections.Generic.List<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_1>();

            foreach (global::Dorbeza.BraveTo.State.IProductCardData role in list)
            {
                roles.Add(
                    MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_1(
                        role,
                        snapshot));
            }

            return roles;
        }

        private global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_1
            MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_1(
                global::Dorbeza.BraveTo.State.IProductCardData data,
                global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_1? entityInUnion = null;

            if (data is global::Dorbeza.BraveTo.State.ProductCardCompactData v1p2)
            {
                entityInUnion =
                    new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_ProductCardCompact_1(
                        v1p2.CoverImageUrl ?? throw new global::System.ArgumentNullException(),
                        v1p2.IconImageUrl ?? throw new global::System.ArgumentNullException(),
                        v1p2.Title ?? throw new global::System.ArgumentNullException(),
                        MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product(
                            v1p2.Product,
                            snapshot));
            }

            if (data is global::Dorbeza.BraveTo.State.ProductCardElementPackData v1p3)
            {
                entityInUnion =
                    new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_ProductCardElementPack_1(
                        v1p3.CoverImageUrl ?? throw new global::System.ArgumentNullException(),
                        v1p3.IconImageUrl ?? throw new global::System.ArgumentNullException(),
                        v1p3.Title ?? throw new global::System.ArgumentNullException(),
                        MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product(
                            v1p3.Product,
                            snapshot),
                        MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_ElementPackProps(
                            v1p3.ElementPackProps,
                            snapshot));
            }

            if (data is global::Dorbeza.BraveTo.State.ProductCardHeroData v1p4)
            {
                entityInUnion =
                    new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_ProductCardHero_1(
                        v1p4.CoverImageUrl ?? throw new global::System.ArgumentNullException(),
                        v1p4.IconImageUrl ?? throw new global::System.ArgumentNullException(),
                        v1p4.Title ?? throw new global::System.ArgumentNullException(),
                        MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product(
                            v1p4.Product,
                            snapshot),
                        MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_HeroProps(
                            v1p4.HeroProps,
                            snapshot));
            }

            if (data is global::Dorbeza.BraveTo.State.ProductCardLargeData v1p5)
            {
                entityInUnion =
                    new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_ProductCardLarge_1(
                        v1p5.CoverImageUrl ?? throw new global::System.ArgumentNullException(),
                        v1p5.IconImageUrl ?? throw new global::System.ArgumentNullException(),
                        v1p5.Title ?? throw new global::System.ArgumentNullException(),
                        MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product(
                            v1p5.Product,
                            snapshot));
            }

            if (data is global::Dorbeza.BraveTo.State.ProductCardRegularData v1p6)
            {
                entityInUnion =
                    new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_ProductCardRegular_1(
                        v1p6.CoverImageUrl ?? throw new global::System.ArgumentNullException(),
                        v1p6.IconImageUrl ?? throw new global::System.ArgumentNullException(),
                        v1p6.Title ?? throw new global::System.ArgumentNullException(),
                        MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product(
                            v1p6.Product,
                            snapshot));
            }

            return entityInUnion ?? throw new global::System.NotSupportedException();
        }

        object? global::StrawberryShake.IOperationResultDataFactory.Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo,
            global::StrawberryShake.IEntityStoreSnapshot? snapshot) => Create(dataInfo, snapshot);
    }
}
#pragma warning restore
