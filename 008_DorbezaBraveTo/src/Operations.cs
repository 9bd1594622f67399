using StrawberryShake;
using StrawberryShake.Serialization;
using System;
using System.Text;
using System.Collections.Generic;
using System.Text.Json;
using System.Threading.Tasks;
using System.Threading;
using System.Net.Http;

namespace Dorbeza.BraveTo
#nullable enable
{
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class AddToWalletMutationDocument : global::StrawberryShake.IDocument
    {
        private AddToWalletMutationDocument()
        {
        }

        public global::StrawberryShake.DocumentHash Hash { get; } = new global::StrawberryShake.DocumentHash("md5Hash", "9008a763d52294b5a407203b574ec4d6");

        public global::StrawberryShake.OperationKind Kind => global::StrawberryShake.OperationKind.Mutation;

        public override string ToString() => Encoding.UTF8.GetString(Body);

        public static AddToWalletMutationDocument Instance { get; } = new AddToWalletMutationDocument();

        public System.ReadOnlySpan<Byte> Body => new Byte[]
        {
            109, 117, 116, 97, 116, 105, 111, 110, 32, 65, 100, 100, 84, 111, 87, 97, 108, 108, 101, 116, 40, 
            36, 119, 97, 108, 108, 101, 116, 84, 105, 101, 114, 73, 100, 58, 32, 73, 68, 33, 44, 32, 36, 99, 
            111, 117, 110, 116, 114, 121, 67, 111, 100, 101, 58, 32, 67, 111, 117, 110, 116, 114, 121, 67, 
            111, 100, 101, 44, 32, 36, 112, 97, 121, 109, 101, 110, 116, 77, 101, 116, 104, 111, 100, 58, 
            32, 80, 97, 121, 109, 101, 110, 116, 77, 101, 116, 104, 111, 100, 33, 44, 32, 36, 105, 100, 101, 
            109, 112, 111, 116, 101, 110, 99, 121, 72, 97, 115, 104, 58, 32, 83, 116, 114, 105, 110, 103, 
            44, 32, 36, 111, 115, 58, 32, 79, 112, 101, 114, 97, 116, 105, 110, 103, 83, 121, 115, 116, 101, 
            109, 41, 32, 123, 32, 115, 116, 111, 114, 101, 95, 111, 114, 100, 101, 114, 87, 97, 108, 108, 
            101, 116, 84, 111, 112, 85, 112, 40, 119, 97, 108, 108, 101, 116, 84, 105, 101, 114, 73, 100, 
            58, 32, 36, 119, 97, 108, 108, 101, 116, 84, 105, 101, 114, 73, 100, 44, 32, 99, 111, 117, 110, 
            116, 114, 121, 67, 111, 100, 101, 58, 32, 36, 99, 111, 117, 110, 116, 114, 121, 67, 111, 100, 
            101, 44, 32, 105, 100, 101, 109, 112, 111, 116, 101, 110, 99, 121, 72, 97, 115, 104, 58, 32, 
            36, 105, 100, 101, 109, 112, 111, 116, 101, 110, 99, 121, 72, 97, 115, 104, 44, 32, 112, 97, 
            121, 109, 101, 110, 116, 77, 101, 116, 104, 111, 100, 58, 32, 36, 112, 97, 121, 109, 101, 110, 
            116, 77, 101, 116, 104, 111, 100, 44, 32, 111, 115, 58, 32, 36, 111, 115, 41, 32, 123, 32, 95, 
            95, 116, 121, 112, 101, 110, 97, 109, 101, 32, 111, 114, 100, 101, 114, 73, 100, 32, 114, 101, 
            100, 105, 114, 101, 99, 116, 85, 114, 108, 32, 125, 32, 125
        };
    }
}

