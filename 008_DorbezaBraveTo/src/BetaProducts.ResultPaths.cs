// Result-path interfaces of the BetaProducts operation that the generated classes implement and the
// factories return; each lists the fields common to every type that implements it.
#nullable enable
using System.Collections.Generic;
using Dorbeza.BraveTo.State;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IBetaProducts_Customer_betaProducts_search_Items
    {
        /// <summary>
        /// Every product-kind interface below redeclares these members. Code holding only this base
        /// type can read icon, id, licenses, partner, both kinds and title without knowing the
        /// concrete kind.
        /// </summary>
        string IconImageUrl { get; }
        string Id { get; }
        IReadOnlyList<IProductQuery_Products_Items_Licenses> Licenses { get; }
        IProductQuery_Products_Items_Partner Partner { get; }
        /// <summary>
        /// ProductType and ProductVersionType are non-nullable, so every item carries a value for
        /// both.
        /// </summary>
        ProductType ProductType { get; }
        ProductVersionType ProductVersionType { get; }
        string Title { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IBetaProducts_Customer_betaProducts_search_Items_AppAssets_ApplicationAssetInfo : IBetaProducts_Customer_betaProducts_search_Items_AppAssets
    {
        ApplicationAssetType AssetType { get; }
        /// <summary>
        /// PackageFileSize is a nullable double, so a missing size reads as null rather than zero,
        /// while Version is a non-null string.
        /// </summary>
        double? PackageFileSize { get; }
        string Version { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IBetaProducts_Customer_betaProducts_search_Items_Licenses
    {
        /// <summary>
        /// BillingCycle and Id are non-nullable but Price may be null, so a license can exist
        /// without a price.
        /// </summary>
        BillingCycle BillingCycle { get; }
        string Id { get; }
        IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_1? Price { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IBetaProducts_Customer_betaProducts_search_Items_Licenses_Price
    {
        IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice BasePrice { get; }
        /// <summary>
        /// BasePrice is non-nullable but DiscountPrice carries ?, so callers must null-check the
        /// discount before reading it.
        /// </summary>
        IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice? DiscountPrice { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IBetaProducts_Customer_betaProducts_search_Items_Licenses_Price_1
    {
        /// <summary>
        /// This interface declares the same two members as the Price interface above but has no
        /// base interface, so a value of one type is not assignable to the other.
        /// </summary>
        IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice BasePrice { get; }
        IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice? DiscountPrice { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IBetaProducts_Customer_betaProducts_search_Items_Licenses_Price_BasePrice_LicensePrice : IBetaProducts_Customer_betaProducts_search_Items_Licenses_Price_BasePrice
    {
        /// <summary>
        /// Amount is a non-nullable double and FormattedPrice a non-null string. TrialDays is
        /// nullable, so no trial reads as null rather than 0.
        /// </summary>
        double Amount { get; }
        CurrencyCode Currency { get; }
        string FormattedPrice { get; }
        double? TrialDays { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IBetaProducts_Customer_betaProducts_search_Items_Licenses_Price_DiscountPrice_LicensePrice : IBetaProducts_Customer_betaProducts_search_Items_Licenses_Price_DiscountPrice
    {
        /// <summary>
        /// Unlike the base-price variant above, this interface has no Currency member, only Amount,
        /// FormattedPrice and TrialDays.
        /// </summary>
        double Amount { get; }
        string FormattedPrice { get; }
        double? TrialDays { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IBetaProducts_Customer_betaProducts_search_Items_Licenses_Price_LicensePrices : IBetaProducts_Customer_betaProducts_search_Items_Licenses_Price
    {
        /// <summary>
        /// Implements the Price interface and redeclares its two members with the same types and
        /// the same nullability.
        /// </summary>
        IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice BasePrice { get; }
        IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice? DiscountPrice { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IBetaProducts_Customer_betaProducts_search_Items_Licenses_Price_LicensePrices_1
    {
        /// <summary>
        /// Same members as LicensePrices, but declared without a base interface, as with Price_1.
        /// </summary>
        IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice BasePrice { get; }
        IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice? DiscountPrice { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IBetaProducts_Customer_betaProducts_search_Items_Licenses_ProductSubscriptionLicense : IBetaProducts_Customer_betaProducts_search_Items_Licenses
    {
        /// <summary>
        /// The subscription license's members match the Licenses base interface one for one,
        /// nullable Price included.
        /// </summary>
        BillingCycle BillingCycle { get; }
        string Id { get; }
        IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_1? Price { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IBetaProducts_Customer_betaProducts_search_Items_PluginAssets_PluginAssetInfo : IBetaProducts_Customer_betaProducts_search_Items_PluginAssets
    {
        /// <summary>
        /// Same shape as ApplicationAssetInfo, except that AssetType is a PluginAssetType.
        /// </summary>
        PluginAssetType AssetType { get; }
        double? PackageFileSize { get; }
        string Version { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IBetaProducts_Customer_betaProducts_search_Items_ProductApplication : IBetaProducts_Customer_betaProducts_search_Items
    {
        /// <summary>
        /// Beyond the base members, applications add a non-nullable AppAssets list and a
        /// non-nullable WinProps.
        /// </summary>
        IReadOnlyList<IProductQuery_Products_Items_AppAssets> AppAssets { get; }
        string IconImageUrl { get; }
        string Id { get; }
        IReadOnlyList<IProductQuery_Products_Items_Licenses> Licenses { get; }
        IProductQuery_Products_Items_Partner Partner { get; }
        ProductType ProductType { get; }
        ProductVersionType ProductVersionType { get; }
        string Title { get; }
        IProductQuery_Products_Items_WinProps WinProps { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IBetaProducts_Customer_betaProducts_search_Items_ProductElementPack : IBetaProducts_Customer_betaProducts_search_Items
    {
        /// <summary>
        /// Element packs add only LatestVersion, a non-null string, to the base members.
        /// </summary>
        string IconImageUrl { get; }
        string Id { get; }
        string LatestVersion { get; }
        IReadOnlyList<IProductQuery_Products_Items_Licenses> Licenses { get; }
        IProductQuery_Products_Items_Partner Partner { get; }
        ProductType ProductType { get; }
        ProductVersionType ProductVersionType { get; }
        string Title { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IBetaProducts_Customer_betaProducts_search_Items_ProductLibrary : IBetaProducts_Customer_betaProducts_search_Items
    {
        /// <summary>
        /// Libraries add LatestVersion and DownloadSize; DownloadSize is a nullable double, so a
        /// missing size reads as null.
        /// </summary>
        double? DownloadSize { get; }
        string IconImageUrl { get; }
        string Id { get; }
        string LatestVersion { get; }
        IReadOnlyList<IProductQuery_Products_Items_Licenses> Licenses { get; }
        IProductQuery_Products_Items_Partner Partner { get; }
        ProductType ProductType { get; }
        ProductVersionType ProductVersionType { get; }
        string Title { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IBetaProducts_Customer_betaProducts_search_Items_ProductPlugin : IBetaProducts_Customer_betaProducts_search_Items
    {
        string IconImageUrl { get; }
        string Id { get; }
        IReadOnlyList<IProductQuery_Products_Items_Licenses> Licenses { get; }
        IProductQuery_Products_Items_Partner Partner { get; }
        /// <summary>
        /// PluginAssets is a nullable list, so null and an empty list are separate cases to handle.
        /// </summary>
        IReadOnlyList<IProductQuery_Products_Items_PluginAssets>? PluginAssets { get; }
        ProductType ProductType { get; }
        ProductVersionType ProductVersionType { get; }
        string Title { get; }
        /// <summary>
        /// Plugins use WinProps_1, which is nullable here, whereas applications expose a
        /// non-nullable WinProps.
        /// </summary>
        IProductQuery_Products_Items_WinProps_1? WinProps { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IBetaProducts_Customer_betaProducts_search_Items_ProductProject : IBetaProducts_Customer_betaProducts_search_Items
    {
        /// <summary>
        /// Projects add nothing to the base members; only the interface type or ProductType tells
        /// them apart.
        /// </summary>
        string IconImageUrl { get; }
        string Id { get; }
        IReadOnlyList<IProductQuery_Products_Items_Licenses> Licenses { get; }
        IProductQuery_Products_Items_Partner Partner { get; }
        ProductType ProductType { get; }
        ProductVersionType ProductVersionType { get; }
        string Title { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IBetaProducts_Customer_betaProducts_search_Items_ProductTutorial : IBetaProducts_Customer_betaProducts_search_Items
    {
        /// <summary>
        /// Tutorials, like projects, redeclare exactly the base members and nothing more.
        /// </summary>
        string IconImageUrl { get; }
        string Id { get; }
        IReadOnlyList<IProductQuery_Products_Items_Licenses> Licenses { get; }
        IProductQuery_Products_Items_Partner Partner { get; }
        ProductType ProductType { get; }
        ProductVersionType ProductVersionType { get; }
        string Title { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IBetaProducts_Customer_betaProducts_search_ProductsSearchResult : IBetaProducts_Customer_betaProducts_search
    {
        /// <summary>
        /// Items is typed as the base item interface. To reach kind-specific fields such as
        /// AppAssets or DownloadSize, test each element against the product-kind interfaces above.
        /// </summary>
        IReadOnlyList<IBetaProducts_Customer_betaProducts_search_Items> Items { get; }
    }

}
