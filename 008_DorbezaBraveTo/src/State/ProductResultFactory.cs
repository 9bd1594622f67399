using System.CodeDom.Compiler;
using System.Collections.Generic;
using System;
using StrawberryShake;

namespace Dorbeza.BraveTo.State
{
    [GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class ProductResultFactory
        : global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.BraveTo.ProductResult>
    {
        private readonly global::StrawberryShake.IEntityStore _entityStore;

        public ProductResultFactory(
            global::StrawberryShake.IEntityStore entityStore)
        {
            _entityStore = entityStore ?? throw new global::System.ArgumentNullException(nameof(entityStore));
        }

        global::System.Type global::StrawberryShake.IOperationResultDataFactory.ResultType => typeof(global::Dorbeza.BraveTo.IProductResult);

        public global::Dorbeza.BraveTo.ProductResult Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo,
            global::StrawberryShake.IEntityStoreSnapshot snapshot = null)
        {
            if (snapshot is null)
            {
                snapshot = _entityStore.CurrentSnapshot;
            }
            if (dataInfo is global::Dorbeza.BraveTo.State.ProductResultInfo typedData)
            {
                return new global::Dorbeza.BraveTo.ProductResult(MapNonNullableIProduct_Product(typedData.Product, snapshot));
            }

            throw new global::System.ArgumentException("ProductResultInfo expected.");
        }

        private global::Dorbeza.BraveTo.IProduct_Product MapNonNullableIProduct_Product(global::Dorbeza.BraveTo.State.IProductData data, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Dorbeza.BraveTo.IProduct_Product returnValue;

            if (data is global::Dorbeza.BraveTo.State.ProductApplicationData ProductApplicationData)
            {
                if (!ProductApplicationData.ProductVersionType.HasValue)
                {
                    throw new global::System.ArgumentNullException();
                }
                returnValue = new global::Dorbeza.BraveTo.Product_Product_ProductApplication(ProductApplicationData.CoverImageUrl ?? throw new global::System.ArgumentNullException(), ProductApplicationData.Description ?? throw new global::System.ArgumentNullException(), ProductApplicationData.IconImageUrl ?? throw new global::System.ArgumentNullException(), ProductApplicationData.Id ?? throw new global::System.ArgumentNullException(), MapNonNullableIProduct_Product_Partner(ProductApplicationData.Partner, snapshot), MapIProduct_Product_LicensesNonNullableArray(ProductApplicationData.Licenses, snapshot), ProductApplicationData.ProductVersionType.Value, ProductApplicationData.Title ?? throw new global::System.ArgumentNullException(), MapIProduct_Product_RatingInfo(ProductApplicationData.RatingInfo, snapshot), MapIProduct_Product_CurrentUserReview(ProductApplicationData.CurrentUserReview, snapshot), MapIProduct_Product_LatestReviewsNonNullableArray(ProductApplicationData.LatestReviews, snapshot), MapNonNullableIProduct_Product_AppAssetsNonNullableArray(ProductApplicationData.AppAssets, snapshot), MapIProduct_Product_WinProps(ProductApplicationData.WinProps, snapshot), MapIProduct_Product_MacProps(ProductApplicationData.MacProps, snapshot), ProductApplicationData.Eula, ProductApplicationData.Features ?? throw new global::System.ArgumentNullException(), ProductApplicationData.ReleaseDate ?? throw new global::System.ArgumentNullException(), ProductApplicationData.ShortDescription ?? throw new global::System.ArgumentNullException(), ProductApplicationData.UserGuideUrl, ProductApplicationData.Website, MapNonNullableIProduct_Product_PreviewsNonNullableArray(ProductApplicationData.Previews, snapshot), ProductApplicationData.WhatIsNew);
            }
            else if (data is global::Dorbeza.BraveTo.State.ProductElementPackData ProductElementPackData)
            {
                if (!ProductElementPackData.ProductVersionType.HasValue)
                {
                    throw new global::System.ArgumentNullException();
                }
                returnValue = new global::Dorbeza.BraveTo.Product_Product_ProductElementPack(ProductElementPackData.CoverImageUrl ?? throw new global::System.ArgumentNullException(), ProductElementPackData.Description ?? throw new global::System.ArgumentNullException(), ProductElementPackData.IconImageUrl ?? throw new global::System.ArgumentNullException(), ProductElementPackData.Id ?? throw new global::System.ArgumentNullException(), MapNonNullableIProduct_Product_Partner(ProductElementPackData.Partner, snapshot), MapIProduct_Product_LicensesNonNullableArray(ProductElementPackData.Licenses, snapshot), ProductElementPackData.ProductVersionType.Value, ProductElementPackData.Title ?? throw new global::System.ArgumentNullException(), MapIProduct_Product_RatingInfo(ProductElementPackData.RatingInfo, snapshot), MapIProduct_Product_CurrentUserReview(ProductElementPackData.CurrentUserReview, snapshot), MapIProduct_Product_LatestReviewsNonNullableArray(ProductElementPackData.LatestReviews, snapshot), ProductElementPackData.Eula, ProductElementPackData.ReleaseDate ?? throw new global::System.ArgumentNullException(), ProductElementPackData.ShortDescription ?? throw new global::System.ArgumentNullException(), ProductElementPackData.UserGuideUrl, ProductElementPackData.Website, ProductElementPackData.CardImageUrl, ProductElementPackData.CardVideoUrl, ProductElementPackData.CoverVideoUrl, ProductElementPackData.Tags ?? throw new global::System.ArgumentNullException(), MapNonNullableIProduct_Product_Previews_1NonNullableArray(ProductElementPackData.Previews, snapshot), ProductElementPackData.LatestVersion ?? throw new global::System.ArgumentNullException());
            }
            else if (data is global::Dorbeza.BraveTo.State.ProductLibraryData ProductLibraryData)
            {
                if (!ProductLibraryData.ProductVersionType.HasValue)
                {
                    throw new global::System.ArgumentNullException();
                }
                returnValue = new global::Dorbeza.BraveTo.Product_Product_ProductLibrary(ProductLibraryData.CoverImageUrl ?? throw new global::System.ArgumentNullException(), ProductLibraryData.Description ?? throw new global::System.ArgumentNullException(), ProductLibraryData.IconImageUrl ?? throw new global::System.ArgumentNullException(), ProductLibraryData.Id ?? throw new global::System.ArgumentNullException(), MapNonNullableIProduct_Product_Partner(ProductLibraryData.Partner, snapshot), MapIProduct_Product_LicensesNonNullableArray(ProductLibraryData.Licenses, snapshot), ProductLibraryData.ProductVersionType.Value, ProductLibraryData.Title ?? throw new global::System.ArgumentNullException(), MapIProduct_Product_RatingInfo(ProductLibraryData.RatingInfo, snapshot), MapIProduct_Product_CurrentUserReview(ProductLibraryData.CurrentUserReview, snapshot), MapIProduct_Product_LatestReviewsNonNullableArray(ProductLibraryData.LatestReviews, snapshot), ProductLibraryData.Eula, ProductLibraryData.Features ?? throw new global::System.ArgumentNullException(), ProductLibraryData.LatestVersion ?? throw new global::System.ArgumentNullException(), ProductLibraryData.ReleaseDate ?? throw new global::System.ArgumentNullException(), ProductLibraryData.ShortDescription ?? throw new global::System.ArgumentNullException(), ProductLibraryData.UserGuideUrl, ProductLibraryData.Website, ProductLibraryData.DownloadSize, MapNonNullableIProduct_Product_CompatibleWith(ProductLibraryData.CompatibleWith, snapshot), MapNonNullableIProduct_Product_Previews_2NonNullableArray(ProductLibraryData.Previews, snapshot), ProductLibraryData.WhatIsNew);
            }
            else if (data is global::Dorbeza.BraveTo.State.ProductPluginData ProductPluginData)
            {
                if (!ProductPluginData.ProductVersionType.HasValue)
                {
                    throw new global::System.ArgumentNullException();
                }
                returnValue = new global::Dorbeza.BraveTo.Product_Product_ProductPlugin(ProductPluginData.CoverImageUrl ?? throw new global::System.ArgumentNullException(), ProductPluginData.Description ?? throw new global::System.ArgumentNullException(), ProductPluginData.IconImageUrl ?? throw new global::System.ArgumentNullException(), ProductPluginData.Id ?? throw new global::System.ArgumentNullException(), MapNonNullableIProduct_Product_Partner(ProductPluginData.Partner, snapshot), MapIProduct_Product_LicensesNonNullableArray(ProductPluginData.Licenses, snapshot), ProductPluginData.ProductVersionType.Value, ProductPluginData.Title ?? throw new global::System.ArgumentNullException(), MapIProduct_Product_RatingInfo(ProductPluginData.RatingInfo, snapshot), MapIProduct_Product_CurrentUserReview(ProductPluginData.CurrentUserReview, snapshot), MapIProduct_Product_LatestReviewsNonNullableArray(ProductPluginData.LatestReviews, snapshot), MapNonNullableIProduct_Product_PluginAssetsNonNullableArray(ProductPluginData.PluginAssets, snapshot), MapIProduct_Product_WinProps_1(ProductPluginData.WinProps, snapshot), MapIProduct_Product_MacProps_1(ProductPluginData.MacProps, snapshot), ProductPluginData.Eula, ProductPluginData.Features ?? throw new global::System.ArgumentNullException(), ProductPluginData.ReleaseDate ?? throw new global::System.ArgumentNullException(), ProductPluginData.ShortDescription ?? throw new global::System.ArgumentNullException(), ProductPluginData.UserGuideUrl, ProductPluginData.Website, MapNonNullableIProduct_Product_Previews_3NonNullableArray(ProductPluginData.Previews, snapshot), ProductPluginData.WhatIsNew);
            }
            else if (data is global::Dorbeza.BraveTo.State.ProductProjectData ProductProjectData)
            {
                if (!ProductProjectData.ProductVersionType.HasValue)
                {
                    throw new global::System.ArgumentNullException();
                }
                returnValue = new global::Dorbeza.BraveTo.Product_Product_ProductProject(ProductProjectData.CoverImageUrl ?? throw new global::System.ArgumentNullException(), ProductProjectData.Description ?? throw new global::System.ArgumentNullException(), ProductProjectData.IconImageUrl ?? throw new global::System.ArgumentNullException(), ProductProjectData.Id ?? throw new global::System.ArgumentNullException(), MapNonNullableIProduct_Product_Partner(ProductProjectData.Partner, snapshot), MapIProduct_Product_LicensesNonNullableArray(ProductProjectData.Licenses, snapshot), ProductProjectData.ProductVersionType.Value, ProductProjectData.Title ?? throw new global::System.ArgumentNullException(), MapIProduct_Product_RatingInfo(ProductProjectData.RatingInfo, snapshot), MapIProduct_Product_CurrentUserReview(ProductProjectData.CurrentUserReview, snapshot), MapIProduct_Product_LatestReviewsNonNullableArray(ProductProjectData.LatestReviews, snapshot));
            }
            else if (data is global::Dorbeza.BraveTo.State.ProductTutorialData ProductTutorialData)
            {
                if (!ProductTutorialData.ProductVersionType.HasValue)
                {
                    throw new global::System.ArgumentNullException();
                }
                returnValue = new global::Dorbeza.BraveTo.Product_Product_ProductTutorial(ProductTutorialData.CoverImageUrl ?? throw new global::System.ArgumentNullException(), ProductTutorialData.Description ?? throw new global::System.ArgumentNullException(), ProductTutorialData.IconImageUrl ?? throw new global::System.ArgumentNullException(), ProductTutorialData.Id ?? throw new global::System.ArgumentNullException(), MapNonNullableIProduct_Product_Partner(ProductTutorialData.Partner, snapshot), MapIProduct_Product_LicensesNonNullableArray(ProductTutorialData.Licenses, snapshot), ProductTutorialData.ProductVersionType.Value, ProductTutorialData.Title ?? throw new global::System.ArgumentNullException(), MapIProduct_Product_RatingInfo(ProductTutorialData.RatingInfo, snapshot), MapIProduct_Product_CurrentUserReview(ProductTutorialData.CurrentUserReview, snapshot), MapIProduct_Product_LatestReviewsNonNullableArray(ProductTutorialData.LatestReviews, snapshot));
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return returnValue;
        }

        private global::Dorbeza.BraveTo.IProduct_Product_Partner MapNonNullableIProduct_Product_Partner(global::Dorbeza.BraveTo.State.PartnerInfoData data, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Dorbeza.BraveTo.IProduct_Product_Partner returnValue = null;
            if (data.__typename.Equals("PartnerInfo", global::System.StringComparison.Ordinal))
            {
                returnValue = new global::Dorbeza.BraveTo.Product_Product_Partner_PartnerInfo(data.Id ?? throw new global::System.ArgumentNullException(), data.Name ?? throw new global::System.ArgumentNullException(), data.SupportEmail);
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return returnValue;
        }

        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IProduct_Product_Licenses> MapIProduct_Product_LicensesNonNullableArray(global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.State.IProductLicenseData> list, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (list == null)
            {
                return null;
            }

            var initialList = new global::System.Collections.Generic.List<global::Dorbeza.BraveTo.IProduct_Product_Licenses>();
            foreach (var item in list)
            {
                initialList.Add(MapNonNullableIProduct_Product_Licenses(item, snapshot));
            }

            return initialList;
        }

        private global::Dorbeza.BraveTo.IProduct_Product_Licenses MapNonNullableIProduct_Product_Licenses(global::Dorbeza.BraveTo.State.IProductLicenseData data, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Dorbeza.BraveTo.IProduct_Product_Licenses returnValue;

            if (data is global::Dorbeza.BraveTo.State.ProductPurchaseLicenseData ProductPurchaseLicenseData)
            {
                returnValue = new global::Dorbeza.BraveTo.Product_Product_Licenses_ProductPurchaseLicense(ProductPurchaseLicenseData.Id ?? throw new global::System.ArgumentNullException(), MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price(ProductPurchaseLicenseData.Price, snapshot));
            }
            else if (data is global::Dorbeza.BraveTo.State.ProductSubscriptionLicenseData ProductSubscriptionLicenseData)
            {
                if (!ProductSubscriptionLicenseData.BillingCycle.HasValue)
                {
                    throw new global::System.ArgumentNullException();
                }
                returnValue = new global::Dorbeza.BraveTo.Product_Product_Licenses_ProductSubscriptionLicense(ProductSubscriptionLicenseData.Id ?? throw new global::System.ArgumentNullException(), ProductSubscriptionLicenseData.BillingCycle.Value, MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_1(ProductSubscriptionLicenseData.Price, snapshot));
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return returnValue;
        }

        private global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price(global::Dorbeza.BraveTo.State.LicensePricesData data, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (data == null)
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

        private global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice(global::Dorbeza.BraveTo.State.LicensePriceData data, global::StrawberryShake.IEntityStoreSnapshot snapshot)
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

        private global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_1 MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_1(global::Dorbeza.BraveTo.State.LicensePricesData data, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (data == null)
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

        private global::Dorbeza.BraveTo.IProduct_Product_RatingInfo MapIProduct_Product_RatingInfo(global::Dorbeza.BraveTo.State.ProductRatingInfoData data, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (data == null)
            {
                return null;
            }

            global::Dorbeza.BraveTo.IProduct_Product_RatingInfo returnValue = null;

            if (data?.__typename.Equals("ProductRatingInfo", global::System.StringComparison.Ordinal) == true)
            {
                returnValue = new global::Dorbeza.BraveTo.Product_Product_RatingInfo_ProductRatingInfo(data.LikesRatio);
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return returnValue;
        }

        private global::Dorbeza.BraveTo.IProduct_Product_CurrentUserReview MapIProduct_Product_CurrentUserReview(global::Dorbeza.BraveTo.State.ProductReviewData data, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (data == null)
            {
                return null;
            }

            global::Dorbeza.BraveTo.IProduct_Product_CurrentUserReview returnValue = null;

            if (data?.__typename.Equals("ProductReview", global::System.StringComparison.Ordinal) == true)
            {
                if (data.Id is not string Id)
                {
                    throw new global::System.ArgumentNullException();
                }
                if (!data.Rating.HasValue)
                {
                    throw new global::System.ArgumentNullException();
                }
                returnValue = new global::Dorbeza.BraveTo.Product_Product_CurrentUserReview_ProductReview(Id, data.ReviewTitle, data.ReviewText, data.Rating.GetValueOrDefault(), data.CreatedDate ?? throw new global::System.ArgumentNullException(), data.UpdatedDate ?? throw new global::System.ArgumentNullException(), data.CustomerId ?? throw new global::System.ArgumentNullException(), data.CustomerName);
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return returnValue;
        }

        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IProduct_Product_LatestReviews> MapIProduct_Product_LatestReviewsNonNullableArray(global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.State.ProductReviewData> list, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (list == null)
            {
                return null;
            }

            var initialList = new global::System.Collections.Generic.List<global::Dorbeza.BraveTo.IProduct_Product_LatestReviews>();
            foreach (var item in list)
            {
                initialList.Add(MapNonNullableIProduct_Product_LatestReviews(item, snapshot));
            }

            return initialList;
        }

        private global::Dorbeza.BraveTo.IProduct_Product_LatestReviews MapNonNullableIProduct_Product_LatestReviews(global::Dorbeza.BraveTo.State.ProductReviewData data, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Dorbeza.BraveTo.IProduct_Product_LatestReviews returnValue = null;

            if (data.__typename.Equals("ProductReview", global::System.StringComparison.Ordinal))
            {
                if (data.Id is not string Id)
                {
                    throw new global::System.ArgumentNullException();
                }
                if (!data.Rating.HasValue)
                {
                    throw new global::System.ArgumentNullException();
                }
                returnValue = new global::Dorbeza.BraveTo.Product_Product_LatestReviews_ProductReview(Id, data.ReviewTitle, data.ReviewText, data.Rating.GetValueOrDefault(), data.CreatedDate ?? throw new global::System.ArgumentNullException(), data.UpdatedDate ?? throw new global::System.ArgumentNullException(), data.CustomerId ?? throw new global::System.ArgumentNullException(), data.CustomerName);
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return returnValue;
        }

        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IProduct_Product_AppAssets> MapNonNullableIProduct_Product_AppAssetsNonNullableArray(global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.State.ApplicationAssetInfoData> list, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (list == null)
            {
                throw new global::System.ArgumentNullException();
            }

            var initialList = new global::System.Collections.Generic.List<global::Dorbeza.BraveTo.IProduct_Product_AppAssets>();
            foreach (var item in list)
            {
                initialList.Add(MapNonNullableIProduct_Product_AppAssets(item, snapshot));
            }

            return initialList;
        }

        private global::Dorbeza.BraveTo.IProduct_Product_AppAssets MapNonNullableIProduct_Product_AppAssets(global::Dorbeza.BraveTo.State.ApplicationAssetInfoData data, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Dorbeza.BraveTo.IProduct_Product_AppAssets returnValue = null;

            if (data.__typename.Equals("ApplicationAssetInfo", global::System.StringComparison.Ordinal))
            {
                if (!data.AssetType.HasValue)
                {
                    throw new global::System.ArgumentNullException();
                }
                if (!data.Os.HasValue)
                {
                    throw new global::System.ArgumentNullException();
                }
                returnValue = new global::Dorbeza.BraveTo.Product_Product_AppAssets_ApplicationAssetInfo(data.AssetType.GetValueOrDefault(), data.PackageFileSize, data.Os.GetValueOrDefault(), data.Version);
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return returnValue;
        }

        private global::Dorbeza.BraveTo.IProduct_Product_WinProps MapIProduct_Product_WinProps(global::Dorbeza.BraveTo.State.WinAppPropsData data, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (data == null)
            {
                return null;
            }

            global::Dorbeza.BraveTo.IProduct_Product_WinProps returnValue = null;

            if (data?.__typename.Equals("WinAppProps", global::System.StringComparison.Ordinal) == true)
            {
                returnValue = new global::Dorbeza.BraveTo.Product_Product_WinProps_WinAppProps(data.ApplicationId, MapIProduct_Product_WinProps_MinSupportedVersion(data.MinSupportedVersion, snapshot));
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return returnValue;
        }

        private global::Dorbeza.BraveTo.IProduct_Product_WinProps_MinSupportedVersion MapIProduct_Product_WinProps_MinSupportedVersion(global::Dorbeza.BraveTo.State.OsVersionData data, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (data == null)
            {
                return null;
            }

            global::Dorbeza.BraveTo.IProduct_Product_WinProps_MinSupportedVersion returnValue = null;

            if (data?.__typename.Equals("OsVersion", global::System.StringComparison.Ordinal) == true)
            {
                returnValue = new global::Dorbeza.BraveTo.Product_Product_WinProps_MinSupportedVersion_OsVersion(data.VersionName);
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return returnValue;
        }

        private global::Dorbeza.BraveTo.IProduct_Product_MacProps MapIProduct_Product_MacProps(global::Dorbeza.BraveTo.State.MacAppPropsData data, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (data == null)
            {
                return null;
            }

            global::Dorbeza.BraveTo.IProduct_Product_MacProps returnValue = null;

            if (data?.__typename.Equals("MacAppProps", global::System.StringComparison.Ordinal) == true)
            {
                returnValue = new global::Dorbeza.BraveTo.Product_Product_MacProps_MacAppProps(MapIProduct_Product_MacProps_MinSupportedVersion(data.MinSupportedVersion, snapshot));
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return returnValue;
        }

        private global::Dorbeza.BraveTo.IProduct_Product_MacProps_MinSupportedVersion MapIProduct_Product_MacProps_MinSupportedVersion(global::Dorbeza.BraveTo.State.OsVersionData data, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (data == null)
            {
                return null;
            }

            global::Dorbeza.BraveTo.IProduct_Product_MacProps_MinSupportedVersion returnValue = null;

            if (data?.__typename.Equals("OsVersion", global::System.StringComparison.Ordinal) == true)
            {
                returnValue = new global::Dorbeza.BraveTo.Product_Product_MacProps_MinSupportedVersion_OsVersion(data.VersionName);
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return returnValue;
        }

        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IProduct_Product_Previews> MapNonNullableIProduct_Product_PreviewsNonNullableArray(global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.State.IProductPreviewData> list, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (list == null)
            {
                throw new global::System.ArgumentNullException();
            }

            var initialList = new global::System.Collections.Generic.List<global::Dorbeza.BraveTo.IProduct_Product_Previews>();
            foreach (var item in list)
            {
                initialList.Add(MapNonNullableIProduct_Product_Previews(item, snapshot));
            }

            return initialList;
        }

        private global::Dorbeza.BraveTo.IProduct_Product_Previews MapNonNullableIProduct_Product_Previews(global::Dorbeza.BraveTo.State.IProductPreviewData data, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Dorbeza.BraveTo.IProduct_Product_Previews returnValue;

            if (data is global::Dorbeza.BraveTo.State.ProductPreviewAudioData ProductPreviewAudioData)
            {
                returnValue = new global::Dorbeza.BraveTo.Product_Product_Previews_ProductPreviewAudio(ProductPreviewAudioData.AssetFileUrl ?? throw new global::System.ArgumentNullException(), ProductPreviewAudioData.Title, ProductPreviewAudioData.WaveFormAsciiString);
            }
            else if (data is global::Dorbeza.BraveTo.State.ProductPreviewImageData ProductPreviewImageData)
            {
                returnValue = new global::Dorbeza.BraveTo.Product_Product_Previews_ProductPreviewImage(ProductPreviewImageData.AssetFileUrl ?? throw new global::System.ArgumentNullException(), ProductPreviewImageData.Title);
            }
            else if (data is global::Dorbeza.BraveTo.State.ProductPreviewVideoData ProductPreviewVideoData)
            {
                returnValue = new global::Dorbeza.BraveTo.Product_Product_Previews_ProductPreviewVideo(ProductPreviewVideoData.AssetFileUrl ?? throw new global::System.ArgumentNullException(), ProductPreviewVideoData.Title, ProductPreviewVideoData.ThumbnailImageUrl);
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return returnValue;
        }

        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IProduct_Product_Previews_1> MapNonNullableIProduct_Product_Previews_1NonNullableArray(global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.State.IProductPreviewData> list, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (list == null)
            {
                throw new global::System.ArgumentNullException();
            }

            var initialList = new global::System.Collections.Generic.List<global::Dorbeza.BraveTo.IProduct_Product_Previews_1>();
            foreach (var item in list)
            {
                initialList.Add(MapNonNullableIProduct_Product_Previews_1(item, snapshot));
            }

            return initialList;
        }

        private global::Dorbeza.BraveTo.IProduct_Product_Previews_1 MapNonNullableIProduct_Product_Previews_1(global::Dorbeza.BraveTo.State.IProductPreviewData data, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Dorbeza.BraveTo.IProduct_Product_Previews_1 returnValue;

            if (data is global::Dorbeza.BraveTo.State.ProductPreviewAudioData ProductPreviewAudioData)
            {
                returnValue = new global::Dorbeza.BraveTo.Product_Product_Previews_ProductPreviewAudio_1(ProductPreviewAudioData.AssetFileUrl ?? throw new global::System.ArgumentNullException());
            }
            else if (data is global::Dorbeza.BraveTo.State.ProductPreviewImageData ProductPreviewImageData)
            {
                returnValue = new global::Dorbeza.BraveTo.Product_Product_Previews_ProductPreviewImage_1(ProductPreviewImageData.AssetFileUrl ?? throw new global::System.ArgumentNullException());
            }
            else if (data is global::Dorbeza.BraveTo.State.ProductPreviewVideoData ProductPreviewVideoData)
            {
                returnValue = new global::Dorbeza.BraveTo.Product_Product_Previews_ProductPreviewVideo_1(ProductPreviewVideoData.AssetFileUrl ?? throw new global::System.ArgumentNullException());
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return returnValue;
        }

        private global::Dorbeza.BraveTo.IProduct_Product_CompatibleWith MapNonNullableIProduct_Product_CompatibleWith(global::Dorbeza.BraveTo.State.LibraryCompatibilitySettingsData data, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Dorbeza.BraveTo.IProduct_Product_CompatibleWith returnValue = null;

            if (data.__typename.Equals("LibraryCompatibilitySettings", global::System.StringComparison.Ordinal))
            {
                if (!data.StaffPad.HasValue)
                {
                    throw new global::System.ArgumentNullException();
                }
                returnValue = new global::Dorbeza.BraveTo.Product_Product_CompatibleWith_LibraryCompatibilitySettings(data.StaffPad.GetValueOrDefault());
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return returnValue;
        }

        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IProduct_Product_Previews_2> MapNonNullableIProduct_Product_Previews_2NonNullableArray(global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.State.IProductPreviewData> list, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (list == null)
            {
                throw new global::System.ArgumentNullException();
            }

            var initialList = new global::System.Collections.Generic.List<global::Dorbeza.BraveTo.IProduct_Product_Previews_2>();
            foreach (var item in list)
            {
                initialList.Add(MapNonNullableIProduct_Product_Previews_2(item, snapshot));
            }

            return initialList;
        }

        private global::Dorbeza.BraveTo.IProduct_Product_Previews_2 MapNonNullableIProduct_Product_Previews_2(global::Dorbeza.BraveTo.State.IProductPreviewData data, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Dorbeza.BraveTo.IProduct_Product_Previews_2 returnValue;

            if (data is global::Dorbeza.BraveTo.State.ProductPreviewAudioData ProductPreviewAudioData)
            {
                returnValue = new global::Dorbeza.BraveTo.Product_Product_Previews_ProductPreviewAudio_2(ProductPreviewAudioData.AssetFileUrl ?? throw new global::System.ArgumentNullException(), ProductPreviewAudioData.Title, ProductPreviewAudioData.WaveFormAsciiString);
            }
            else if (data is global::Dorbeza.BraveTo.State.ProductPreviewImageData ProductPreviewImageData)
            {
                returnValue = new global::Dorbeza.BraveTo.Product_Product_Previews_ProductPreviewImage_2(ProductPreviewImageData.AssetFileUrl ?? throw new global::System.ArgumentNullException(), ProductPreviewImageData.Title);
            }
            else if (data is global::Dorbeza.BraveTo.State.ProductPreviewVideoData ProductPreviewVideoData)
            {
                returnValue = new global::Dorbeza.BraveTo.Product_Product_Previews_ProductPreviewVideo_2(ProductPreviewVideoData.AssetFileUrl ?? throw new global::System.ArgumentNullException(), ProductPreviewVideoData.Title, ProductPreviewVideoData.ThumbnailImageUrl);
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return returnValue;
        }

        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IProduct_Product_PluginAssets> MapNonNullableIProduct_Product_PluginAssetsNonNullableArray(global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.State.PluginAssetInfoData> list, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (list == null)
            {
                throw new global::System.ArgumentNullException();
            }

            var initialList = new global::System.Collections.Generic.List<global::Dorbeza.BraveTo.IProduct_Product_PluginAssets>();
            foreach (var item in list)
            {
                initialList.Add(MapNonNullableIProduct_Product_PluginAssets(item, snapshot));
            }

            return initialList;
        }

        private global::Dorbeza.BraveTo.IProduct_Product_PluginAssets MapNonNullableIProduct_Product_PluginAssets(global::Dorbeza.BraveTo.State.PluginAssetInfoData data, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Dorbeza.BraveTo.IProduct_Product_PluginAssets returnValue = null;

            if (data.__typename.Equals("PluginAssetInfo", global::System.StringComparison.Ordinal))
            {
                if (!data.AssetType.HasValue)
                {
                    throw new global::System.ArgumentNullException();
                }
                if (!data.Os.HasValue)
                {
                    throw new global::System.ArgumentNullException();
                }
                returnValue = new global::Dorbeza.BraveTo.Product_Product_PluginAssets_PluginAssetInfo(data.AssetType.GetValueOrDefault(), data.PackageFileSize, data.Os.GetValueOrDefault(), data.Version);
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return returnValue;
        }

        private global::Dorbeza.BraveTo.IProduct_Product_WinProps_1 MapIProduct_Product_WinProps_1(global::Dorbeza.BraveTo.State.WinEffectPropsData data, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (data == null)
            {
                return null;
            }

            global::Dorbeza.BraveTo.IProduct_Product_WinProps_1 returnValue = null;

            if (data?.__typename.Equals("WinEffectProps", global::System.StringComparison.Ordinal) == true)
            {
                returnValue = new global::Dorbeza.BraveTo.Product_Product_WinProps_WinEffectProps(data.ApplicationId, MapIProduct_Product_WinProps_MinSupportedVersion_1(data.MinSupportedVersion, snapshot));
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return returnValue;
        }

        private global::Dorbeza.BraveTo.IProduct_Product_WinProps_MinSupportedVersion_1 MapIProduct_Product_WinProps_MinSupportedVersion_1(global::Dorbeza.BraveTo.State.OsVersionData data, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (data == null)
            {
                return null;
            }

            global::Dorbeza.BraveTo.IProduct_Product_WinProps_MinSupportedVersion_1 returnValue = null;

            if (data?.__typename.Equals("OsVersion", global::System.StringComparison.Ordinal) == true)
            {
                returnValue = new global::Dorbeza.BraveTo.Product_Product_WinProps_MinSupportedVersion_OsVersion_1(data.VersionName);
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return returnValue;
        }

        private global::Dorbeza.BraveTo.IProduct_Product_MacProps_1 MapIProduct_Product_MacProps_1(global::Dorbeza.BraveTo.State.MacEffectPropsData data, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (data == null)
            {
                return null;
            }

            global::Dorbeza.BraveTo.IProduct_Product_MacProps_1 returnValue = null;

            if (data?.__typename.Equals("MacEffectProps", global::System.StringComparison.Ordinal) == true)
            {
                returnValue = new global::Dorbeza.BraveTo.Product_Product_MacProps_MacEffectProps(MapIProduct_Product_MacProps_MinSupportedVersion_1(data.MinSupportedVersion, snapshot));
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return returnValue;
        }

        private global::Dorbeza.BraveTo.IProduct_Product_MacProps_MinSupportedVersion_1 MapIProduct_Product_MacProps_MinSupportedVersion_1(global::Dorbeza.BraveTo.State.OsVersionData data, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (data == null)
            {
                return null;
            }

            global::Dorbeza.BraveTo.IProduct_Product_MacProps_MinSupportedVersion_1 returnValue = null;

            if (data?.__typename.Equals("OsVersion", global::System.StringComparison.Ordinal) == true)
            {
                returnValue = new global::Dorbeza.BraveTo.Product_Product_MacProps_MinSupportedVersion_OsVersion_1(data.VersionName);
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return returnValue;
        }

        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IProduct_Product_Previews_3> MapNonNullableIProduct_Product_Previews_3NonNullableArray(global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.State.IProductPreviewData> list, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (list == null)
            {
                throw new global::System.ArgumentNullException();
            }

            var initialList = new global::System.Collections.Generic.List<global::Dorbeza.BraveTo.IProduct_Product_Previews_3>();
            foreach (var item in list)
            {
                initialList.Add(MapNonNullableIProduct_Product_Previews_3(item, snapshot));
            }

            return initialList;
        }

        private global::Dorbeza.BraveTo.IProduct_Product_Previews_3 MapNonNullableIProduct_Product_Previews_3(global::Dorbeza.BraveTo.State.IProductPreviewData data, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Dorbeza.BraveTo.IProduct_Product_Previews_3 returnValue;

            if (data is global::Dorbeza.BraveTo.State.ProductPreviewAudioData ProductPreviewAudioData)
            {
                returnValue = new global::Dorbeza.BraveTo.Product_Product_Previews_ProductPreviewAudio_3(ProductPreviewAudioData.AssetFileUrl ?? throw new global::System.ArgumentNullException(), ProductPreviewAudioData.Title, ProductPreviewAudioData.WaveFormAsciiString);
            }
            else if (data is global::Dorbeza.BraveTo.State.ProductPreviewImageData ProductPreviewImageData)
            {
                returnValue = new global::Dorbeza.BraveTo.Product_Product_Previews_ProductPreviewImage_3(ProductPreviewImageData.AssetFileUrl ?? throw new global::System.ArgumentNullException(), ProductPreviewImageData.Title);
            }
            else if (data is global::Dorbeza.BraveTo.State.ProductPreviewVideoData ProductPreviewVideoData)
            {
                returnValue = new global::Dorbeza.BraveTo.Product_Product_Previews_ProductPreviewVideo_3(ProductPreviewVideoData.AssetFileUrl ?? throw new global::System.ArgumentNullException(), ProductPreviewVideoData.Title, ProductPreviewVideoData.ThumbnailImageUrl);
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return returnValue;
        }

        object global::StrawberryShake.IOperationResultDataFactory.Create(global::StrawberryShake.IOperationResultDataInfo dataInfo, global::StrawberryShake.IEntityStoreSnapshot snapshot) => Create(dataInfo, snapshot);
    }
}