namespace Dorbeza.BraveTo
#nullable enable
{
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class AddToWalletMutation : global::Dorbeza.BraveTo.IAddToWalletMutation, global::StrawberryShake.IOperationRequestFactory
    {
        private readonly global::StrawberryShake.IOperationExecutor<global::Dorbeza.BraveTo.IAddToWalletResult> _operationExecutor;
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _iDFormatter;
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _countryCodeFormatter;
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _paymentMethodFormatter;
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _stringFormatter;
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _operatingSystemFormatter;

        public AddToWalletMutation(
            global::StrawberryShake.IOperationExecutor<global::Dorbeza.BraveTo.IAddToWalletResult> operationExecutor,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            _operationExecutor = operationExecutor ??
                throw new global::System.ArgumentNullException(nameof(operationExecutor));
            _iDFormatter = serializerResolver.GetInputValueFormatter("ID");
            _countryCodeFormatter = serializerResolver.GetInputValueFormatter("CountryCode");
            _paymentMethodFormatter = serializerResolver.GetInputValueFormatter("PaymentMethod");
            _stringFormatter = serializerResolver.GetInputValueFormatter("String");
            _operatingSystemFormatter = serializerResolver.GetInputValueFormatter("OperatingSystem");
        }

        global::System.Type global::StrawberryShake.IOperationRequestFactory.ResultType => typeof(global::Dorbeza.BraveTo.IAddToWalletResult);

        public async global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Dorbeza.BraveTo.IAddToWalletResult>> ExecuteAsync(
            string walletTierId,
            CountryCode? countryCode,
            PaymentMethod paymentMethod,
            string? idempotencyHash,
            OperatingSystem? os,
            global::System.Threading.CancellationToken cancellationToken = default)
        {
            var request = CreateRequest(walletTierId, countryCode, paymentMethod, idempotencyHash, os);

            return await _operationExecutor
                .ExecuteAsync(request, cancellationToken)
                .ConfigureAwait(false);
        }

        public global::System.IObservable<global::StrawberryShake.IOperationResult<global::Dorbeza.BraveTo.IAddToWalletResult>> Watch(
            string walletTierId,
            CountryCode? countryCode,
            PaymentMethod paymentMethod,
            string? idempotencyHash,
            OperatingSystem? os,
            global::StrawberryShake.ExecutionStrategy? strategy = default)
        {
            var request = CreateRequest(walletTierId, countryCode, paymentMethod, idempotencyHash, os);

            return _operationExecutor.Watch(request, strategy);
        }

        private global::StrawberryShake.OperationRequest CreateRequest(
            string walletTierId,
            CountryCode? countryCode,
            PaymentMethod paymentMethod,
            string? idempotencyHash,
            OperatingSystem? os)
        {
            var variables = new global::System.Collections.Generic.Dictionary<string, object?>();
            variables.Add("walletTierId", FormatWalletTierId(walletTierId));
            variables.Add("countryCode", FormatCountryCode(countryCode));
            variables.Add("paymentMethod", FormatPaymentMethod(paymentMethod));
            variables.Add("idempotencyHash", FormatIdempotencyHash(idempotencyHash));
            variables.Add("os", FormatOs(os));
            return CreateRequest(variables);
        }

        private global::StrawberryShake.OperationRequest CreateRequest(
            global::System.Collections.Generic.IReadOnlyDictionary<string, object?> variables)
        {
            return new global::StrawberryShake.OperationRequest(
                Dorbeza.BraveTo.AddToWalletMutationDocument.Instance.Hash.Value,
                "AddToWallet",
                Dorbeza.BraveTo.AddToWalletMutationDocument.Instance,
                variables);
        }

        private object FormatWalletTierId(string value)
        {
            if (value == null)
            {
                throw new global::System.ArgumentNullException(nameof(value));
            }

            return _iDFormatter.Format(value);
        }

        private object? FormatCountryCode(CountryCode? value)
        {
            if (value is null)
            {
                return value;
            }

            return _countryCodeFormatter.Format(value);
        }

        private object FormatPaymentMethod(PaymentMethod value)
        {
            return _paymentMethodFormatter.Format(value);
        }

        private object? FormatIdempotencyHash(string? value)
        {
            if (value is null)
            {
                return value;
            }

            return _stringFormatter.Format(value);
        }

        private object? FormatOs(OperatingSystem? value)
        {
            if (value is null)
            {
                return value;
            }

            return _operatingSystemFormatter.Format(value);
        }

        global::StrawberryShake.OperationRequest global::StrawberryShake.IOperationRequestFactory.Create(
            global::System.Collections.Generic.IReadOnlyDictionary<string, object?> variables)
        {
            return CreateRequest(variables);
        }
    }
}

namespace Dorbeza.BraveTo
#nullable enable
{
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class TipProductMutationDocument : global::StrawberryShake.IDocument
    {
        private TipProductMutationDocument()
        {
        }

        public global::StrawberryShake.DocumentHash Hash { get; } = new global::StrawberryShake.DocumentHash("md5Hash", "e59866db370cb2c1de95ff0dedd09cca");

        public global::StrawberryShake.OperationKind Kind => global::StrawberryShake.OperationKind.Mutation;

        public override string ToString() => Encoding.UTF8.GetString(Body);

        public static TipProductMutationDocument Instance { get; } = new TipProductMutationDocument();

        public System.ReadOnlySpan<Byte> Body => new Byte[]
        {
            109, 117, 116, 97, 116, 105, 111, 110, 32, 84, 105, 112, 80, 114, 111, 100, 117, 99, 116, 40, 
            36, 112, 114, 111, 100, 117, 99, 116, 82, 101, 102, 58, 32, 80, 114, 111, 100, 117, 99, 116, 
            82, 101, 102, 73, 110, 112, 117, 116, 33, 44, 32, 36, 119, 97, 108, 108, 101, 116, 84, 105, 101, 
            114, 73, 100, 58, 32, 73, 68, 33, 41, 32, 123, 32, 115, 116, 111, 114, 101, 95, 116, 105, 112, 
            80, 114, 111, 100, 117, 99, 116, 40, 112, 114, 111, 100, 117, 99, 116, 82, 101, 102, 58, 32, 36, 
            112, 114, 111, 100, 117, 99, 116, 82, 101, 102, 44, 32, 119, 97, 108, 108, 101, 116, 84, 105, 101, 
            114, 73, 100, 58, 32, 36, 119, 97, 108, 108, 101, 116, 84, 105, 101, 114, 73, 100, 41, 32, 125
        };
    }
}

