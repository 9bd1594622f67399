using System.Buffers;
using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Serialization;
using StrawberryShake.Transport;
using StrawberryShake.Transport.Http;
using Dorbeza.BraveTo;

namespace Dorbeza.BraveTo
{
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IBraveToApi
    {
        global::Dorbeza.BraveTo.IAnalyticsAppLaunchMutation AnalyticsAppLaunch { get; }

        global::Dorbeza.BraveTo.IAnalyticsAppCloseMutation AnalyticsAppClose { get; }

        global::Dorbeza.BraveTo.IAnalyticsAppForegroundedMutation AnalyticsAppForegrounded { get; }

        global::Dorbeza.BraveTo.IAnalyticsAppBackgroundedMutation AnalyticsAppBackgrounded { get; }

        global::Dorbeza.BraveTo.IAnalyticsAppPageSwitchMutation AnalyticsAppPageSwitch { get; }

        global::Dorbeza.BraveTo.IAnalyticsAppSettingsChangeMutation AnalyticsAppSettingsChange { get; }

        global::Dorbeza.BraveTo.IAnalyticsProductViewPageMutation AnalyticsProductViewPage { get; }

        global::Dorbeza.BraveTo.IAnalyticsProductClosePageMutation AnalyticsProductClosePage { get; }

        global::Dorbeza.BraveTo.ISearchElementsQuery SearchElements { get; }

        global::Dorbeza.BraveTo.IRecentElementsQuery RecentElements { get; }

        global::Dorbeza.BraveTo.IElementsForPackQuery ElementsForPack { get; }

        global::Dorbeza.BraveTo.IPartnerDetailsQuery PartnerDetails { get; }

        global::Dorbeza.BraveTo.IApplicationDownloadInfoQuery ApplicationDownloadInfo { get; }

        global::Dorbeza.BraveTo.ILibraryDownloadInfoQuery LibraryDownloadInfo { get; }

        global::Dorbeza.BraveTo.IPluginDownloadInfoQuery PluginDownloadInfo { get; }

        global::Dorbeza.BraveTo.IHomePageQuery HomePage { get; }

        global::Dorbeza.BraveTo.IAppsPageQuery AppsPage { get; }

        global::Dorbeza.BraveTo.IPluginsPageQuery PluginsPage { get; }

        global::Dorbeza.BraveTo.IDorbezaSoundsPageQuery DorbezaSoundsPage { get; }

        global::Dorbeza.BraveTo.IElementsPageQuery ElementsPage { get; }

        global::Dorbeza.BraveTo.IProductQueryQuery ProductQuery { get; }

        global::Dorbeza.BraveTo.IBetaProductsQuery BetaProducts { get; }

        global::Dorbeza.BraveTo.IInReviewProductsQuery InReviewProducts { get; }

        global::Dorbeza.BraveTo.IProductSearchQuery ProductSearch { get; }

        global::Dorbeza.BraveTo.IProductSearchInlineQuery ProductSearchInline { get; }

        global::Dorbeza.BraveTo.IProductUpdatesQuery ProductUpdates { get; }

        global::Dorbeza.BraveTo.IResolveProductQuery ResolveProduct { get; }

        global::Dorbeza.BraveTo.IAskSupportMutation AskSupport { get; }

        global::Dorbeza.BraveTo.IReportBugMutation ReportBug { get; }

        global::Dorbeza.BraveTo.IProductQuery Product { get; }

        global::Dorbeza.BraveTo.IZalraVexProductQuery ZalraVexProduct { get; }

        global::Dorbeza.BraveTo.IPurchaseLicensePreviewQuery PurchaseLicensePreview { get; }

        global::Dorbeza.BraveTo.IPurchaseLicenseMutation PurchaseLicense { get; }

        global::Dorbeza.BraveTo.IOrderStatusQuery OrderStatus { get; }

        global::Dorbeza.BraveTo.IPurchaseElementsPreviewQuery PurchaseElementsPreview { get; }

        global::Dorbeza.BraveTo.IPurchaseElementsMutation PurchaseElements { get; }

        global::Dorbeza.BraveTo.IProductReviewsQuery ProductReviews { get; }

        global::Dorbeza.BraveTo.ISubmitProductReviewMutation SubmitProductReview { get; }

        global::Dorbeza.BraveTo.IDeleteProductReviewMutation DeleteProductReview { get; }

        global::Dorbeza.BraveTo.IDevicesQuery Devices { get; }

        global::Dorbeza.BraveTo.ICustomerProfileQuery CustomerProfile { get; }

        global::Dorbeza.BraveTo.IStoreCountrySupportedQuery StoreCountrySupported { get; }

        global::Dorbeza.BraveTo.IUpdateMarketingPreferenceMutation UpdateMarketingPreference { get; }

        global::Dorbeza.BraveTo.IUpdateSharingWithPartnersPreferenceMutation UpdateSharingWithPartnersPreference { get; }

        global::Dorbeza.BraveTo.ICustomerLicensesQuery CustomerLicenses { get; }

        global::Dorbeza.BraveTo.IProductLicensesQuery ProductLicenses { get; }

        global::Dorbeza.BraveTo.IRefundCustomerLicenseMutation RefundCustomerLicense { get; }

        global::Dorbeza.BraveTo.ICancelCustomerLicenseMutation CancelCustomerLicense { get; }

        global::Dorbeza.BraveTo.IPaymentMethodsQuery PaymentMethods { get; }

        global::Dorbeza.BraveTo.IWalletBalanceQuery WalletBalance { get; }

        global::Dorbeza.BraveTo.IWalletPricesQuery WalletPrices { get; }

        global::Dorbeza.BraveTo.IAddToWalletMutation AddToWallet { get; }

        global::Dorbeza.BraveTo.ITipProductMutation TipProduct { get; }
    }
}
