// Result-path interfaces of the ProductUpdates operation that the generated classes implement and the
// factories return; each lists the fields common to every type that implements it.
#nullable enable
using System.Collections.Generic;
using Dorbeza.BraveTo.State;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IProductUpdates_Products_Items
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IProductUpdates_Products_Items_AppAssets_ApplicationAssetInfo : IProductUpdates_Products_Items_AppAssets
    {
        /// <summary>
        /// Unlike the ProductSearch asset interface, Version is a nullable string here, so an asset
        /// without a version comes through as null.
        /// </summary>
        ApplicationAssetType AssetType { get; }
        double? PackageFileSize { get; }
        string? Version { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IProductUpdates_Products_Items_Licenses
    {
        /// <summary>
        /// Price is nullable here, so a license may arrive with no price at all and callers must
        /// check for null before reading BasePrice or DiscountPrice.
        /// </summary>
        BillingCycle BillingCycle { get; }
        string Id { get; }
        IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_1? Price { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IProductUpdates_Products_Items_Licenses_Price
    {
        /// <summary>
        /// BasePrice is required while DiscountPrice is nullable; a null DiscountPrice means no
        /// discount object came back for this price.
        /// </summary>
        IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice BasePrice { get; }
        IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice? DiscountPrice { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IProductUpdates_Products_Items_Licenses_Price_1
    {
        /// <summary>
        /// Same two members as the interface above, declared as a separate type with no base
        /// interface.
        /// </summary>
        IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice BasePrice { get; }
        IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice? DiscountPrice { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IProductUpdates_Products_Items_Licenses_Price_BasePrice_LicensePrice : IProductUpdates_Products_Items_Licenses_Price_BasePrice
    {
        /// <summary>
        /// Amount is a non-nullable double next to its preformatted string; TrialDays is nullable,
        /// so null and zero stay distinct.
        /// </summary>
        double Amount { get; }
        CurrencyCode Currency { get; }
        string FormattedPrice { get; }
        double? TrialDays { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IProductUpdates_Products_Items_Licenses_Price_DiscountPrice_LicensePrice : IProductUpdates_Products_Items_Licenses_Price_DiscountPrice
    {
        /// <summary>
        /// Has no Currency member; of the two price interfaces only the base price carries one.
        /// </summary>
        double Amount { get; }
        string FormattedPrice { get; }
        double? TrialDays { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IProductUpdates_Products_Items_Licenses_Price_LicensePrices : IProductUpdates_Products_Items_Licenses_Price
    {
        /// <summary>
        /// Derives from the Price interface and redeclares its two members with identical
        /// signatures, hiding the inherited ones; one property per member satisfies both.
        /// </summary>
        IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice BasePrice { get; }
        IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice? DiscountPrice { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IProductUpdates_Products_Items_Licenses_Price_LicensePrices_1
    {
        /// <summary>
        /// Counterpart of the interface above but with no base interface, so an object typed only
        /// by it cannot be used where the Price interface is expected.
        /// </summary>
        IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice BasePrice { get; }
        IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice? DiscountPrice { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IProductUpdates_Products_Items_Licenses_ProductSubscriptionLicense : IProductUpdates_Products_Items_Licenses
    {
        /// <summary>
        /// Redeclares BillingCycle, Id and the nullable Price with the same signatures as the
        /// Licenses interface it derives from.
        /// </summary>
        BillingCycle BillingCycle { get; }
        string Id { get; }
        IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_1? Price { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IProductUpdates_Products_Items_PluginAssets_PluginAssetInfo : IProductUpdates_Products_Items_PluginAssets
    {
        /// <summary>
        /// Same shape as the application asset interface above: nullable size, nullable Version,
        /// and a plugin-specific asset type enum.
        /// </summary>
        PluginAssetType AssetType { get; }
        double? PackageFileSize { get; }
        string? Version { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IProductUpdates_Products_Items_ProductProject : IProductUpdates_Products_Items
    {
        /// <summary>
        /// Licenses and Partner are typed with ProductQuery interfaces, so license and partner data
        /// read through a ProductUpdates item has the ProductQuery shapes.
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
    public partial interface IProductUpdates_Products_Items_ProductTutorial : IProductUpdates_Products_Items
    {
        /// <summary>
        /// Declares the same seven members as the project item interface; both derive from the
        /// empty base item interface, which gives no field access by itself.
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
    public partial interface IProductUpdates_Products_ProductsResponse : IProductUpdates_Products
    {
        /// <summary>
        /// Returned as its own list next to Items; entries can be ProductRef objects, which hold a
        /// ProductId and a ProductType.
        /// </summary>
        IReadOnlyList<IProductUpdates_Products_InvalidProductRefs> InvalidProductRefs { get; }
        /// <summary>
        /// Elements are typed with the empty base item interface, so every field is reached by
        /// testing for a derived interface such as the project or tutorial one.
        /// </summary>
        IReadOnlyList<IProductUpdates_Products_Items> Items { get; }
    }

}