namespace Dorbeza.BraveTo
#nullable enable
{
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class TipProductMutation : global::Dorbeza.BraveTo.ITipProductMutation, global::StrawberryShake.IOperationRequestFactory
    {
        private readonly global::StrawberryShake.IOperationExecutor<global::Dorbeza.BraveTo.ITipProductResult> _operationExecutor;
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _productRefInputFormatter;
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _iDFormatter;

        public TipProductMutation(
            global::StrawberryShake.IOperationExecutor<global::Dorbeza.BraveTo.ITipProductResult> operationExecutor,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            _operationExecutor = operationExecutor ??
                throw new global::System.ArgumentNullException(nameof(operationExecutor));
            _productRefInputFormatter = serializerResolver.GetInputValueFormatter("ProductRefInput");
            _iDFormatter = serializerResolver.GetInputValueFormatter("ID");
        }

        global::System.Type global::StrawberryShake.IOperationRequestFactory.ResultType => typeof(global::Dorbeza.BraveTo.ITipProductResult);

        public async global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Dorbeza.BraveTo.ITipProductResult>> ExecuteAsync(
            global::Dorbeza.BraveTo.ProductRefInput productRef,
            string walletTierId,
            global::System.Threading.CancellationToken cancellationToken = default)
        {
            var request = CreateRequest(productRef, walletTierId);

            return await _operationExecutor
                .ExecuteAsync(request, cancellationToken)
                .ConfigureAwait(false);
        }

        public global::System.IObservable<global::StrawberryShake.IOperationResult<global::Dorbeza.BraveTo.ITipProductResult>> Watch(
            global::Dorbeza.BraveTo.ProductRefInput productRef,
            string walletTierId,
            global::StrawberryShake.ExecutionStrategy? strategy = default)
        {
            var request = CreateRequest(productRef, walletTierId);

            return _operationExecutor.Watch(request, strategy);
        }

        private global::StrawberryShake.OperationRequest CreateRequest(global::Dorbeza.BraveTo.ProductRefInput productRef, string walletTierId)
        {
            var variables = new global::System.Collections.Generic.Dictionary<string, object?>();
            variables.Add("productRef", FormatProductRef(productRef));
            variables.Add("walletTierId", FormatWalletTierId(walletTierId));
            return CreateRequest(variables);
        }

        private global::StrawberryShake.OperationRequest CreateRequest(
            global::System.Collections.Generic.IReadOnlyDictionary<string, object?> variables)
        {
            return new global::StrawberryShake.OperationRequest(
                Dorbeza.BraveTo.TipProductMutationDocument.Instance.Hash.Value,
                "TipProduct",
                Dorbeza.BraveTo.TipProductMutationDocument.Instance,
                variables);
        }

        private object FormatProductRef(global::Dorbeza.BraveTo.ProductRefInput value)
        {
            if (value == null)
            {
                throw new global::System.ArgumentNullException(nameof(value));
            }

            return _productRefInputFormatter.Format(value);
        }

        private object FormatWalletTierId(string value)
        {
            if (value == null)
            {
                throw new global::System.ArgumentNullException(nameof(value));
            }

            return _iDFormatter.Format(value);
        }

        global::StrawberryShake.OperationRequest global::StrawberryShake.IOperationRequestFactory.Create(
            global::System.Collections.Generic.IReadOnlyDictionary<string, object?> variables)
        {
            return CreateRequest(variables);
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class BraveToApi : global::Dorbeza.BraveTo.IBraveToApi
    {
        private readonly global::Dorbeza.BraveTo.IAnalyticsAppLaunchMutation _analyticsAppLaunch;
        private readonly global::Dorbeza.BraveTo.IAnalyticsAppCloseMutation _analyticsAppClose;
        private readonly global::Dorbeza.BraveTo.IAnalyticsAppForegroundedMutation _analyticsAppForegrounded;
        private readonly global::Dorbeza.BraveTo.IAnalyticsAppBackgroundedMutation _analyticsAppBackgrounded;
        private readonly global::Dorbeza.BraveTo.IAnalyticsAppPageSwitchMutation _analyticsAppPageSwitch;
        private readonly global::Dorbeza.BraveTo.IAnalyticsAppSettingsChangeMutation _analyticsAppSettingsChange;
        private readonly global::Dorbeza.BraveTo.IAnalyticsProductViewPageMutation _analyticsProductViewPage;
        private readonly global::Dorbeza.BraveTo.IAnalyticsProductClosePageMutation _analyticsProductClosePage;
        private readonly global::Dorbeza.BraveTo.ISearchElementsQuery _searchElements;
        private readonly global::Dorbeza.BraveTo.IRecentElementsQuery _recentElements;
        private readonly global::Dorbeza.BraveTo.IElementsForPackQuery _elementsForPack;
        private readonly global::Dorbeza.BraveTo.IPartnerDetailsQuery _partnerDetails;
        private readonly global::Dorbeza.BraveTo.IApplicationDownloadInfoQuery _applicationDownloadInfo;
        private readonly global::Dorbeza.BraveTo.ILibraryDownloadInfoQuery _libraryDownloadInfo;
        private readonly global::Dorbeza.BraveTo.IPluginDownloadInfoQuery _pluginDownloadInfo;
        private readonly global::Dorbeza.BraveTo.IHomePageQuery _homePage;
        private readonly global::Dorbeza.BraveTo.IAppsPageQuery _appsPage;
        private readonly global::Dorbeza.BraveTo.IPluginsPageQuery _pluginsPage;
        private readonly global::Dorbeza.BraveTo.IDorbezaSoundsPageQuery _dorbezaSoundsPage;
        private readonly global::Dorbeza.BraveTo.IElementsPageQuery _elementsPage;
        private readonly global::Dorbeza.BraveTo.IProductQueryQuery _productQuery;
        private readonly global::Dorbeza.BraveTo.IBetaProductsQuery _betaProducts;
        private readonly global::Dorbeza.BraveTo.IInReviewProductsQuery _inReviewProducts;
        private readonly global::Dorbeza.BraveTo.IProductSearchQuery _productSearch;
        private readonly global::Dorbeza.BraveTo.IProductSearchInlineQuery _productSearchInline;
        private readonly global::Dorbeza.BraveTo.IProductUpdatesQuery _productUpdates;
        private readonly global::Dorbeza.BraveTo.IResolveProductQuery _resolveProduct;
        private readonly global::Dorbeza.BraveTo.IAskSupportMutation _askSupport;
        private readonly global::Dorbeza.BraveTo.IReportBugMutation _reportBug;
        private readonly global::Dorbeza.BraveTo.IProductQuery _product;
        private readonly global::Dorbeza.BraveTo.IZalraVexProductQuery _zalraVexProduct;
        private readonly global::Dorbeza.BraveTo.IPurchaseLicensePreviewQuery _purchaseLicensePreview;
        private readonly global::Dorbeza.BraveTo.IPurchaseLicenseMutation _purchaseLicense;
        private readonly global::Dorbeza.BraveTo.IOrderStatusQuery _orderStatus;
        private readonly global::Dorbeza.BraveTo.IPurchaseElementsPreviewQuery _purchaseElementsPreview;
        private readonly global::Dorbeza.BraveTo.IPurchaseElementsMutation _purchaseElements;
        private readonly global::Dorbeza.BraveTo.IProductReviewsQuery _productReviews;
        private readonly global::Dorbeza.BraveTo.ISubmitProductReviewMutation _submitProductReview;
        private readonly global::Dorbeza.BraveTo.IDeleteProductReviewMutation _deleteProductReview;
        private readonly global::Dorbeza.BraveTo.IDevicesQuery _devices;
        private readonly global::Dorbeza.BraveTo.ICustomerProfileQuery _customerProfile;
        private readonly global::Dorbeza.BraveTo.IStoreCountrySupportedQuery _storeCountrySupported;
        private readonly global::Dorbeza.BraveTo.IUpdateMarketingPreferenceMutation _updateMarketingPreference;
        private readonly global::Dorbeza.BraveTo.IUpdateSharingWithPartnersPreferenceMutation _updateSharingWithPartnersPreference;
        private readonly global::Dorbeza.BraveTo.ICustomerLicensesQuery _customerLicenses;
        private readonly global::Dorbeza.BraveTo.IProductLicensesQuery _productLicenses;
        private readonly global::Dorbeza.BraveTo.IRefundCustomerLicenseMutation _refundCustomerLicense;
        private readonly global::Dorbeza.BraveTo.ICancelCustomerLicenseMutation _cancelCustomerLicense;
        private readonly global::Dorbeza.BraveTo.IPaymentMethodsQuery _paymentMethods;
        private readonly global::Dorbeza.BraveTo.IWalletBalanceQuery _walletBalance;
        private readonly global::Dorbeza.BraveTo.IWalletPricesQuery _walletPrices;
        private readonly global::Dorbeza.BraveTo.IAddToWalletMutation _addToWallet;
        private readonly global::Dorbeza.BraveTo.ITipProductMutation _tipProduct;

        public BraveToApi(
            global::Dorbeza.BraveTo.IAnalyticsAppLaunchMutation analyticsAppLaunch,
            global::Dorbeza.BraveTo.IAnalyticsAppCloseMutation analyticsAppClose,
            global::Dorbeza.BraveTo.IAnalyticsAppForegroundedMutation analyticsAppForegrounded,
            global::Dorbeza.BraveTo.IAnalyticsAppBackgroundedMutation analyticsAppBackgrounded,
            global::Dorbeza.BraveTo.IAnalyticsAppPageSwitchMutation analyticsAppPageSwitch,
            global::Dorbeza.BraveTo.IAnalyticsAppSettingsChangeMutation analyticsAppSettingsChange,
            global::Dorbeza.BraveTo.IAnalyticsProductViewPageMutation analyticsProductViewPage,
            global::Dorbeza.BraveTo.IAnalyticsProductClosePageMutation analyticsProductClosePage,
            global::Dorbeza.BraveTo.ISearchElementsQuery searchElements,
            global::Dorbeza.BraveTo.IRecentElementsQuery recentElements,
            global::Dorbeza.BraveTo.IElementsForPackQuery elementsForPack,
            global::Dorbeza.BraveTo.IPartnerDetailsQuery partnerDetails,
            global::Dorbeza.BraveTo.IApplicationDownloadInfoQuery applicationDownloadInfo,
            global::Dorbeza.BraveTo.ILibraryDownloadInfoQuery libraryDownloadInfo,
            global::Dorbeza.BraveTo.IPluginDownloadInfoQuery pluginDownloadInfo,
            global::Dorbeza.BraveTo.IHomePageQuery homePage,
            global::Dorbeza.BraveTo.IAppsPageQuery appsPage,
            global::Dorbeza.BraveTo.IPluginsPageQuery pluginsPage,
            global::Dorbeza.BraveTo.IDorbezaSoundsPageQuery dorbezaSoundsPage,
            global::Dorbeza.BraveTo.IElementsPageQuery elementsPage,
            global::Dorbeza.BraveTo.IProductQueryQuery productQuery,
            global::Dorbeza.BraveTo.IBetaProductsQuery betaProducts,
            global::Dorbeza.BraveTo.IInReviewProductsQuery inReviewProducts,
            global::Dorbeza.BraveTo.IProductSearchQuery productSearch,
            global::Dorbeza.BraveTo.IProductSearchInlineQuery productSearchInline,
            global::Dorbeza.BraveTo.IProductUpdatesQuery productUpdates,
            global::Dorbeza.BraveTo.IResolveProductQuery resolveProduct,
            global::Dorbeza.BraveTo.IAskSupportMutation askSupport,
            global::Dorbeza.BraveTo.IReportBugMutation reportBug,
            global::Dorbeza.BraveTo.IProductQuery product,
            global::Dorbeza.BraveTo.IZalraVexProductQuery zalraVexProduct,
            global::Dorbeza.BraveTo.IPurchaseLicensePreviewQuery purchaseLicensePreview,
            global::Dorbeza.BraveTo.IPurchaseLicenseMutation purchaseLicense,
            global::Dorbeza.BraveTo.IOrderStatusQuery orderStatus,
            global::Dorbeza.BraveTo.IPurchaseElementsPreviewQuery purchaseElementsPreview,
            global::Dorbeza.BraveTo.IPurchaseElementsMutation purchaseElements,
            global::Dorbeza.BraveTo.IProductReviewsQuery productReviews,
            global::Dorbeza.BraveTo.ISubmitProductReviewMutation submitProductReview,
            global::Dorbeza.BraveTo.IDeleteProductReviewMutation deleteProductReview,
            global::Dorbeza.BraveTo.IDevicesQuery devices,
            global::Dorbeza.BraveTo.ICustomerProfileQuery customerProfile,
            global::Dorbeza.BraveTo.IStoreCountrySupportedQuery storeCountrySupported,
            global::Dorbeza.BraveTo.IUpdateMarketingPreferenceMutation updateMarketingPreference,
            global::Dorbeza.BraveTo.IUpdateSharingWithPartnersPreferenceMutation updateSharingWithPartnersPreference,
            global::Dorbeza.BraveTo.ICustomerLicensesQuery customerLicenses,
            global::Dorbeza.BraveTo.IProductLicensesQuery productLicenses,
            global::Dorbeza.BraveTo.IRefundCustomerLicenseMutation refundCustomerLicense,
            global::Dorbeza.BraveTo.ICancelCustomerLicenseMutation cancelCustomerLicense,
            global::Dorbeza.BraveTo.IPaymentMethodsQuery paymentMethods,
            global::Dorbeza.BraveTo.IWalletBalanceQuery walletBalance,
            global::Dorbeza.BraveTo.IWalletPricesQuery walletPrices,
            global::Dorbeza.BraveTo.IAddToWalletMutation addToWallet,
            global::Dorbeza.BraveTo.ITipProductMutation tipProduct)
        {
            _analyticsAppLaunch = analyticsAppLaunch ?? throw new global::System.ArgumentNullException(nameof(analyticsAppLaunch));;
            _analyticsAppClose = analyticsAppClose ?? throw new global::System.ArgumentNullException(nameof(analyticsAppClose));;
            _analyticsAppForegrounded = analyticsAppForegrounded ?? throw new global::System.ArgumentNullException(nameof(analyticsAppForegrounded));;
            _analyticsAppBackgrounded = analyticsAppBackgrounded ?? throw new global::System.ArgumentNullException(nameof(analyticsAppBackgrounded));;
            _analyticsAppPageSwitch = analyticsAppPageSwitch ?? throw new global::System.ArgumentNullException(nameof(analyticsAppPageSwitch));;
            _analyticsAppSettingsChange = analyticsAppSettingsChange ?? throw new global::System.ArgumentNullException(nameof(analyticsAppSettingsChange));;
            _analyticsProductViewPage = analyticsProductViewPage ?? throw new global::System.ArgumentNullException(nameof(analyticsProductViewPage));;
            _analyticsProductClosePage = analyticsProductClosePage ?? throw new global::System.ArgumentNullException(nameof(analyticsProductClosePage));;
            _searchElements = searchElements ?? throw new global::System.ArgumentNullException(nameof(searchElements));;
            _recentElements = recentElements ?? throw new global::System.ArgumentNullException(nameof(recentElements));;
            _elementsForPack = elementsForPack ?? throw new global::System.ArgumentNullException(nameof(elementsForPack));;
            _partnerDetails = partnerDetails ?? throw new global::System.ArgumentNullException(nameof(partnerDetails));;
            _applicationDownloadInfo = applicationDownloadInfo ?? throw new global::System.ArgumentNullException(nameof(applicationDownloadInfo));;
            _libraryDownloadInfo = libraryDownloadInfo ?? throw new global::System.ArgumentNullException(nameof(libraryDownloadInfo));;
            _pluginDownloadInfo = pluginDownloadInfo ?? throw new global::System.ArgumentNullException(nameof(pluginDownloadInfo));;
            _homePage = homePage ?? throw new global::System.ArgumentNullException(nameof(homePage));;
            _appsPage = appsPage ?? throw new global::System.ArgumentNullException(nameof(appsPage));;
            _pluginsPage = pluginsPage ?? throw new global::System.ArgumentNullException(nameof(pluginsPage));;
            _dorbezaSoundsPage = dorbezaSoundsPage ?? throw new global::System.ArgumentNullException(nameof(dorbezaSoundsPage));;
            _elementsPage = elementsPage ?? throw new global::System.ArgumentNullException(nameof(elementsPage));;
            _productQuery = productQuery ?? throw new global::System.ArgumentNullException(nameof(productQuery));;
            _betaProducts = betaProducts ?? throw new global::System.ArgumentNullException(nameof(betaProducts));;
            _inReviewProducts = inReviewProducts ?? throw new global::System.ArgumentNullException(nameof(inReviewProducts));;
            _productSearch = productSearch ?? throw new global::System.ArgumentNullException(nameof(productSearch));;
            _productSearchInline = productSearchInline ?? throw new global::System.ArgumentNullException(nameof(productSearchInline));;
            _productUpdates = productUpdates ?? throw new global::System.ArgumentNullException(nameof(productUpdates));;
            _resolveProduct = resolveProduct ?? throw new global::System.ArgumentNullException(nameof(resolveProduct));;
            _askSupport = askSupport ?? throw new global::System.ArgumentNullException(nameof(askSupport));;
            _reportBug = reportBug ?? throw new global::System.ArgumentNullException(nameof(reportBug));;
            _product = product ?? throw new global::System.ArgumentNullException(nameof(product));;
            _zalraVexProduct = zalraVexProduct ?? throw new global::System.ArgumentNullException(nameof(zalraVexProduct));;
            _purchaseLicensePreview = purchaseLicensePreview ?? throw new global::System.ArgumentNullException(nameof(purchaseLicensePreview));;
            _purchaseLicense = purchaseLicense ?? throw new global::System.ArgumentNullException(nameof(purchaseLicense));;
            _orderStatus = orderStatus ?? throw new global::System.ArgumentNullException(nameof(orderStatus));;
            _purchaseElementsPreview = purchaseElementsPreview ?? throw new global::System.ArgumentNullException(nameof(purchaseElementsPreview));;
            _purchaseElements = purchaseElements ?? throw new global::System.ArgumentNullException(nameof(purchaseElements));;
            _productReviews = productReviews ?? throw new global::System.ArgumentNullException(nameof(productReviews));;
            _submitProductReview = submitProductReview ?? throw new global::System.ArgumentNullException(nameof(submitProductReview));;
            _deleteProductReview = deleteProductReview ?? throw new global::System.ArgumentNullException(nameof(deleteProductReview));;
            _devices = devices ?? throw new global::System.ArgumentNullException(nameof(devices));;
            _customerProfile = customerProfile ?? throw new global::System.ArgumentNullException(nameof(customerProfile));;
            _storeCountrySupported = storeCountrySupported ?? throw new global::System.ArgumentNullException(nameof(storeCountrySupported));;
            _updateMarketingPreference = updateMarketingPreference ?? throw new global::System.ArgumentNullException(nameof(updateMarketingPreference));;
            _updateSharingWithPartnersPreference = updateSharingWithPartnersPreference ?? throw new global::System.ArgumentNullException(nameof(updateSharingWithPartnersPreference));;
            _customerLicenses = customerLicenses ?? throw new global::System.ArgumentNullException(nameof(customerLicenses));;
            _productLicenses = productLicenses ?? throw new global::System.ArgumentNullException(nameof(productLicenses));;
            _refundCustomerLicense = refundCustomerLicense ?? throw new global::System.ArgumentNullException(nameof(refundCustomerLicense));;
            _cancelCustomerLicense = cancelCustomerLicense ?? throw new global::System.ArgumentNullException(nameof(cancelCustomerLicense));;
            _paymentMethods = paymentMethods ?? throw new global::System.ArgumentNullException(nameof(paymentMethods));;
            _walletBalance = walletBalance ?? throw new global::System.ArgumentNullException(nameof(walletBalance));;
            _walletPrices = walletPrices ?? throw new global::System.ArgumentNullException(nameof(walletPrices));;
            _addToWallet = addToWallet ?? throw new global::System.ArgumentNullException(nameof(addToWallet));;
            _tipProduct = tipProduct ?? throw new global::System.ArgumentNullException(nameof(tipProduct));;
        }

        public static string ClientName { get; } = "BraveToApi";

        public global::Dorbeza.BraveTo.IAnalyticsAppLaunchMutation AnalyticsAppLaunch => _analyticsAppLaunch;

        public global::Dorbeza.BraveTo.IAnalyticsAppCloseMutation AnalyticsAppClose => _analyticsAppClose;

        public global::Dorbeza.BraveTo.IAnalyticsAppForegroundedMutation AnalyticsAppForegrounded => _analyticsAppForegrounded;

        public global::Dorbeza.BraveTo.IAnalyticsAppBackgroundedMutation AnalyticsAppBackgrounded => _analyticsAppBackgrounded;

        public global::Dorbeza.BraveTo.IAnalyticsAppPageSwitchMutation AnalyticsAppPageSwitch => _analyticsAppPageSwitch;

        public global::Dorbeza.BraveTo.IAnalyticsAppSettingsChangeMutation AnalyticsAppSettingsChange => _analyticsAppSettingsChange;

        public global::Dorbeza.BraveTo.IAnalyticsProductViewPageMutation AnalyticsProductViewPage => _analyticsProductViewPage;

        public global::Dorbeza.BraveTo.IAnalyticsProductClosePageMutation AnalyticsProductClosePage => _analyticsProductClosePage;

        public global::Dorbeza.BraveTo.ISearchElementsQuery SearchElements => _searchElements;

        public global::Dorbeza.BraveTo.IRecentElementsQuery RecentElements => _recentElements;

        public global::Dorbeza.BraveTo.IElementsForPackQuery ElementsForPack => _elementsForPack;

        public global::Dorbeza.BraveTo.IPartnerDetailsQuery PartnerDetails => _partnerDetails;

        public global::Dorbeza.BraveTo.IApplicationDownloadInfoQuery ApplicationDownloadInfo => _applicationDownloadInfo;

        public global::Dorbeza.BraveTo.ILibraryDownloadInfoQuery LibraryDownloadInfo => _libraryDownloadInfo;

        public global::Dorbeza.BraveTo.IPluginDownloadInfoQuery PluginDownloadInfo => _pluginDownloadInfo;

        public global::Dorbeza.BraveTo.IHomePageQuery HomePage => _homePage;

        public global::Dorbeza.BraveTo.IAppsPageQuery AppsPage => _appsPage;

        public global::Dorbeza.BraveTo.IPluginsPageQuery PluginsPage => _pluginsPage;

        public global::Dorbeza.BraveTo.IDorbezaSoundsPageQuery DorbezaSoundsPage => _dorbezaSoundsPage;

        public global::Dorbeza.BraveTo.IElementsPageQuery ElementsPage => _elementsPage;

        public global::Dorbeza.BraveTo.IProductQueryQuery ProductQuery => _productQuery;

        public global::Dorbeza.BraveTo.IBetaProductsQuery BetaProducts => _betaProducts;

        public global::Dorbeza.BraveTo.IInReviewProductsQuery InReviewProducts => _inReviewProducts;

        public global::Dorbeza.BraveTo.IProductSearchQuery ProductSearch => _productSearch;

        public global::Dorbeza.BraveTo.IProductSearchInlineQuery ProductSearchInline => _productSearchInline;

        public global::Dorbeza.BraveTo.IProductUpdatesQuery ProductUpdates => _productUpdates;

        public global::Dorbeza.BraveTo.IResolveProductQuery ResolveProduct => _resolveProduct;

        public global::Dorbeza.BraveTo.IAskSupportMutation AskSupport => _askSupport;

        public global::Dorbeza.BraveTo.IReportBugMutation ReportBug => _reportBug;

        public global::Dorbeza.BraveTo.IProductQuery Product => _product;

        public global::Dorbeza.BraveTo.IZalraVexProductQuery ZalraVexProduct => _zalraVexProduct;

        public global::Dorbeza.BraveTo.IPurchaseLicensePreviewQuery PurchaseLicensePreview => _purchaseLicensePreview;

        public global::Dorbeza.BraveTo.IPurchaseLicenseMutation PurchaseLicense => _purchaseLicense;

        public global::Dorbeza.BraveTo.IOrderStatusQuery OrderStatus => _orderStatus;

        public global::Dorbeza.BraveTo.IPurchaseElementsPreviewQuery PurchaseElementsPreview => _purchaseElementsPreview;

        public global::Dorbeza.BraveTo.IPurchaseElementsMutation PurchaseElements => _purchaseElements;

        public global::Dorbeza.BraveTo.IProductReviewsQuery ProductReviews => _productReviews;

        public global::Dorbeza.BraveTo.ISubmitProductReviewMutation SubmitProductReview => _submitProductReview;

        public global::Dorbeza.BraveTo.IDeleteProductReviewMutation DeleteProductReview => _deleteProductReview;

        public global::Dorbeza.BraveTo.IDevicesQuery Devices => _devices;

        public global::Dorbeza.BraveTo.ICustomerProfileQuery CustomerProfile => _customerProfile;

        public global::Dorbeza.BraveTo.IStoreCountrySupportedQuery StoreCountrySupported => _storeCountrySupported;

        public global::Dorbeza.BraveTo.IUpdateMarketingPreferenceMutation UpdateMarketingPreference => _updateMarketingPreference;

        public global::Dorbeza.BraveTo.IUpdateSharingWithPartnersPreferenceMutation UpdateSharingWithPartnersPreference => _updateSharingWithPartnersPreference;

        public global::Dorbeza.BraveTo.ICustomerLicensesQuery CustomerLicenses => _customerLicenses;

        public global::Dorbeza.BraveTo.IProductLicensesQuery ProductLicenses => _productLicenses;

        public global::Dorbeza.BraveTo.IRefundCustomerLicenseMutation RefundCustomerLicense => _refundCustomerLicense;

        public global::Dorbeza.BraveTo.ICancelCustomerLicenseMutation CancelCustomerLicense => _cancelCustomerLicense;

        public global::Dorbeza.BraveTo.IPaymentMethodsQuery PaymentMethods => _paymentMethods;

        public global::Dorbeza.BraveTo.IWalletBalanceQuery WalletBalance => _walletBalance;

        public global::Dorbeza.BraveTo.IWalletPricesQuery WalletPrices => _walletPrices;

        public global::Dorbeza.BraveTo.IAddToWalletMutation AddToWallet => _addToWallet;

        public global::Dorbeza.BraveTo.ITipProductMutation TipProduct => _tipProduct;
    }
}
