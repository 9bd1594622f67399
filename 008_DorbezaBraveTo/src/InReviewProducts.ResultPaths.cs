// Result-path interfaces of the InReviewProducts operation that the generated classes implement and the
// factories return; each lists the fields common to every type that implements it.
#nullable enable
using System.Collections.Generic;
using Dorbeza.BraveTo.State;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IInReviewProducts_Customer_inReviewProducts_search_Items
    {
        /// <summary>
        /// Each of the six item interfaces below derives from this one and repeats all seven of
        /// these members with the same types. A caller holding only this base interface can still
        /// read title, icon, licenses, partner and both type enums.
        /// </summary>
        string IconImageUrl { get; }
        string Id { get; }
        /// <summary>
        /// Licenses and Partner are typed with the ProductQuery operation's interfaces, not with
        /// HomePage ones. Code written against ProductQuery item types can read them.
        /// </summary>
        IReadOnlyList<IProductQuery_Products_Items_Licenses> Licenses { get; }
        IProductQuery_Products_Items_Partner Partner { get; }
        ProductType ProductType { get; }
        ProductVersionType ProductVersionType { get; }
        string Title { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IInReviewProducts_Customer_inReviewProducts_search_Items_AppAssets_ApplicationAssetInfo
    {
        ApplicationAssetType AssetType { get; }
        /// <summary>
        /// Version is nullable here, while the HomePage application asset interface declares it
        /// non-nullable.
        /// </summary>
        double? PackageFileSize { get; }
        string? Version { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IInReviewProducts_Customer_inReviewProducts_search_Items_Licenses_Price_BasePrice_LicensePrice
    {
        double Amount { get; }
        CurrencyCode Currency { get; }
        /// <summary>
        /// FormattedPrice is nullable on this base price shape, while the matching HomePage shape
        /// and the discount shape below both declare it non-nullable.
        /// </summary>
        string? FormattedPrice { get; }
        double? TrialDays { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IInReviewProducts_Customer_inReviewProducts_search_Items_Licenses_Price_DiscountPrice_LicensePrice : IInReviewProducts_Customer_inReviewProducts_search_Items_Licenses_Price_DiscountPrice
    {
        double Amount { get; }
        string FormattedPrice { get; }
        double? TrialDays { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IInReviewProducts_Customer_inReviewProducts_search_Items_Licenses_Price_LicensePrices
    {
        /// <summary>
        /// These members reuse HomePage's BasePrice and DiscountPrice interfaces, so price objects
        /// read the same way across both operations.
        /// </summary>
        IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice BasePrice { get; }
        IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice? DiscountPrice { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IInReviewProducts_Customer_inReviewProducts_search_Items_Licenses_Price_LicensePrices_1
    {
        IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice BasePrice { get; }
        /// <summary>
        /// This _1 variant keeps DiscountPrice nullable, unlike HomePage's LicensePrices_1 and
        /// Price_1, where the discount is required.
        /// </summary>
        IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice? DiscountPrice { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IInReviewProducts_Customer_inReviewProducts_search_Items_Licenses_ProductSubscriptionLicense
    {
        BillingCycle BillingCycle { get; }
        string Id { get; }
        /// <summary>
        /// Typed with HomePage's Price_1, whose DiscountPrice is non-nullable once a price is
        /// present. The price itself may be null.
        /// </summary>
        IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_1? Price { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IInReviewProducts_Customer_inReviewProducts_search_Items_PluginAssets_PluginAssetInfo
    {
        PluginAssetType AssetType { get; }
        double? PackageFileSize { get; }
        string? Version { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IInReviewProducts_Customer_inReviewProducts_search_Items_ProductApplication : IInReviewProducts_Customer_inReviewProducts_search_Items
    {
        /// <summary>
        /// Only the application item carries AppAssets. It is a non-nullable list of non-nullable
        /// entries, so an application with no assets reads as an empty list.
        /// </summary>
        IReadOnlyList<IProductQuery_Products_Items_AppAssets> AppAssets { get; }
        string IconImageUrl { get; }
        string Id { get; }
        IReadOnlyList<IProductQuery_Products_Items_Licenses> Licenses { get; }
        IProductQuery_Products_Items_Partner Partner { get; }
        ProductType ProductType { get; }
        ProductVersionType ProductVersionType { get; }
        string Title { get; }
        /// <summary>
        /// Optional, and typed WinProps. The plugin item uses WinProps_1 for its counterpart
        /// instead.
        /// </summary>
        IProductQuery_Products_Items_WinProps? WinProps { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IInReviewProducts_Customer_inReviewProducts_search_Items_ProductElementPack : IInReviewProducts_Customer_inReviewProducts_search_Items
    {
        string IconImageUrl { get; }
        string Id { get; }
        /// <summary>
        /// Element packs and libraries add LatestVersion, which is non-nullable on both.
        /// </summary>
        string LatestVersion { get; }
        IReadOnlyList<IProductQuery_Products_Items_Licenses> Licenses { get; }
        IProductQuery_Products_Items_Partner Partner { get; }
        ProductType ProductType { get; }
        ProductVersionType ProductVersionType { get; }
        string Title { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IInReviewProducts_Customer_inReviewProducts_search_Items_ProductLibrary : IInReviewProducts_Customer_inReviewProducts_search_Items
    {
        /// <summary>
        /// Only the library item declares a download size, and it may be absent.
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
    public partial interface IInReviewProducts_Customer_inReviewProducts_search_Items_ProductPlugin : global::Dorbeza.BraveTo.IInReviewProducts_Customer_inReviewProducts_search_Items
    {
        string IconImageUrl { get; }
        string Id { get; }
        IReadOnlyList<IProductQuery_Products_Items_Licenses> Licenses { get; }
        IProductQuery_Products_Items_Partner Partner { get; }
        /// <summary>
        /// The plugin counterpart of AppAssets, with the same non-nullable list shape.
        /// </summary>
        IReadOnlyList<IProductQuery_Products_Items_PluginAssets> PluginAssets { get; }
        ProductType ProductType { get; }
        ProductVersionType ProductVersionType { get; }
        string Title { get; }
        /// <summary>
        /// Typed WinProps_1, not the WinProps used by applications, and also optional.
        /// </summary>
        IProductQuery_Products_Items_WinProps_1? WinProps { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IInReviewProducts_Customer_inReviewProducts_search_Items_ProductProject : global::Dorbeza.BraveTo.IInReviewProducts_Customer_inReviewProducts_search_Items
    {
        string IconImageUrl { get; }
        string Id { get; }
        IReadOnlyList<IProductQuery_Products_Items_Licenses> Licenses { get; }
        IProductQuery_Products_Items_Partner Partner { get; }
        ProductType ProductType { get; }
        ProductVersionType ProductVersionType { get; }
        /// <summary>
        /// Projects add nothing beyond the seven members of the base item interface.
        /// </summary>
        string Title { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IInReviewProducts_Customer_inReviewProducts_search_Items_ProductTutorial : global::Dorbeza.BraveTo.IInReviewProducts_Customer_inReviewProducts_search_Items
    {
        string IconImageUrl { get; }
        string Id { get; }
        IReadOnlyList<IProductQuery_Products_Items_Licenses> Licenses { get; }
        IProductQuery_Products_Items_Partner Partner { get; }
        ProductType ProductType { get; }
        ProductVersionType ProductVersionType { get; }
        /// <summary>
        /// Tutorials, like projects, carry only the seven shared members.
        /// </summary>
        string Title { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IInReviewProducts_Customer_inReviewProducts_search_ProductsSearchResult : IInReviewProducts_Customer_inReviewProducts_search
    {
        /// <summary>
        /// The list is non-nullable but its entries are not. For example, three items with one null
        /// yield two products to show, and the caller must skip the null entry.
        /// </summary>
        IReadOnlyList<IInReviewProducts_Customer_inReviewProducts_search_Items?> Items { get; }
    }

}
