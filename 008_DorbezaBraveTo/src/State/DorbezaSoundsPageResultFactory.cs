using System;
using System.Collections.Generic;
using HotChocolate.Language;
using StrawberryShake;
using Dorbeza.BraveTo;

#nullable enable
namespace Dorbeza.BraveTo.State
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class DorbezaSoundsPageResultFactory
        : IOperationResultDataFactory<global::Dorbeza.BraveTo.DorbezaSoundsPageResult>
    {
        private readonly IEntityStore _entityStore;

        public DorbezaSoundsPageResultFactory(IEntityStore entityStore)
        {
            _entityStore = entityStore ?? throw new ArgumentNullException(nameof(entityStore));
        }

        Type global::StrawberryShake.IOperationResultDataFactory.ResultType
          => typeof(global::Dorbeza.BraveTo.IDorbezaSoundsPageResult);

        public global::Dorbeza.BraveTo.DorbezaSoundsPageResult Create(
            IOperationResultDataInfo dataInfo,
            IEntityStoreSnapshot? snapshot = default)
        {
            if (snapshot is null)
            {
                snapshot = _entityStore.CurrentSnapshot;
            }


            if (dataInfo is global::Dorbeza.BraveTo.State.DorbezaSoundsPageResultInfo resultInfo)
            {
                return new global::Dorbeza.BraveTo.DorbezaSoundsPageResult(MapNonNullableIDorbezaSoundsPage_Product_pages_configuration(resultInfo.Product_pages_configuration, snapshot));
            }


            throw new ArgumentException("DorbezaSoundsPageResultInfo expected.");
        }

        private global::Dorbeza.BraveTo.IDorbezaSoundsPage_Product_pages_configuration MapNonNullableIDorbezaSoundsPage_Product_pages_configuration(global::Dorbeza.BraveTo.State.ProductPagesConfigurationData data, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Dorbeza.BraveTo.IDorbezaSoundsPage_Product_pages_configuration entityData = null!;
                  
            if (data.__typename.Equals("ProductPagesConfiguration", global::System.StringComparison.Ordinal))
            {
                entityData = new global::Dorbeza.BraveTo.DorbezaSoundsPage_Product_pages_configuration_ProductPagesConfiguration
                (MapNonNullableIDorbezaSoundsPage_Product_pages_configuration_LibrariesPageSectionsNonNullableArray(data.LibrariesPageSections ?? throw new ArgumentNullException(), snapshot)
                );
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return entityData;
        }

        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IDorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections> MapNonNullableIDorbezaSoundsPage_Product_pages_configuration_LibrariesPageSectionsNonNullableArray(global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.State.IProductPageSectionData> list, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (list is null)
            {
                throw new ArgumentNullException();
            }

            var entityList = new global::System.Collections.Generic.List<global::Dorbeza.BraveTo.IDorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections>();
            foreach (global::Dorbeza.BraveTo.State.IProductPageSectionData entityData in list)
            {
                entityList.Add(MapNonNullableIDorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections(entityData, snapshot));
            }

            return entityList;
        }

        private global::Dorbeza.BraveTo.IDorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections MapNonNullableIDorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections(global::Dorbeza.BraveTo.State.IProductPageSectionData data, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Dorbeza.BraveTo.IDorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections entityData;

            if (data is global::Dorbeza.BraveTo.State.ProductPageSectionDynamicData dynamicData)
            {
                if (dynamicData.DynamicCardStyle is null)
                {
                    throw new ArgumentNullException();
                }

                if (dynamicData.Ordering is null)
                {
                    throw new ArgumentNullException();
                }

                if (dynamicData.PriceFilter is null)
                {
                    throw new ArgumentNullException();
                }

                entityData = new global::Dorbeza.BraveTo.DorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductPageSectionDynamic
                (dynamicData.Title ?? throw new ArgumentNullException(), dynamicData.DynamicCardStyle.Value!, MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCardsNonNullableArray(dynamicData.ProductCards, snapshot),dynamicData.IsShuffled, dynamicData.Ordering.Value!, dynamicData.PartnerId, dynamicData.PriceFilter.Value!, dynamicData.ProductType);
            }
            else if (data is global::Dorbeza.BraveTo.State.ProductPageSectionRegularData regularData)
            {
                if (regularData.CardStyle is null)
                {
                    throw new ArgumentNullException();
                }

                entityData = new global::Dorbeza.BraveTo.DorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductPageSectionRegular
                (regularData.Title ?? throw new ArgumentNullException(), regularData.CardStyle.Value!, MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_1NonNullableArray(regularData.ProductCards, snapshot),regularData.IsShuffled);
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return entityData;
        }

        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards> MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCardsNonNullableArray(global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.State.IProductCardData> list, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (list is null)
            {
                throw new ArgumentNullException();
            }

            var entityList = new global::System.Collections.Generic.List<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards>();
            foreach (global::Dorbeza.BraveTo.State.IProductCardData entityData in list)
            {
                entityList.Add(MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards(entityData, snapshot));
            }

            return entityList;
        }

        private global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards(global::Dorbeza.BraveTo.State.IProductCardData data, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards entityData;

            if (data is global::Dorbeza.BraveTo.State.ProductCardCompactData productCardCompactData)
            {
                entityData = new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_ProductCardCompact
                (productCardCompactData.CoverImageUrl ?? throw new ArgumentNullException(), productCardCompactData.IconImageUrl ?? throw new ArgumentNullException(), productCardCompactData.Title ?? throw new ArgumentNullException(),MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product(productCardCompactData.Product, snapshot)
                );
            }
            else if (data is global::Dorbeza.BraveTo.State.ProductCardElementPackData productCardElementPackData)
            {
                entityData = new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_ProductCardElementPack
                (productCardElementPackData.CoverImageUrl ?? throw new ArgumentNullException(), productCardElementPackData.IconImageUrl ?? throw new ArgumentNullException(), productCardElementPackData.Title ?? throw new ArgumentNullException(),MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product(productCardElementPackData.Product, snapshot),MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_ElementPackProps(productCardElementPackData.ElementPackProps, snapshot)
                );
            }
            else if (data is global::Dorbeza.BraveTo.State.ProductCardHeroData productCardHeroData)
            {
                entityData = new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_ProductCardHero
                (productCardHeroData.CoverImageUrl ?? throw new ArgumentNullException(), productCardHeroData.IconImageUrl ?? throw new ArgumentNullException(), productCardHeroData.Title ?? throw new ArgumentNullException(),MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product(productCardHeroData.Product, snapshot),MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_HeroProps(productCardHeroData.HeroProps, snapshot)
                );
            }
            else if (data is global::Dorbeza.BraveTo.State.ProductCardLargeData productCardLargeData)
            {
                entityData = new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_ProductCardLarge
                (productCardLargeData.CoverImageUrl ?? throw new ArgumentNullException(), productCardLargeData.IconImageUrl ?? throw new ArgumentNullException(), productCardLargeData.Title ?? throw new ArgumentNullException(),MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product(productCardLargeData.Product, snapshot)
                );
            }
            else if (data is global::Dorbeza.BraveTo.State.ProductCardRegularData productCardRegularData)
            {
                entityData = new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_ProductCardRegular
                (productCardRegularData.CoverImageUrl ?? throw new ArgumentNullException(), productCardRegularData.IconImageUrl ?? throw new ArgumentNullException(), productCardRegularData.Title ?? throw new ArgumentNullException(),MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product(productCardRegularData.Product, snapshot)
                );
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return entityData;
        }

        private global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product(global::Dorbeza.BraveTo.State.IProductData data, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product entityData;

            if (data is global::Dorbeza.BraveTo.State.ProductApplicationData productApplicationData)
            {
                if (productApplicationData.ProductType is null)
                {
                    throw new ArgumentNullException();
                }

                entityData = new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_ProductApplication
                (productApplicationData.Id ?? throw new ArgumentNullException(), productApplicationData.ProductType.Value!, MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner(productApplicationData.Partner, snapshot),productApplicationData.Subtitle,MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_LicensesNonNullableArray(productApplicationData.Licenses, snapshot),MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_AppAssetsNonNullableArray(productApplicationData.AppAssets, snapshot),MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps(productApplicationData.WinProps, snapshot)
                );
            }
            else if (data is global::Dorbeza.BraveTo.State.ProductElementPackData productElementPackData)
            {
                if (productElementPackData.ProductType is null)
                {
                    throw new ArgumentNullException();
                }

                entityData = new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_ProductElementPack
                (productElementPackData.Id ?? throw new ArgumentNullException(), productElementPackData.ProductType.Value!, MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner(productElementPackData.Partner, snapshot), productElementPackData.Subtitle,MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_LicensesNonNullableArray(productElementPackData.Licenses, snapshot),MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_PreviewsNonNullableArray(productElementPackData.Previews, snapshot), productElementPackData.LatestVersion ?? throw new ArgumentNullException()
                );
            }
            else if (data is global::Dorbeza.BraveTo.State.ProductLibraryData productLibraryData)
            {
                if (productLibraryData.ProductType is null)
                {
                    throw new ArgumentNullException();
                }

                entityData = new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_ProductLibrary
                (productLibraryData.Id ?? throw new ArgumentNullException(), productLibraryData.ProductType.Value!, MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner(productLibraryData.Partner, snapshot), productLibraryData.Subtitle,MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_LicensesNonNullableArray(productLibraryData.Licenses, snapshot), productLibraryData.LatestVersion ?? throw new ArgumentNullException(), productLibraryData.DownloadSize
                );
            }
            else if (data is global::Dorbeza.BraveTo.State.ProductPluginData productPluginData)
            {
                if (productPluginData.ProductType is null)
                {
                    throw new ArgumentNullException();
                }

                entityData = new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_ProductPlugin
                (productPluginData.Id ?? throw new ArgumentNullException(), productPluginData.ProductType.Value!, MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner(productPluginData.Partner, snapshot), productPluginData.Subtitle,MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_LicensesNonNullableArray(productPluginData.Licenses, snapshot),MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_PluginAssetsNonNullableArray(productPluginData.PluginAssets, snapshot),MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps_1(productPluginData.WinProps, snapshot)
                );
            }
            else if (data is global::Dorbeza.BraveTo.State.ProductProjectData productProjectData)
            {
                if (productProjectData.ProductType is null)
                {
                    throw new ArgumentNullException();
                }

                entityData = new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_ProductProject
                (productProjectData.Id ?? throw new ArgumentNullException(), productProjectData.ProductType.Value!, MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner(productProjectData.Partner, snapshot), productProjectData.Subtitle,MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_LicensesNonNullableArray(productProjectData.Licenses, snapshot)
                );
            }
            else if (data is global::Dorbeza.BraveTo.State.ProductTutorialData productTutorialData)
            {
                if (productTutorialData.ProductType is null)
                {
                    throw new ArgumentNullException();
                }

                entityData = new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_ProductTutorial
                (productTutorialData.Id ?? throw new ArgumentNullException(), productTutorialData.ProductType.Value!, MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner(productTutorialData.Partner, snapshot), productTutorialData.Subtitle,MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_LicensesNonNullableArray(productTutorialData.Licenses, snapshot)
                );
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return entityData;
        }

        private global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner(global::Dorbeza.BraveTo.State.PartnerInfoData data, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner entityData = null!;
                  
            if (data.__typename.Equals("PartnerInfo", global::System.StringComparison.Ordinal))
            {
                entityData = new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner_PartnerInfo
                (data.Name ?? throw new ArgumentNullException()
                );
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return entityData;
        }

        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses>? MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_LicensesNonNullableArray(global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.State.IProductLicenseData>? list, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (list is null)
            {
                return default;
            }

            var entityList = new global::System.Collections.Generic.List<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses>();
            foreach (global::Dorbeza.BraveTo.State.IProductLicenseData entityData in list)
            {
                entityList.Add(MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses(entityData, snapshot));
            }

            return entityList;
        }

        private global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses(global::Dorbeza.BraveTo.State.IProductLicenseData data, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses entityData;

            if (data is global::Dorbeza.BraveTo.State.ProductPurchaseLicenseData productPurchaseLicenseData)
            {
                entityData = new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_ProductPurchaseLicense
                (productPurchaseLicenseData.Id ?? throw new ArgumentNullException(),MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price(productPurchaseLicenseData.Price, snapshot)
                );
            }
            else if (data is global::Dorbeza.BraveTo.State.ProductSubscriptionLicenseData productSubscriptionLicenseData)
            {
                if (productSubscriptionLicenseData.BillingCycle is null)
                {
                    throw new ArgumentNullException();
                }

                entityData = new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_ProductSubscriptionLicense
                (productSubscriptionLicenseData.Id ?? throw new ArgumentNullException(), productSubscriptionLicenseData.BillingCycle.Value!,MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_1(productSubscriptionLicenseData.Price, snapshot)
                );
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return entityData;
        }

        private global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price? MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price(global::Dorbeza.BraveTo.State.LicensePricesData data, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (data is null)
            {
                return default;
            }

            global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price entityData = null!;

            if (data?.__typename.Equals("LicensePrices", global::System.StringComparison.Ordinal) == true)
            {
                entityData = new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_LicensePrices
                (MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice(data.BasePrice ?? throw new ArgumentNullException(), snapshot),MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice(data.DiscountPrice, snapshot)
                );
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return entityData;
        }

        private global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice(global::Dorbeza.BraveTo.State.LicensePriceData data, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice entityData = null!;
                  
            if (data.__typename.Equals("LicensePrice", global::System.StringComparison.Ordinal))
            {
                if (data.Amount is null)
                {
                    throw new ArgumentNullException();
                }

                if (data.Currency is null)
                {
                    throw new ArgumentNullException();
                }

                entityData = new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice_LicensePrice
                (data.Amount.Value!, data.Currency.Value!, data.FormattedPrice, data.TrialDays
                );
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return entityData;
        }

        private global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice? MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice(global::Dorbeza.BraveTo.State.LicensePriceData? data, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (data is null)
            {
                return default;
            }

            global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice entityData = null!;

            if (data?.__typename.Equals("LicensePrice", global::System.StringComparison.Ordinal) == true)
            {
                if (data.Amount is null)
                {
                    throw new ArgumentNullException();
                }

                entityData = new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice_LicensePrice
                (data.Amount.Value!, data.FormattedPrice, data.TrialDays
                );
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return entityData;
        }

        private global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_1? MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_1(global::Dorbeza.BraveTo.State.LicensePricesData data, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (data is null)
            {
                return default;
            }

            global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_1 entityData = null!;

            if (data?.__typename.Equals("LicensePrices", global::System.StringComparison.Ordinal) == true)
            {
                entityData = new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_LicensePrices_1
                (MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice(data.BasePrice ?? throw new ArgumentNullException(), snapshot),MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice(data.DiscountPrice, snapshot)
                );
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return entityData;
        }

        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_AppAssets> MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_AppAssetsNonNullableArray(global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.State.ApplicationAssetInfoData> list, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (list is null)
            {
                throw new ArgumentNullException();
            }

            var entityList = new global::System.Collections.Generic.List<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_AppAssets>();
            foreach (global::Dorbeza.BraveTo.State.ApplicationAssetInfoData entityData in list)
            {
                entityList.Add(MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_AppAssets(entityData, snapshot));
            }

            return entityList;
        }

        private global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_AppAssets MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_AppAssets(global::Dorbeza.BraveTo.State.ApplicationAssetInfoData data, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_AppAssets entityData = null!;
                  
            if (data.__typename.Equals("ApplicationAssetInfo", global::System.StringComparison.Ordinal))
            {
                if (data.AssetType is null)
                {
                    throw new ArgumentNullException();
                }

                entityData = new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_AppAssets_ApplicationAssetInfo
                (data.AssetType.Value!, data.PackageFileSize, data.Version
                );
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return entityData;
        }

        private global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps? MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps(global::Dorbeza.BraveTo.State.WinAppPropsData? data, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (data is null)
            {
                return default;
            }

            global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps entityData = null!;

            if (data?.__typename.Equals("WinAppProps", global::System.StringComparison.Ordinal) == true)
            {
                entityData = new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps_WinAppProps
                (data.ApplicationId
                );
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return entityData;
        }

        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Previews> MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_PreviewsNonNullableArray(global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.State.IProductPreviewData> list, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (list is null)
            {
                throw new ArgumentNullException();
            }

            var entityList = new global::System.Collections.Generic.List<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Previews>();
            foreach (global::Dorbeza.BraveTo.State.IProductPreviewData entityData in list)
            {
                entityList.Add(MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Previews(entityData, snapshot));
            }

            return entityList;
        }

        private global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Previews MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Previews(global::Dorbeza.BraveTo.State.IProductPreviewData data, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Previews entityData;

            if (data is global::Dorbeza.BraveTo.State.ProductPreviewAudioData productPreviewAudioData)
            {
                entityData = new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Previews_ProductPreviewAudio
                (productPreviewAudioData.AssetFileUrl ?? throw new ArgumentNullException()
                );
            }
            else if (data is global::Dorbeza.BraveTo.State.ProductPreviewImageData productPreviewImageData)
            {
                entityData = new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Previews_ProductPreviewImage
                (productPreviewImageData.AssetFileUrl ?? throw new ArgumentNullException()
                );
            }
            else if (data is global::Dorbeza.BraveTo.State.ProductPreviewVideoData productPreviewVideoData)
            {
                entityData = new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Previews_ProductPreviewVideo
                (productPreviewVideoData.AssetFileUrl ?? throw new ArgumentNullException()
                );
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return entityData;
        }

        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_PluginAssets> MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_PluginAssetsNonNullableArray(global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.State.PluginAssetInfoData> list, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (list is null)
            {
                throw new ArgumentNullException();
            }

            var entityList = new global::System.Collections.Generic.List<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_PluginAssets>();
            foreach (global::Dorbeza.BraveTo.State.PluginAssetInfoData entityData in list)
            {
                entityList.Add(MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_PluginAssets(entityData, snapshot));
            }

            return entityList;
        }

        private global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_PluginAssets MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_PluginAssets(global::Dorbeza.BraveTo.State.PluginAssetInfoData data, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_PluginAssets entityData = null!;
                  
            if (data.__typename.Equals("PluginAssetInfo", global::System.StringComparison.Ordinal))
            {
                if (data.AssetType is null)
                {
                    throw new ArgumentNullException();
                }

                entityData = new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_PluginAssets_PluginAssetInfo
                (data.AssetType.Value!, data.PackageFileSize, data.Version
                );
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return entityData;
        }

        private global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps_1? MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps_1(global::Dorbeza.BraveTo.State.WinEffectPropsData? data, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (data is null)
            {
                return default;
            }

            global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps_1 entityData = null!;

            if (data?.__typename.Equals("WinEffectProps", global::System.StringComparison.Ordinal) == true)
            {
                entityData = new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps_WinEffectProps
                (data.ApplicationId
                );
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return entityData;
        }

        private global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_ElementPackProps MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_ElementPackProps(global::Dorbeza.BraveTo.State.ProductCardElementPackPropsData data, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_ElementPackProps entityData = null!;
                  
            if (data.__typename.Equals("ProductCardElementPackProps", global::System.StringComparison.Ordinal))
            {
                entityData = new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_ElementPackProps_ProductCardElementPackProps
                (data.CardImageUrl ?? throw new ArgumentNullException(), data.CardVideoUrl ?? throw new ArgumentNullException()
                );
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return entityData;
        }

        private global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_HeroProps MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_HeroProps(global::Dorbeza.BraveTo.State.ProductCardHeroPropsData data, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_HeroProps entityData = null!;
                  
            if (data.__typename.Equals("ProductCardHeroProps", global::System.StringComparison.Ordinal))
            {
                entityData = new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_HeroProps_ProductCardHeroProps
                (data.ImageFileUrl, data.Text ?? throw new ArgumentNullException(), data.VideoFileUrl
                );
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return entityData;
        }

        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_1> MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_1NonNullableArray(global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.State.IProductCardData> list, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (list is null)
            {
                throw new ArgumentNullException();
            }

            var entityList = new global::System.Collections.Generic.List<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_1>();
            foreach (global::Dorbeza.BraveTo.State.IProductCardData entityData in list)
            {
                entityList.Add(MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_1(entityData, snapshot));
            }

            return entityList;
        }

        private global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_1 MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_1(global::Dorbeza.BraveTo.State.IProductCardData data, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_1 entityData;

            if (data is global::Dorbeza.BraveTo.State.ProductCardCompactData productCardCompactData)
            {
                entityData = new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_ProductCardCompact_1
                (productCardCompactData.CoverImageUrl ?? throw new ArgumentNullException(), productCardCompactData.IconImageUrl ?? throw new ArgumentNullException(), productCardCompactData.Title ?? throw new ArgumentNullException(),MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product(productCardCompactData.Product, snapshot)
                );
            }
            else if (data is global::Dorbeza.BraveTo.State.ProductCardElementPackData productCardElementPackData)
            {
                entityData = new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_ProductCardElementPack_1
                (productCardElementPackData.CoverImageUrl ?? throw new ArgumentNullException(), productCardElementPackData.IconImageUrl ?? throw new ArgumentNullException(), productCardElementPackData.Title ?? throw new ArgumentNullException(),MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product(productCardElementPackData.Product, snapshot),MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_ElementPackProps(productCardElementPackData.ElementPackProps, snapshot)
                );
            }
            else if (data is global::Dorbeza.BraveTo.State.ProductCardHeroData productCardHeroData)
            {
                entityData = new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_ProductCardHero_1
                (productCardHeroData.CoverImageUrl ?? throw new ArgumentNullException(), productCardHeroData.IconImageUrl ?? throw new ArgumentNullException(), productCardHeroData.Title ?? throw new ArgumentNullException(),MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product(productCardHeroData.Product, snapshot),MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_HeroProps(productCardHeroData.HeroProps, snapshot)
                );
            }
            else if (data is global::Dorbeza.BraveTo.State.ProductCardLargeData productCardLargeData)
            {
                entityData = new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_ProductCardLarge_1
                (productCardLargeData.CoverImageUrl ?? throw new ArgumentNullException(), productCardLargeData.IconImageUrl ?? throw new ArgumentNullException(), productCardLargeData.Title ?? throw new ArgumentNullException(),MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product(productCardLargeData.Product, snapshot)
                );
            }
            else if (data is global::Dorbeza.BraveTo.State.ProductCardRegularData productCardRegularData)
            {
                entityData = new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_ProductCardRegular_1
                (productCardRegularData.CoverImageUrl ?? throw new ArgumentNullException(), productCardRegularData.IconImageUrl ?? throw new ArgumentNullException(), productCardRegularData.Title ?? throw new ArgumentNullException(),MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product(productCardRegularData.Product, snapshot)
                );
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return entityData;
        }

        object global::StrawberryShake.IOperationResultDataFactory.Create(IOperationResultDataInfo dataInfo, IEntityStoreSnapshot snapshot)
            => Create(dataInfo, snapshot);
    }
}
#nullable restore
