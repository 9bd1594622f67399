// Result-path interfaces of the ProductQuery operation that the generated classes implement and the
// factories return; each lists the fields common to every type that implements it.
#nullable enable
using System.Collections.Generic;
using Dorbeza.BraveTo.State;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IProductQuery_Products_Items_AppAssets_ApplicationAssetInfo : global::Dorbeza.BraveTo.IProductQuery_Products_Items_AppAssets
    {
        /// <summary>
        /// Unlike the Product operation's application asset, this shape has no Os member.
        /// PackageFileSize is double?, which is the same type as Nullable&lt;double&gt;.
        /// </summary>
        ApplicationAssetType AssetType { get; }
        double? PackageFileSize { get; }
        string Version { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IProductQuery_Products_Items_Licenses_Price_BasePrice_LicensePrice
    {
        /// <summary>
        /// Stands alone rather than extending a BasePrice interface, unlike its Product operation
        /// counterpart. FormattedPrice is nullable here, so callers need a fallback such as
        /// formatting Amount themselves.
        /// </summary>
        double Amount { get; }
        CurrencyCode Currency { get; }
        string? FormattedPrice { get; }
        double? TrialDays { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IProductQuery_Products_Items_Licenses_Price_DiscountPrice_LicensePrice
    {
        /// <summary>
        /// A discount price with no Currency. Amount is non-nullable, while FormattedPrice and
        /// TrialDays may be null.
        /// </summary>
        double Amount { get; }
        string? FormattedPrice { get; }
        double? TrialDays { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IProductQuery_Products_Items_Licenses_Price_LicensePrices
    {
        /// <summary>
        /// Unlike the Product operation's LicensePrices, this interface extends nothing. BasePrice
        /// is non-nullable and a missing discount shows as a null DiscountPrice.
        /// </summary>
        IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice BasePrice { get; }
        IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice? DiscountPrice { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IProductQuery_Products_Items_Licenses_Price_LicensePrices_1
    {
        /// <summary>
        /// Same shape as the interface above but a separate type, so neither can stand in for the
        /// other.
        /// </summary>
        IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice BasePrice { get; }
        IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice? DiscountPrice { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IProductQuery_Products_Items_Licenses_ProductSubscriptionLicense : IProductQuery_Products_Items_Licenses, IProductSubscriptionLicenseFields
    {
        /// <summary>
        /// The non-nullable Price points at the HomePage Price_1 type, while the purchase license
        /// of this operation uses a nullable HomePage Price.
        /// </summary>
        BillingCycle BillingCycle { get; }
        string Id { get; }
        IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_1 Price { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IProductQuery_Products_Items_PluginAssets_PluginAssetInfo : global::Dorbeza.BraveTo.IProductQuery_Products_Items_PluginAssets
    {
        /// <summary>
        /// A plugin asset without Os, mirroring this operation's application asset but with
        /// PluginAssetType.
        /// </summary>
        PluginAssetType AssetType { get; }
        double? PackageFileSize { get; }
        string Version { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IProductQuery_Products_Items_ProductApplication : IProductQuery_Products_Items
    {
        /// <summary>
        /// AppAssets and Licenses are non-null lists whose elements may be null, so loops must skip
        /// null entries. ProductPlugin, ProductProject and ProductTutorial declare non-nullable
        /// license elements instead.
        /// </summary>
        IReadOnlyList<IProductQuery_Products_Items_AppAssets?> AppAssets { get; }
        string IconImageUrl { get; }
        string Id { get; }
        IReadOnlyList<IProductQuery_Products_Items_Licenses?> Licenses { get; }
        IProductQuery_Products_Items_Partner Partner { get; }
        ProductType ProductType { get; }
        ProductVersionType ProductVersionType { get; }
        string Title { get; }
        IProductQuery_Products_Items_WinProps? WinProps { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IProductQuery_Products_Items_ProductElementPack : IProductQuery_Products_Items
    {
        /// <summary>
        /// Adds LatestVersion and a license list with nullable elements; no assets or platform
        /// properties are declared.
        /// </summary>
        string IconImageUrl { get; }
        string Id { get; }
        string LatestVersion { get; }
        IReadOnlyList<IProductQuery_Products_Items_Licenses?> Licenses { get; }
        IProductQuery_Products_Items_Partner Partner { get; }
        ProductType ProductType { get; }
        ProductVersionType ProductVersionType { get; }
        string Title { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IProductQuery_Products_Items_ProductLibrary : IProductQuery_Products_Items
    {
        /// <summary>
        /// DownloadSize is double?, so a library item may have no size. License elements are
        /// nullable, as for applications and element packs.
        /// </summary>
        double? DownloadSize { get; }
        string IconImageUrl { get; }
        string Id { get; }
        string LatestVersion { get; }
        IReadOnlyList<IProductQuery_Products_Items_Licenses?> Licenses { get; }
        IProductQuery_Products_Items_Partner Partner { get; }
        ProductType ProductType { get; }
        ProductVersionType ProductVersionType { get; }
        string Title { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IProductQuery_Products_Items_ProductPlugin : IProductQuery_Products_Items
    {
        /// <summary>
        /// License and plugin-asset elements are non-nullable, and WinProps_1 is nullable, whereas
        /// the Product operation's plugin declares WinProps_1 non-nullable.
        /// </summary>
        string IconImageUrl { get; }
        string Id { get; }
        IReadOnlyList<IProductQuery_Products_Items_Licenses> Licenses { get; }
        IProductQuery_Products_Items_Partner Partner { get; }
        IReadOnlyList<IProductQuery_Products_Items_PluginAssets> PluginAssets { get; }
        ProductType ProductType { get; }
        ProductVersionType ProductVersionType { get; }
        string Title { get; }
        IProductQuery_Products_Items_WinProps_1? WinProps { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IProductQuery_Products_Items_ProductProject : IProductQuery_Products_Items
    {
        /// <summary>
        /// Adds only Licenses, with non-nullable elements, to the six members of
        /// IProductQuery_Products_Items.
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
    public partial interface IProductQuery_Products_Items_ProductTutorial : IProductQuery_Products_Items
    {
        /// <summary>
        /// Has the same seven members as ProductProject, so a type test is what separates tutorials
        /// from projects.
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
    public partial interface IProductQuery_Products_ProductsResponse : global::Dorbeza.BraveTo.IProductQuery_Products
    {
        /// <summary>
        /// Both lists are non-null but may hold null entries. Each InvalidProductRefs entry carries
        /// a product id and a ProductType, as in
        /// ProductQuery_Products_InvalidProductRefs_ProductRef.
        /// </summary>
        IReadOnlyList<IProductQuery_Products_InvalidProductRefs?> InvalidProductRefs { get; }
        IReadOnlyList<IProductQuery_Products_Items?> Items { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IProductQuery_Products_Items
    {
        /// <summary>
        /// Unlike IProduct_Product, the common item shape includes ProductType, so a caller can
        /// read the kind without a type test.
        /// </summary>
        string IconImageUrl { get; }
        string Id { get; }
        IProductQuery_Products_Items_Partner Partner { get; }
        ProductType ProductType { get; }
        ProductVersionType ProductVersionType { get; }
        string Title { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IProductQuery_Products_Items_Licenses : IProductLicense
    {
        /// <summary>
        /// Redeclares Id from IProductLicense. The purchase and subscription license interfaces
        /// both extend this one.
        /// </summary>
        string Id { get; }
    }

}
