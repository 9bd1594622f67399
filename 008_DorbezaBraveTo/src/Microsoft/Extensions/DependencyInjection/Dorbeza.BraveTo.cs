#pragma warning disable CS0105
using StrawberryShake;
using Microsoft.Extensions.DependencyInjection;
using Dorbeza.BraveTo;
using Dorbeza.BraveTo;
using StrawberryShake.Serialization;
using StrawberryShake.Transport.Http;
using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;

#nullable enable
#pragma warning restore CS0105

namespace Microsoft.Extensions.DependencyInjection
{
    public static partial class BraveToApiServiceCollectionExtensions 
    {
        private sealed class ClientServiceProvider : global::System.IServiceProvider, global::System.IDisposable
        {
            private readonly global::System.IServiceProvider _provider;

            public ClientServiceProvider(global::System.IServiceProvider provider)
            {
                _provider = provider;
            }

            public object? GetService(global::System.Type serviceType)
            {
                return _provider.GetService(serviceType);
            }

            public void Dispose()
            {
                (_provider as global::System.IDisposable)?.Dispose();
            }
        }
    }
}

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public enum AppPage
    {
        Apps,
        Elements,
        Home,
        Library,
        Notifications,
        Plugins,
        Settings,
        Sounds,
    }
}

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public enum ApplicationAssetType
    {
        App,
        Deb,
        Dmg,
        Exe,
        Msi,
        Msix,
        Pkg,
        Rpm,
        Zip,
    }
}

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public enum BillingCycle
    {
        Annual,
        Monthly,
    }
}

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public enum CheckoutResultStatus
    {
        Success,
    }
}

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public enum CountryCode
    {
        Ad,
        Ae,
        Af,
        Ag,
        Ai,
        Al,
        Am,
        Ao,
        Aq,
        Ar,
        As,
        At,
        Au,
        Aw,
        Ax,
        Az,
        Ba,
        Bb,
        Bd,
        Be,
        Bf,
        Bg,
        Bh,
        Bi,
        Bj,
        Bl,
        Bm,
        Bn,
        Bo,
        Bq,
        Br,
        Bs,
        Bt,
        Bv,
        Bw,
        By,
        Bz,
        Ca,
        Cc,
        Cd,
        Cf,
        Cg,
        Ch,
        Ci,
        Ck,
        Cl,
        Cm,
        Cn,
        Co,
        Cr,
        Cu,
        Cv,
        Cw,
        Cx,
        Cy,
        Cz,
        De,
        Dj,
        Dk,
        Dm,
        Do,
        Dz,
        Ec,
        Ee,
        Eg,
        Eh,
        Er,
        Es,
        Et,
        Fi,
        Fj,
        Fk,
        Fm,
        Fo,
        Fr,
        Ga,
        Gb,
        Gd,
        Ge,
        Gf,
        Gg,
        Gh,
        Gi,
        Gl,
        Gm,
        Gn,
        Gp,
        Gq,
        Gr,
        Gs,
        Gt,
        Gu,
        Gw,
        Gy,
        Hk,
        Hm,
        Hn,
        Hr,
        Ht,
        Hu,
        Id,
        Ie,
        Il,
        Im,
        In,
        Io,
        Iq,
        Ir,
        Is,
        It,
        Je,
        Jm,
        Jo,
        Jp,
        Ke,
        Kg,
        Kh,
        Ki,
        Km,
        Kn,
        Kp,
        Kr,
        Kw,
        Ky,
        Kz,
        La,
        Lb,
        Lc,
        Li,
        Lk,
        Lr,
        Ls,
        Lt,
        Lu,
        Lv,
        Ly,
        Ma,
        Mc,
        Md,
        Me,
        Mf,
        Mg,
        Mh,
        Mk,
        Ml,
        Mm,
        Mn,
        Mo,
        Mp,
        Mq,
        Mr,
        Ms,
        Mt,
        Mu,
        Mv,
        Mw,
        Mx,
        My,
        Mz,
        Na,
        Nc,
        Ne,
        Nf,
        Ng,
        Ni,
        Nl,
        No,
        Np,
        Nr,
        Nu,
        Nz,
        Om,
        Pa,
        Pe,
        Pf,
        Pg,
        Ph,
        Pk,
        Pl,
        Pm,
        Pn,
        Pr,
        Ps,
        Pt,
        Pw,
        Py,
        Qa,
        Re,
        Ro,
        Rs,
        Ru,
        Rw,
        Sa,
        Sb,
        Sc,
        Sd,
        Se,
        Sg,
        Sh,
        Si,
        Sj,
        Sk,
        Sl,
        Sm,
        Sn,
        So,
        Sr,
        Ss,
        St,
        Sv,
        Sx,
        Sy,
        Sz,
        Tc,
        Td,
        Tf,
        Tg,
        Th,
        Tj,
        Tk,
        Tl,
        Tm,
        Tn,
        To,
        Tr,
        Tt,
        Tv,
        Tw,
        Tz,
        Ua,
        Ug,
        Um,
        Us,
        Uy,
        Uz,
        Va,
        Vc,
        Ve,
        Vg,
        Vi,
        Vn,
        Vu,
        Wf,
        Ws,
        Xk,
        Ye,
        Yt,
        Za,
        Zm,
        Zw,
    }
}

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public enum CurrencyCode
    {
        Aed,
        Aud,
        Bgn,
        Brl,
        Cad,
        Chf,
        Clp,
        Cny,
        Cop,
        Czk,
        Dkk,
        Egp,
        Eur,
        Gbp,
        Hkd,
        Huf,
        Idr,
        Ils,
        Inr,
        Jpy,
        Krw,
        Kzt,
        Mxn,
        Myr,
        Ngn,
        Nok,
        Nzd,
        Pen,
        Php,
        Pkr,
        Pln,
        Qar,
        Ron,
        Rub,
        Sar,
        Sek,
        Sgd,
        Thb,
        Try,
        Twd,
        Tzs,
        Usd,
        Vnd,
        Zar,
    }
}

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public enum CustomerLicenseStatus
    {
        Active,
        Cancelled,
        Expired,
    }
}

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public enum CustomerLicenseType
    {
        Purchase,
        Subscription,
        Trial,
    }
}

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public enum ElementSearchOrderByField
    {
        Title,
    }
}

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public enum HelpStatus
    {
        Success,
    }
}
namespace Dorbeza.BraveTo {
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public interface IAddToWalletMutation : StrawberryShake.IOperationRequestFactory {
        System.Threading.Tasks.Task<StrawberryShake.IOperationResult<IAddToWalletResult>> ExecuteAsync(string walletTierId, System.Nullable<CountryCode> countryCode, PaymentMethod paymentMethod, string idempotencyHash, System.Nullable<OperatingSystem> os, System.Threading.CancellationToken cancellationToken = default);
        System.IObservable<StrawberryShake.IOperationResult<IAddToWalletResult>> Watch(string walletTierId, System.Nullable<CountryCode> countryCode, PaymentMethod paymentMethod, string idempotencyHash, System.Nullable<OperatingSystem> os, System.Nullable<StrawberryShake.ExecutionStrategy> strategy = default);
    }
}
namespace Dorbeza.BraveTo {
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public interface IAddToWalletResult {
        IAddToWallet_Store_orderWalletTopUp Store_orderWalletTopUp { get; }
    }
}
namespace Dorbeza.BraveTo {
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public interface IAddToWallet_Store_orderWalletTopUp {
        string OrderId { get; }
        string RedirectUrl { get; }
    }
}
namespace Dorbeza.BraveTo {
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public interface IAnalyticsAppBackgroundedMutation : StrawberryShake.IOperationRequestFactory {
        System.Threading.Tasks.Task<StrawberryShake.IOperationResult<IAnalyticsAppBackgroundedResult>> ExecuteAsync(string systemId, string clientVersion, OperatingSystem os, string os_Version, string locale, string system_Country_Code, string userId, System.Nullable<int> timeSinceForeground, System.Threading.CancellationToken cancellationToken = default);
        System.IObservable<StrawberryShake.IOperationResult<IAnalyticsAppBackgroundedResult>> Watch(string systemId, string clientVersion, OperatingSystem os, string os_Version, string locale, string system_Country_Code, string userId, System.Nullable<int> timeSinceForeground, System.Nullable<StrawberryShake.ExecutionStrategy> strategy = default);
    }
}
namespace Dorbeza.BraveTo {
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public interface IAnalyticsAppBackgroundedResult {
        System.Nullable<bool> AnalyticsEvents_track_appBackgrounded { get; }
    }
}
namespace Dorbeza.BraveTo {
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public interface IAnalyticsAppCloseMutation : StrawberryShake.IOperationRequestFactory {
        System.Threading.Tasks.Task<StrawberryShake.IOperationResult<IAnalyticsAppCloseResult>> ExecuteAsync(string systemId, string clientVersion, OperatingSystem os, string os_Version, string locale, string system_Country_Code, string userId, System.Nullable<int> timeSinceOpen, System.Threading.CancellationToken cancellationToken = default);
        System.IObservable<StrawberryShake.IOperationResult<IAnalyticsAppCloseResult>> Watch(string systemId, string clientVersion, OperatingSystem os, string os_Version, string locale, string system_Country_Code, string userId, System.Nullable<int> timeSinceOpen, System.Nullable<StrawberryShake.ExecutionStrategy> strategy = default);
    }
}
namespace Dorbeza.BraveTo {
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public interface IAnalyticsAppCloseResult {
        System.Nullable<bool> AnalyticsEvents_track_appClose { get; }
    }
}
namespace Dorbeza.BraveTo {
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public interface IAnalyticsAppForegroundedMutation : StrawberryShake.IOperationRequestFactory {
        System.Threading.Tasks.Task<StrawberryShake.IOperationResult<IAnalyticsAppForegroundedResult>> ExecuteAsync(string systemId, string clientVersion, OperatingSystem os, string os_Version, string locale, string system_Country_Code, string userId, System.Threading.CancellationToken cancellationToken = default);
        System.IObservable<StrawberryShake.IOperationResult<IAnalyticsAppForegroundedResult>> Watch(string systemId, string clientVersion, OperatingSystem os, string os_Version, string locale, string system_Country_Code, string userId, System.Nullable<StrawberryShake.ExecutionStrategy> strategy = default);
    }
}
namespace Dorbeza.BraveTo {
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public interface IAnalyticsAppForegroundedResult {
        System.Nullable<bool> AnalyticsEvents_track_appForegrounded { get; }
    }
}
namespace Dorbeza.BraveTo {
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public interface IAnalyticsAppLaunchMutation : StrawberryShake.IOperationRequestFactory {
        System.Threading.Tasks.Task<StrawberryShake.IOperationResult<IAnalyticsAppLaunchResult>> ExecuteAsync(string systemId, string clientVersion, OperatingSystem os, string os_Version, string locale, string system_Country_Code, string userId, System.Nullable<int> numProductsInstalled, System.Threading.CancellationToken cancellationToken = default);
        System.IObservable<StrawberryShake.IOperationResult<IAnalyticsAppLaunchResult>> Watch(string systemId, string clientVersion, OperatingSystem os, string os_Version, string locale, string system_Country_Code, string userId, System.Nullable<int> numProductsInstalled, System.Nullable<StrawberryShake.ExecutionStrategy> strategy = default);
    }
}
namespace Dorbeza.BraveTo {
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public interface IAnalyticsAppLaunchResult {
        System.Nullable<bool> AnalyticsEvents_track_appLaunched { get; }
    }
}
namespace Dorbeza.BraveTo {
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public interface IAnalyticsAppPageSwitchMutation : StrawberryShake.IOperationRequestFactory {
        System.Threading.Tasks.Task<StrawberryShake.IOperationResult<IAnalyticsAppPageSwitchResult>> ExecuteAsync(string systemId, string clientVersion, OperatingSystem os, string os_Version, string locale, string system_Country_Code, string userId, AppPage page, System.Threading.CancellationToken cancellationToken = default);
        System.IObservable<StrawberryShake.IOperationResult<IAnalyticsAppPageSwitchResult>> Watch(string systemId, string clientVersion, OperatingSystem os, string os_Version, string locale, string system_Country_Code, string userId, AppPage page, System.Nullable<StrawberryShake.ExecutionStrategy> strategy = default);
    }
}
namespace Dorbeza.BraveTo {
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public interface IAnalyticsAppPageSwitchResult {
        System.Nullable<bool> AnalyticsEvents_track_appPageSwitch { get; }
    }
}
namespace Dorbeza.BraveTo {
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public interface IAnalyticsAppSettingsChangeMutation : StrawberryShake.IOperationRequestFactory {
        System.Threading.Tasks.Task<StrawberryShake.IOperationResult<IAnalyticsAppSettingsChangeResult>> ExecuteAsync(string systemId, string clientVersion, OperatingSystem os, string os_Version, string locale, string system_Country_Code, string userId, string settingOption, string settingValue, System.Threading.CancellationToken cancellationToken = default);
        System.IObservable<StrawberryShake.IOperationResult<IAnalyticsAppSettingsChangeResult>> Watch(string systemId, string clientVersion, OperatingSystem os, string os_Version, string locale, string system_Country_Code, string userId, string settingOption, string settingValue, System.Nullable<StrawberryShake.ExecutionStrategy> strategy = default);
    }
}
namespace Dorbeza.BraveTo {
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public interface IAnalyticsAppSettingsChangeResult {
        System.Nullable<bool> AnalyticsEvents_track_appSettingsChange { get; }
    }
}
namespace Dorbeza.BraveTo {
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public interface IAnalyticsProductClosePageMutation : StrawberryShake.IOperationRequestFactory {
        System.Threading.Tasks.Task<StrawberryShake.IOperationResult<IAnalyticsProductClosePageResult>> ExecuteAsync(string systemId, string clientVersion, OperatingSystem os, string os_Version, string locale, string system_Country_Code, string userId, string productId, ProductType productType, string productVersion, System.Nullable<int> timeSinceViewStart, System.Threading.CancellationToken cancellationToken = default);
        System.IObservable<StrawberryShake.IOperationResult<IAnalyticsProductClosePageResult>> Watch(string systemId, string clientVersion, OperatingSystem os, string os_Version, string locale, string system_Country_Code, string userId, string productId, ProductType productType, string productVersion, System.Nullable<int> timeSinceViewStart, System.Nullable<StrawberryShake.ExecutionStrategy> strategy = default);
    }
}
namespace Dorbeza.BraveTo {
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public interface IAnalyticsProductClosePageResult {
        System.Nullable<bool> AnalyticsEvents_track_productClosePage { get; }
    }
}
namespace Dorbeza.BraveTo {
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public interface IAnalyticsProductViewPageMutation : StrawberryShake.IOperationRequestFactory {
        System.Threading.Tasks.Task<StrawberryShake.IOperationResult<IAnalyticsProductViewPageResult>> ExecuteAsync(string systemId, string clientVersion, OperatingSystem os, string os_Version, string locale, string system_Country_Code, string userId, string productId, ProductType productType, string productVersion, System.Threading.CancellationToken cancellationToken = default);
        System.IObservable<StrawberryShake.IOperationResult<IAnalyticsProductViewPageResult>> Watch(string systemId, string clientVersion, OperatingSystem os, string os_Version, string locale, string system_Country_Code, string userId, string productId, ProductType productType, string productVersion, System.Nullable<StrawberryShake.ExecutionStrategy> strategy = default);
    }
}
namespace Dorbeza.BraveTo {
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public interface IAnalyticsProductViewPageResult {
        System.Nullable<bool> AnalyticsEvents_track_productPageView { get; }
    }
}
namespace Dorbeza.BraveTo {
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public interface IApplicationDownloadInfoQuery : StrawberryShake.IOperationRequestFactory {
        System.Threading.Tasks.Task<StrawberryShake.IOperationResult<IApplicationDownloadInfoResult>> ExecuteAsync(string id, OperatingSystem os, System.Nullable<ProductVariant> productVariant, System.Threading.CancellationToken cancellationToken = default);
        System.IObservable<StrawberryShake.IOperationResult<IApplicationDownloadInfoResult>> Watch(string id, OperatingSystem os, System.Nullable<ProductVariant> productVariant, System.Nullable<StrawberryShake.ExecutionStrategy> strategy = default);
    }
}
namespace Dorbeza.BraveTo {
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public interface IApplicationDownloadInfoResult {
        IApplicationDownloadInfo_Product Product { get; }
    }
}
namespace Dorbeza.BraveTo {
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public interface IApplicationDownloadInfo_Product_Assets {
        ApplicationAssetType AssetType { get; }
        string PackageFileRefreshUrl { get; }
        string Version { get; }
    }
}
namespace Dorbeza.BraveTo {
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public interface IApplicationDownloadInfo_Product_ProductApplication : IApplicationDownloadInfo_Product {
        System.Collections.Generic.IReadOnlyList<IApplicationDownloadInfo_Product_Assets> Assets { get; }
        IApplicationDownloadInfo_Product_WinProps WinProps { get; }
    }
}
namespace Dorbeza.BraveTo {
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public interface IApplicationDownloadInfo_Product_WinProps {
        IApplicationDownloadInfo_Product_WinProps_MinSupportedVersion MinSupportedVersion { get; }
    }
}
namespace Dorbeza.BraveTo {
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public interface IApplicationDownloadInfo_Product_WinProps_MinSupportedVersion {
        string VersionName { get; }
        IApplicationDownloadInfo_Product_WinProps_MinSupportedVersion_VersionNumber VersionNumber { get; }
    }
}
namespace Dorbeza.BraveTo {
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public interface IApplicationDownloadInfo_Product_WinProps_MinSupportedVersion_VersionNumber {
        int Major { get; }
        System.Nullable<int> Minor { get; }
        System.Nullable<int> Patch { get; }
    }
}
namespace Dorbeza.BraveTo {
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public interface IAppsPageQuery : StrawberryShake.IOperationRequestFactory {
        System.Threading.Tasks.Task<StrawberryShake.IOperationResult<IAppsPageResult>> ExecuteAsync(string locale, System.Nullable<CountryCode> country, OperatingSystem os, System.Threading.CancellationToken cancellationToken = default);
        System.IObservable<StrawberryShake.IOperationResult<IAppsPageResult>> Watch(string locale, System.Nullable<CountryCode> country, OperatingSystem os, System.Nullable<StrawberryShake.ExecutionStrategy> strategy = default);
    }
}
namespace Dorbeza.BraveTo {
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public interface IAppsPageResult {
        IAppsPage_Product_pages_configuration Product_pages_configuration { get; }
    }
}
namespace Dorbeza.BraveTo {
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public interface IAppsPage_Product_pages_configuration {
        System.Collections.Generic.IReadOnlyList<IAppsPage_Product_pages_configuration_AppsPageSections> AppsPageSections { get; }
    }
}
namespace Dorbeza.BraveTo {
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public interface IAppsPage_Product_pages_configuration_AppsPageSections_ProductCards_ElementPackProps {
        string CardImageUrl { get; }
        string CardVideoUrl { get; }
    }
}
namespace Dorbeza.BraveTo {
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public interface IAppsPage_Product_pages_configuration_AppsPageSections_ProductCards_HeroProps {
        string ImageFileUrl { get; }
        string Text { get; }
        string VideoFileUrl { get; }
    }
}
namespace Dorbeza.BraveTo {
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public interface IAppsPage_Product_pages_configuration_AppsPageSections_ProductCards_Product_AppAssets {
        ApplicationAssetType AssetType { get; }
        System.Nullable<double> PackageFileSize { get; }
        string Version { get; }
    }
}
namespace Dorbeza.BraveTo {
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public interface IAppsPage_Product_pages_configuration_AppsPageSections_ProductCards_Product_Licenses_Price_BasePrice {
        double Amount { get; }
        CurrencyCode Currency { get; }
        string FormattedPrice { get; }
        System.Nullable<double> TrialDays { get; }
    }
}
namespace Dorbeza.BraveTo {
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public interface IAppsPage_Product_pages_configuration_AppsPageSections_ProductCards_Product_Licenses_Price_DiscountPrice {
        double Amount { get; }
        string FormattedPrice { get; }
        System.Nullable<double> TrialDays { get; }
    }
}
namespace Dorbeza.BraveTo {
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public interface IAppsPage_Product_pages_configuration_AppsPageSections_ProductCards_Product_Partner {
        string Name { get; }
    }
}
namespace Dorbeza.BraveTo {
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public interface IAppsPage_Product_pages_configuration_AppsPageSections_ProductCards_Product_PluginAssets {
        PluginAssetType AssetType { get; }
        System.Nullable<double> PackageFileSize { get; }
        string Version { get; }
    }
}
namespace Dorbeza.BraveTo {
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public interface IAppsPage_Product_pages_configuration_AppsPageSections_ProductCards_Product_Previews_ProductPreviewAudio : Dorbeza.BraveTo.IAppsPage_Product_pages_configuration_AppsPageSections_ProductCards_Product_Previews {
        string AssetFileUrl { get; }
    }
}
namespace Dorbeza.BraveTo {
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public interface IAppsPage_Product_pages_configuration_AppsPageSections_ProductCards_Product_Previews_ProductPreviewImage : Dorbeza.BraveTo.IAppsPage_Product_pages_configuration_AppsPageSections_ProductCards_Product_Previews {
        string AssetFileUrl { get; }
    }
}
namespace Dorbeza.BraveTo {
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public interface IAppsPage_Product_pages_configuration_AppsPageSections_ProductCards_Product_Previews_ProductPreviewVideo : Dorbeza.BraveTo.IAppsPage_Product_pages_configuration_AppsPageSections_ProductCards_Product_Previews {
        string AssetFileUrl { get; }
    }
}
namespace Dorbeza.BraveTo {
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public interface IAppsPage_Product_pages_configuration_AppsPageSections_ProductCards_Product_ProductApplication : IAppsPage_Product_pages_configuration_AppsPageSections_ProductCards_Product {
        string Id { get; }
        ProductType ProductType { get; }
        Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner Partner { get; }
        string Subtitle { get; }
        System.Collections.Generic.IReadOnlyList<Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses> Licenses { get; }
        System.Collections.Generic.IReadOnlyList<Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_AppAssets> AppAssets { get; }
        Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps WinProps { get; }
    }
}
namespace Dorbeza.BraveTo {
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public interface IAppsPage_Product_pages_configuration_AppsPageSections_ProductCards_Product_ProductElementPack : IAppsPage_Product_pages_configuration_AppsPageSections_ProductCards_Product {
        string Id { get; }
        ProductType ProductType { get; }
        Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner Partner { get; }
        string Subtitle { get; }
        System.Collections.Generic.IReadOnlyList<Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses> Licenses { get; }
        System.Collections.Generic.IReadOnlyList<Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Previews> Previews { get; }
        string LatestVersion { get; }
    }
}
namespace Dorbeza.BraveTo {
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public interface IAppsPage_Product_pages_configuration_AppsPageSections_ProductCards_Product_ProductLibrary : IAppsPage_Product_pages_configuration_AppsPageSections_ProductCards_Product {
        string Id { get; }
        ProductType ProductType { get; }
        Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner Partner { get; }
        string Subtitle { get; }
        System.Collections.Generic.IReadOnlyList<Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses> Licenses { get; }
        string LatestVersion { get; }
        System.Nullable<double> DownloadSize { get; }
    }
}
namespace Dorbeza.BraveTo {
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public interface IAppsPage_Product_pages_configuration_AppsPageSections_ProductCards_Product_ProductPlugin : IAppsPage_Product_pages_configuration_AppsPageSections_ProductCards_Product {
        string Id { get; }
        ProductType ProductType { get; }
        Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner Partner { get; }
        string Subtitle { get; }
        System.Collections.Generic.IReadOnlyList<Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses> Licenses { get; }
        System.Collections.Generic.IReadOnlyList<Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_PluginAssets> PluginAssets { get; }
        Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps_1 WinProps { get; }
    }
}
namespace Dorbeza.BraveTo {
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public interface IAppsPage_Product_pages_configuration_AppsPageSections_ProductCards_Product_ProductProject : IAppsPage_Product_pages_configuration_AppsPageSections_ProductCards_Product {
        string Id { get; }
        ProductType ProductType { get; }
        Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner Partner { get; }
        string Subtitle { get; }
        System.Collections.Generic.IReadOnlyList<Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses> Licenses { get; }
    }
}
