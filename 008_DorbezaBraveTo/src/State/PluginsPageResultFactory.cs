using System;
using System.Collections.Generic;
using System.Text.Json;
using StrawberryShake;

namespace Dorbeza.BraveTo.State
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class PluginsPageResultFactory
      : IOperationResultDataFactory<global::Dorbeza.BraveTo.PluginsPageResult>
      , IOperationResultDataFactory
    {
        private readonly global::StrawberryShake.IEntityStore _entityStore;

        public PluginsPageResultFactory(global::StrawberryShake.IEntityStore entityStore)
        {
            _entityStore = entityStore ?? throw new global::System.ArgumentNullException(nameof(entityStore));
        }

        global::System.Type global::StrawberryShake.IOperationResultDataFactory.ResultType => typeof(global::Dorbeza.BraveTo.IPluginsPageResult);

        public global::Dorbeza.BraveTo.PluginsPageResult Create(global::StrawberryShake.IOperationResultDataInfo dataInfo, global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            if (snapshot is null)
            {
                // if the snapshot is null we use the current snapshot of the store.
                snapshot = _entityStore.CurrentSnapshot;
            }

            if (dataInfo is global::Dorbeza.BraveTo.State.PluginsPageResultInfo pluginsPageResultInfo)
            {
                return new global::Dorbeza.BraveTo.PluginsPageResult(MapNonNullableIPluginsPage_Product_pages_configuration(pluginsPageResultInfo.Product_pages_configuration, snapshot));
            }

            throw new global::System.ArgumentException("PluginsPageResultInfo expected.");
        }
        private global::Dorbeza.BraveTo.IPluginsPage_Product_pages_configuration MapNonNullableIPluginsPage_Product_pages_configuration(global::Dorbeza.BraveTo.State.ProductPagesConfigurationData data , global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Dorbeza.BraveTo.IPluginsPage_Product_pages_configuration returnValue = null;

            if (data.__typename.Equals("ProductPagesConfiguration", global::System.StringComparison.Ordinal))
            {
                returnValue = new global::Dorbeza.BraveTo.PluginsPage_Product_pages_configuration_ProductPagesConfiguration(MapNonNullableIPluginsPage_Product_pages_configuration_PluginsPageSectionsNonNullableArray(data.PluginsPageSections ?? throw new System.ArgumentNullException(), snapshot));
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return returnValue;
        }

        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IPluginsPage_Product_pages_configuration_PluginsPageSections> MapNonNullableIPluginsPage_Product_pages_configuration_PluginsPageSectionsNonNullableArray(global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.State.IProductPageSectionData> list , global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (list == null)
            {
                throw new System.ArgumentNullException();
            }

            List<global::Dorbeza.BraveTo.IPluginsPage_Product_pages_configuration_PluginsPageSections> nodes = new List<global::Dorbeza.BraveTo.IPluginsPage_Product_pages_configuration_PluginsPageSections>();

            foreach (global::Dorbeza.BraveTo.State.IProductPageSectionData child in list)
            {
                nodes.Add(MapNonNullableIPluginsPage_Product_pages_configuration_PluginsPageSections(child, snapshot));
            }

            return nodes;


        }

        private global::Dorbeza.BraveTo.IPluginsPage_Product_pages_configuration_PluginsPageSections MapNonNullableIPluginsPage_Product_pages_configuration_PluginsPageSections(global::Dorbeza.BraveTo.State.IProductPageSectionData data , global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Dorbeza.BraveTo.IPluginsPage_Product_pages_configuration_PluginsPageSections returnValue;
            if (data is global::Dorbeza.BraveTo.State.ProductPageSectionDynamicData specificData)
            {
                if(!specificData.DynamicCardStyle.HasValue)
                {
                    throw new System.ArgumentNullException();
                }

                if(!specificData.Ordering.HasValue)
                {
                    throw new System.ArgumentNullException();
                }

                if(!specificData.PriceFilter.HasValue)
                {
                    throw new System.ArgumentNullException();
                }

                returnValue = new global::Dorbeza.BraveTo.PluginsPage_Product_pages_configuration_PluginsPageSections_ProductPageSectionDynamic(specificData.Title ?? throw new System.ArgumentNullException() , specificData.DynamicCardStyle.Value , MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCardsNonNullableArray(specificData.ProductCards , snapshot) , specificData.IsShuffled , specificData.Ordering.Value , specificData.PartnerId , specificData.PriceFilter.Value , specificData.ProductType);
            }
            else if (data is global::Dorbeza.BraveTo.State.ProductPageSectionRegularData specificData1)
            {
                if(!specificData1.CardStyle.HasValue)
                {
                    throw new System.ArgumentNullException();
                }

                returnValue = new global::Dorbeza.BraveTo.PluginsPage_Product_pages_configuration_PluginsPageSections_ProductPageSectionRegular(specificData1.Title ?? throw new System.ArgumentNullException() , specificData1.CardStyle.Value , MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_1NonNullableArray(specificData1.ProductCards , snapshot) , specificData1.IsShuffled);
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return returnValue;
        }

        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards> MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCardsNonNullableArray(global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.State.IProductCardData> list , global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (list == null)
            {
                throw new System.ArgumentNullException();
            }

            List<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards> nodes = new List<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards>();

            foreach (global::Dorbeza.BraveTo.State.IProductCardData child in list)
            {
                nodes.Add(MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards(child, snapshot));
            }

            return nodes;


        }

        private global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards(global::Dorbeza.BraveTo.State.IProductCardData data , global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards returnValue;
            if (data is global::Dorbeza.BraveTo.State.ProductCardCompactData specificData)
            {
                returnValue = new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_ProductCardCompact(specificData.CoverImageUrl ?? throw new System.ArgumentNullException() , specificData.IconImageUrl ?? throw new System.ArgumentNullException() , specificData.Title ?? throw new System.ArgumentNullException() , MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product(specificData.Product , snapshot));
            }
            else if (data is global::Dorbeza.BraveTo.State.ProductCardElementPackData specificData1)
            {
                returnValue = new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_ProductCardElementPack(specificData1.CoverImageUrl ?? throw new System.ArgumentNullException() , specificData1.IconImageUrl ?? throw new System.ArgumentNullException() , specificData1.Title ?? throw new System.ArgumentNullException() , MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product(specificData1.Product , snapshot) , MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_ElementPackProps(specificData1.ElementPackProps , snapshot));
            }
            else if (data is global::Dorbeza.BraveTo.State.ProductCardHeroData specificData2)
            {
                returnValue = new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_ProductCardHero(specificData2.CoverImageUrl ?? throw new System.ArgumentNullException() , specificData2.IconImageUrl ?? throw new System.ArgumentNullException() , specificData2.Title ?? throw new System.ArgumentNullException() , MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product(specificData2.Product , snapshot) , MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_HeroProps(specificData2.HeroProps , snapshot));
            }
            else if (data is global::Dorbeza.BraveTo.State.ProductCardLargeData specificData3)
            {
                returnValue = new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_ProductCardLarge(specificData3.CoverImageUrl ?? throw new System.ArgumentNullException() , specificData3.IconImageUrl ?? throw new System.ArgumentNullException() , specificData3.Title ?? throw new System.ArgumentNullException() , MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product(specificData3.Product , snapshot));
            }
            else if (data is global::Dorbeza.BraveTo.State.ProductCardRegularData specificData4)
            {
                returnValue = new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_ProductCardRegular(specificData4.CoverImageUrl ?? throw new System.ArgumentNullException() , specificData4.IconImageUrl ?? throw new System.ArgumentNullException() , specificData4.Title ?? throw new System.ArgumentNullException() , MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product(specificData4.Product , snapshot));
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return returnValue;
        }

        private global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product(global::Dorbeza.BraveTo.State.IProductData data , global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product returnValue;
            if (data is global::Dorbeza.BraveTo.State.ProductApplicationData specificData)
            {
                if (!specificData.ProductType.HasValue)
                {
                    throw new System.ArgumentNullException();
                }
                returnValue = new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_ProductApplication(specificData.Id ?? throw new System.ArgumentNullException() , specificData.ProductType.Value , MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner(specificData.Partner , snapshot) , specificData.Subtitle , MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_LicensesNonNullableArray(specificData.Licenses , snapshot) , MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_AppAssetsNonNullableArray(specificData.AppAssets , snapshot) , MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps(specificData.WinProps , snapshot));
            }
            else if (data is global::Dorbeza.BraveTo.State.ProductElementPackData specificData1)
            {
                if (!specificData1.ProductType.HasValue)
                {
                    throw new System.ArgumentNullException();
                }
                returnValue = new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_ProductElementPack(specificData1.Id ?? throw new System.ArgumentNullException() , specificData1.ProductType.Value , MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner(specificData1.Partner , snapshot) , specificData1.Subtitle , MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_LicensesNonNullableArray(specificData1.Licenses , snapshot) , MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_PreviewsNonNullableArray(specificData1.Previews , snapshot) , specificData1.LatestVersion ?? throw new System.ArgumentNullException());
            }
            else if (data is global::Dorbeza.BraveTo.State.ProductLibraryData specificData2)
            {
                if (!specificData2.ProductType.HasValue)
                {
                    throw new System.ArgumentNullException();
                }
                returnValue = new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_ProductLibrary(specificData2.Id ?? throw new System.ArgumentNullException() , specificData2.ProductType.Value , MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner(specificData2.Partner , snapshot) , specificData2.Subtitle , MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_LicensesNonNullableArray(specificData2.Licenses , snapshot) , specificData2.LatestVersion ?? throw new System.ArgumentNullException() , specificData2.DownloadSize);
            }
            else if (data is global::Dorbeza.BraveTo.State.ProductPluginData specificData3)
            {
                if (!specificData3.ProductType.HasValue)
                {
                    throw new System.ArgumentNullException();
                }
                returnValue = new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_ProductPlugin(specificData3.Id ?? throw new System.ArgumentNullException() , specificData3.ProductType.Value , MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner(specificData3.Partner , snapshot) , specificData3.Subtitle , MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_LicensesNonNullableArray(specificData3.Licenses , snapshot) , MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_PluginAssetsNonNullableArray(specificData3.PluginAssets , snapshot) , MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps_1(specificData3.WinProps , snapshot));
            }
            else if (data is global::Dorbeza.BraveTo.State.ProductProjectData specificData4)
            {
                if (!specificData4.ProductType.HasValue)
                {
                    throw new System.ArgumentNullException();
                }
                returnValue = new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_ProductProject(specificData4.Id ?? throw new System.ArgumentNullException() , specificData4.ProductType.Value , MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner(specificData4.Partner , snapshot) , specificData4.Subtitle , MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_LicensesNonNullableArray(specificData4.Licenses , snapshot));
            }
            else if (data is global::Dorbeza.BraveTo.State.ProductTutorialData specificData5)
            {
                if (!specificData5.ProductType.HasValue)
                {
                    throw new System.ArgumentNullException();
                }
                returnValue = new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_ProductTutorial(specificData5.Id ?? throw new System.ArgumentNullException() , specificData5.ProductType.Value , MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner(specificData5.Partner , snapshot) , specificData5.Subtitle , MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_LicensesNonNullableArray(specificData5.Licenses , snapshot));
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return returnValue;
        }

        private global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner(global::Dorbeza.BraveTo.State.PartnerInfoData data , global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner returnValue = null;

            if (data.__typename.Equals("PartnerInfo", global::System.StringComparison.Ordinal))
            {
                returnValue = new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner_PartnerInfo(data.Name ?? throw new System.ArgumentNullException());
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return returnValue;
        }

        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses> MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_LicensesNonNullableArray(global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.State.IProductLicenseData> list , global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (list == null)
            {
                return null;
            }

            List<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses> nodes = new List<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses>();

            foreach (global::Dorbeza.BraveTo.State.IProductLicenseData child in list)
            {
                nodes.Add(MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses(child, snapshot));
            }

            return nodes;


        }

        private global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses(global::Dorbeza.BraveTo.State.IProductLicenseData data , global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses returnValue;
            if (data is global::Dorbeza.BraveTo.State.ProductPurchaseLicenseData specificData)
            {
                returnValue = new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_ProductPurchaseLicense(specificData.Id ?? throw new System.ArgumentNullException() , MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price(specificData.Price , snapshot));
            }
            else if (data is global::Dorbeza.BraveTo.State.ProductSubscriptionLicenseData specificData1)
            {
                if (!specificData1.BillingCycle.HasValue)
                {
                    throw new System.ArgumentNullException();
                }
                returnValue = new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_ProductSubscriptionLicense(specificData1.Id ?? throw new System.ArgumentNullException() , specificData1.BillingCycle.Value , MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_1(specificData1.Price , snapshot));
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return returnValue;
        }

        private global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price(global::Dorbeza.BraveTo.State.LicensePricesData data , global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (data == null)
            {
                return null;
            }

            global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price returnValue = null;

            if (data?.__typename.Equals("LicensePrices", global::System.StringComparison.Ordinal) == true)
            {
                returnValue = new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_LicensePrices(MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice(data.BasePrice ?? throw new System.ArgumentNullException(), snapshot), MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice(data.DiscountPrice , snapshot));
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return returnValue;
        }

        private global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice(global::Dorbeza.BraveTo.State.LicensePriceData data , global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice returnValue = null;

            if (data.__typename.Equals("LicensePrice", StringComparison.Ordinal))
            {
                if (!data.Amount.HasValue)
                {
                    throw new ArgumentNullException();
                }

                if (!data.Currency.HasValue)
                {
                    throw new ArgumentNullException();
                }

                returnValue = new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice_LicensePrice(data.Amount.GetValueOrDefault(), data.Currency.GetValueOrDefault(), data.FormattedPrice , data.TrialDays);
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return returnValue;
        }

        private global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice(global::Dorbeza.BraveTo.State.LicensePriceData data , global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (data == null)
            {
                return null;
            }

            global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice returnValue = null;

            if (data?.__typename.Equals("LicensePrice", global::System.StringComparison.Ordinal) == true)
            {
                if (!data.Amount.HasValue)
                {
                    throw new ArgumentNullException();
                }

                returnValue = new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice_LicensePrice(data.Amount.GetValueOrDefault() , data.FormattedPrice , data.TrialDays);
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return returnValue;
        }

        private global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_1 MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_1(global::Dorbeza.BraveTo.State.LicensePricesData data , global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (data == null)
            {
                return null;
            }

            global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_1 returnValue = null;

            if (data?.__typename.Equals("LicensePrices", global::System.StringComparison.Ordinal) == true)
            {
                returnValue = new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_LicensePrices_1(MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice(data.BasePrice ?? throw new System.ArgumentNullException(), snapshot), MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice(data.DiscountPrice , snapshot));
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return returnValue;
        }

        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_AppAssets> MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_AppAssetsNonNullableArray(global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.State.ApplicationAssetInfoData> list , global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (list == null)
            {
                throw new System.ArgumentNullException();
            }

            List<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_AppAssets> nodes = new List<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_AppAssets>();

            foreach (global::Dorbeza.BraveTo.State.ApplicationAssetInfoData child in list)
            {
                nodes.Add(MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_AppAssets(child, snapshot));
            }

            return nodes;


        }

        private global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_AppAssets MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_AppAssets(global::Dorbeza.BraveTo.State.ApplicationAssetInfoData data , global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_AppAssets returnValue = null;

            if (data.__typename.Equals("ApplicationAssetInfo", StringComparison.Ordinal))
            {
                if (!data.AssetType.HasValue)
                {
                    throw new ArgumentNullException();
                }

                returnValue = new HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_AppAssets_ApplicationAssetInfo(data.AssetType.GetValueOrDefault(), data.PackageFileSize, data.Version);
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return returnValue;
        }

        private global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps(global::Dorbeza.BraveTo.State.WinAppPropsData data , global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (data == null)
            {
                return null;
            }

            global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps returnValue = null;

            if (data?.__typename.Equals("WinAppProps", global::System.StringComparison.Ordinal) == true)
            {
                returnValue = new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps_WinAppProps(data.ApplicationId);
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return returnValue;
        }

        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Previews> MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_PreviewsNonNullableArray(global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.State.IProductPreviewData> list , global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (list == null)
            {
                throw new System.ArgumentNullException();
            }

            List<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Previews> nodes = new List<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Previews>();

            foreach (global::Dorbeza.BraveTo.State.IProductPreviewData child in list)
            {
                nodes.Add(MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Previews(child, snapshot));
            }

            return nodes;


        }

        private global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Previews MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Previews(global::Dorbeza.BraveTo.State.IProductPreviewData data , global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Previews returnValue;
            if (data is global::Dorbeza.BraveTo.State.ProductPreviewAudioData specificData)
            {
                returnValue = new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Previews_ProductPreviewAudio(specificData.AssetFileUrl ?? throw new System.ArgumentNullException());
            }
            else if (data is global::Dorbeza.BraveTo.State.ProductPreviewImageData specificData1)
            {
                returnValue = new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Previews_ProductPreviewImage(specificData1.AssetFileUrl ?? throw new System.ArgumentNullException());
            }
            else if (data is global::Dorbeza.BraveTo.State.ProductPreviewVideoData specificData2)
            {
                returnValue = new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Previews_ProductPreviewVideo(specificData2.AssetFileUrl ?? throw new System.ArgumentNullException());
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return returnValue;
        }

        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_PluginAssets> MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_PluginAssetsNonNullableArray(global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.State.PluginAssetInfoData> list , global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (list == null)
            {
                throw new System.ArgumentNullException();
            }

            List<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_PluginAssets> nodes = new List<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_PluginAssets>();

            foreach (global::Dorbeza.BraveTo.State.PluginAssetInfoData child in list)
            {
                nodes.Add(MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_PluginAssets(child, snapshot));
            }

            return nodes;


        }

        private global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_PluginAssets MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_PluginAssets(global::Dorbeza.BraveTo.State.PluginAssetInfoData data , global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_PluginAssets returnValue = null;

            if (data.__typename.Equals("PluginAssetInfo", StringComparison.Ordinal))
            {
                if (!data.AssetType.HasValue)
                {
                    throw new ArgumentNullException();
                }

                returnValue = new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_PluginAssets_PluginAssetInfo(data.AssetType.GetValueOrDefault(), data.PackageFileSize, data.Version);
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return returnValue;
        }

        private global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps_1 MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps_1(global::Dorbeza.BraveTo.State.WinEffectPropsData data , global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (data == null)
            {
                return null;
            }

            global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps_1 returnValue = null;

            if (data?.__typename.Equals("WinEffectProps", global::System.StringComparison.Ordinal) == true)
            {
                returnValue = new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps_WinEffectProps(data.ApplicationId);
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return returnValue;
        }

        private global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_ElementPackProps MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_ElementPackProps(global::Dorbeza.BraveTo.State.ProductCardElementPackPropsData data , global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_ElementPackProps returnValue = null;

            if (data.__typename.Equals("ProductCardElementPackProps", StringComparison.Ordinal))
            {
                returnValue = new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_ElementPackProps_ProductCardElementPackProps(data.CardImageUrl ?? throw new System.ArgumentNullException(), data.CardVideoUrl ?? throw new System.ArgumentNullException());
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return returnValue;
        }

        private global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_HeroProps MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_HeroProps(global::Dorbeza.BraveTo.State.ProductCardHeroPropsData data , global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_HeroProps returnValue = null;

            if (data.__typename.Equals("ProductCardHeroProps", StringComparison.Ordinal))
            {
                returnValue = new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_HeroProps_ProductCardHeroProps(data.ImageFileUrl, data.Text ?? throw new System.ArgumentNullException(), data.VideoFileUrl);
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return returnValue;
        }

        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_1> MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_1NonNullableArray(global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.State.IProductCardData> list , global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (list == null)
            {
                throw new System.ArgumentNullException();
            }

            List<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_1> nodes = new List<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_1>();

            foreach (global::Dorbeza.BraveTo.State.IProductCardData child in list)
            {
                nodes.Add(MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_1(child, snapshot));
            }

            return nodes;


        }

        private global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_1 MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_1(global::Dorbeza.BraveTo.State.IProductCardData data , global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_1 returnValue;
            if (data is global::Dorbeza.BraveTo.State.ProductCardCompactData specificData)
            {
                returnValue = new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_ProductCardCompact_1(specificData.CoverImageUrl ?? throw new System.ArgumentNullException() , specificData.IconImageUrl ?? throw new System.ArgumentNullException() , specificData.Title ?? throw new System.ArgumentNullException() , MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product(specificData.Product , snapshot));
            }
            else if (data is global::Dorbeza.BraveTo.State.ProductCardElementPackData specificData1)
            {
                returnValue = new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_ProductCardElementPack_1(specificData1.CoverImageUrl ?? throw new System.ArgumentNullException() , specificData1.IconImageUrl ?? throw new System.ArgumentNullException() , specificData1.Title ?? throw new System.ArgumentNullException() , MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product(specificData1.Product , snapshot) , MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_ElementPackProps(specificData1.ElementPackProps , snapshot));
            }
            else if (data is global::Dorbeza.BraveTo.State.ProductCardHeroData specificData2)
            {
                returnValue = new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_ProductCardHero_1(specificData2.CoverImageUrl ?? throw new System.ArgumentNullException() , specificData2.IconImageUrl ?? throw new System.ArgumentNullException() , specificData2.Title ?? throw new System.ArgumentNullException() , MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product(specificData2.Product , snapshot) , MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_HeroProps(specificData2.HeroProps , snapshot));
            }
            else if (data is global::Dorbeza.BraveTo.State.ProductCardLargeData specificData3)
            {
                returnValue = new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_ProductCardLarge_1(specificData3.CoverImageUrl ?? throw new System.ArgumentNullException() , specificData3.IconImageUrl ?? throw new System.ArgumentNullException() , specificData3.Title ?? throw new System.ArgumentNullException() , MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product(specificData3.Product , snapshot));
            }
            else if (data is global::Dorbeza.BraveTo.State.ProductCardRegularData specificData4)
            {
                returnValue = new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_ProductCardRegular_1(specificData4.CoverImageUrl ?? throw new System.ArgumentNullException() , specificData4.IconImageUrl ?? throw new System.ArgumentNullException() , specificData4.Title ?? throw new System.ArgumentNullException() , MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product(specificData4.Product , snapshot));
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return returnValue;
        }

                object IOperationResultDataFactory.Create(IOperationResultDataInfo dataInfo, IEntityStoreSnapshot? snapshot)
            => Create(dataInfo, snapshot);

    }
}
