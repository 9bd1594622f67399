// Result-path interfaces of the ProductSearch operation that the generated classes implement and the
// factories return; each lists the fields common to every type that implements it.
#nullable enable
using System.Collections.Generic;
using Dorbeza.BraveTo.State;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IProductSearch_Products_search_Items
    {
        /// <summary>
        /// Only these two strings are exposed through the base item interface.
        /// </summary>
        string CoverImageUrl { get; }
        string Subtitle { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IProductSearch_Products_search_Items_AppAssets_ApplicationAssetInfo
    {
        /// <summary>
        /// PackageFileSize is a nullable double, so a missing size arrives as null rather than
        /// zero; Version is a non-nullable string.
        /// </summary>
        ApplicationAssetType AssetType { get; }
        double? PackageFileSize { get; }
        string Version { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IProductSearch_Products_search_Items_Licenses_Price_BasePrice_LicensePrice
    {
        /// <summary>
        /// Amount is a raw double next to a ready-made FormattedPrice string; TrialDays is
        /// nullable, so "no trial" (null) stays distinct from a zero-day trial.
        /// </summary>
        double Amount { get; }
        CurrencyCode Currency { get; }
        string FormattedPrice { get; }
        double? TrialDays { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IProductSearch_Products_search_Items_Licenses_Price_DiscountPrice_LicensePrice
    {
        /// <summary>
        /// Carries no Currency member, unlike the base price interface above.
        /// </summary>
        double Amount { get; }
        string FormattedPrice { get; }
        double? TrialDays { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IProductSearch_Products_search_Items_Licenses_Price_LicensePrices
    {
        /// <summary>
        /// Reuses the HomePage operation's price interfaces rather than the ProductSearch price
        /// interfaces declared here; both members are non-nullable.
        /// </summary>
        IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice BasePrice { get; }
        IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice DiscountPrice { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IProductSearch_Products_search_Items_Licenses_Price_LicensePrices_1
    {
        /// <summary>
        /// Declares the same two members as the interface above, but neither interface derives from
        /// the other.
        /// </summary>
        IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice BasePrice { get; }
        IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice DiscountPrice { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IProductSearch_Products_search_Items_Licenses_ProductSubscriptionLicense
    {
        /// <summary>
        /// Price uses the HomePage _1 price interface, not either LicensePrices interface of this
        /// file.
        /// </summary>
        BillingCycle BillingCycle { get; }
        string Id { get; }
        IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_1 Price { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IProductSearch_Products_search_Items_PluginAssets_PluginAssetInfo
    {
        /// <summary>
        /// Same shape as the application asset interface: nullable size, non-nullable Version, with
        /// a plugin-specific asset type enum.
        /// </summary>
        PluginAssetType AssetType { get; }
        double? PackageFileSize { get; }
        string Version { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IProductSearch_Products_search_Items_Previews
    {
        /// <summary>
        /// The audio, image and video preview classes each implement this interface, so a caller
        /// can read AssetFileUrl without knowing the preview kind.
        /// </summary>
        string AssetFileUrl { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IProductSearch_Products_search_ProductsSearchResult : IProductSearch_Products_search
    {
        /// <summary>
        /// Nothing in these types ties TotalCount to Items.Count; the two are set independently.
        /// </summary>
        IReadOnlyList<IProductSearch_Products_search_Items> Items { get; }
        int TotalCount { get; }
    }

}
