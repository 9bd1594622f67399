// Result-path interfaces of the Product operation that the generated classes implement and the
// factories return; each lists the fields common to every type that implements it.
#nullable enable
using System.Collections.Generic;
using Dorbeza.BraveTo.State;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IProduct_Product_AppAssets_ApplicationAssetInfo : IProduct_Product_AppAssets
    {
        /// <summary>
        /// PackageFileSize is Nullable&lt;double&gt;, so code that sums or formats sizes must
        /// handle the no-value case; reading .Value when it is empty throws
        /// InvalidOperationException.
        /// </summary>
        ApplicationAssetType AssetType { get; }
        OperatingSystem Os { get; }
        Nullable<double> PackageFileSize { get; }
        string Version { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IProduct_Product_CurrentUserReview : IProductReview
    {
        /// <summary>
        /// CreatedDate and UpdatedDate are plain strings, so any date comparison needs an explicit
        /// parse by the caller. Sorting the raw strings orders them character by character, which
        /// matches time order only when every value has the same fixed-width format.
        /// </summary>
        string CreatedDate { get; }
        string CustomerId { get; }
        string CustomerName { get; }
        string Id { get; }
        ProductRating Rating { get; }
        string ReviewText { get; }
        string ReviewTitle { get; }
        string UpdatedDate { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IProduct_Product_CurrentUserReview_ProductReview : IProduct_Product_CurrentUserReview
    {
        /// <summary>
        /// Redeclares all eight members of IProduct_Product_CurrentUserReview with identical types.
        /// A redeclared interface member hides the inherited one, and a class with one public
        /// property per name implicitly satisfies both declarations.
        /// </summary>
        string CreatedDate { get; }
        string CustomerId { get; }
        string CustomerName { get; }
        string Id { get; }
        ProductRating Rating { get; }
        string ReviewText { get; }
        string ReviewTitle { get; }
        string UpdatedDate { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IProduct_Product_LatestReviews : IProductReview
    {
        /// <summary>
        /// Has the same eight fields as the current-user review but is a separate interface, so
        /// neither can be assigned to the other. IProductReview is the base type they share.
        /// </summary>
        string CreatedDate { get; }
        string CustomerId { get; }
        string CustomerName { get; }
        string Id { get; }
        ProductRating Rating { get; }
        string ReviewText { get; }
        string ReviewTitle { get; }
        string UpdatedDate { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IProduct_Product_LatestReviews_ProductReview : IProduct_Product_LatestReviews
    {
        /// <summary>
        /// Repeats the members of IProduct_Product_LatestReviews unchanged, so one property per
        /// name in an implementing class serves both interfaces.
        /// </summary>
        string CreatedDate { get; }
        string CustomerId { get; }
        string CustomerName { get; }
        string Id { get; }
        ProductRating Rating { get; }
        string ReviewText { get; }
        string ReviewTitle { get; }
        string UpdatedDate { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IProduct_Product_Licenses_Price
    {
        /// <summary>
        /// BasePrice is declared non-nullable and DiscountPrice nullable, so a missing discount
        /// shows up as null while the base price is expected to be present. Both members reuse the
        /// HomePage operation's price types.
        /// </summary>
        IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice BasePrice { get; }
        IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice? DiscountPrice { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IProduct_Product_Licenses_Price_1
    {
        /// <summary>
        /// Declares the same two members as IProduct_Product_Licenses_Price but inherits from
        /// nothing, so code written against one cannot take the other unless a class implements
        /// both.
        /// </summary>
        IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice BasePrice { get; }
        IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice? DiscountPrice { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IProduct_Product_Licenses_Price_BasePrice_LicensePrice : IProduct_Product_Licenses_Price_BasePrice
    {
        /// <summary>
        /// Currency is declared only on this base-price variant; the discount variant below has
        /// none. Amount is a binary double, so 0.1 + 0.2 gives 0.30000000000000004 and summed
        /// prices may need rounding.
        /// </summary>
        double Amount { get; }
        CurrencyCode Currency { get; }
        string FormattedPrice { get; }
        double? TrialDays { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IProduct_Product_Licenses_Price_DiscountPrice_LicensePrice : IProduct_Product_Licenses_Price_DiscountPrice
    {
        /// <summary>
        /// Has no Currency, so showing a discounted amount with a currency means taking the
        /// currency from another value. TrialDays stays nullable, as on the base price.
        /// </summary>
        double Amount { get; }
        string FormattedPrice { get; }
        double? TrialDays { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IProduct_Product_Licenses_Price_LicensePrices : IProduct_Product_Licenses_Price
    {
        /// <summary>
        /// Unlike the _1 variant below, this interface extends IProduct_Product_Licenses_Price, so
        /// its values can go wherever that interface is expected.
        /// </summary>
        IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice BasePrice { get; }
        IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice? DiscountPrice { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IProduct_Product_Licenses_Price_LicensePrices_1
    {
        IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice BasePrice { get; }
        IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice? DiscountPrice { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IProduct_Product_Licenses_ProductSubscriptionLicense : IProduct_Product_Licenses, IProductSubscriptionLicenseFields
    {
        /// <summary>
        /// BillingCycle is non-nullable. Price is typed as the HomePage Price_1 interface, not as
        /// IProduct_Product_Licenses_Price_1 above, and the two are not interchangeable.
        /// </summary>
        BillingCycle BillingCycle { get; }
        string Id { get; }
        IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_1 Price { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IProduct_Product_PluginAssets_PluginAssetInfo : IProduct_Product_PluginAssets
    {
        /// <summary>
        /// Same shape as the application asset, but with PluginAssetType in place of
        /// ApplicationAssetType; PackageFileSize needs the same null handling.
        /// </summary>
        PluginAssetType AssetType { get; }
        OperatingSystem Os { get; }
        Nullable<double> PackageFileSize { get; }
        string Version { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IProduct_Product_Previews
    {
        /// <summary>
        /// Each product kind uses its own preview type: ProductApplication uses this one,
        /// ProductElementPack uses Previews_1, ProductLibrary uses Previews_2 and ProductPlugin
        /// uses Previews_3. Previews_1 has no Title, so code that labels previews must treat
        /// element packs separately.
        /// </summary>
        string AssetFileUrl { get; }
        string Title { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IProduct_Product_Previews_1
    {
        string AssetFileUrl { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IProduct_Product_Previews_2
    {
        string AssetFileUrl { get; }
        string Title { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IProduct_Product_Previews_3
    {
        string AssetFileUrl { get; }
        string Title { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IProduct_Product_ProductApplication : IProduct_Product
    {
        /// <summary>
        /// Through this interface, CurrentUserReview, LatestReviews and RatingInfo are nullable,
        /// while the same names on IProduct_Product are non-nullable. Nullable annotations do not
        /// change runtime values, so a caller holding only the base interface gets no warning.
        /// Eula, UserGuideUrl, Website, WhatIsNew, MacProps and WinProps may also be null here.
        /// </summary>
        IReadOnlyList<IProduct_Product_AppAssets> AppAssets { get; }
        string CoverImageUrl { get; }
        IProduct_Product_CurrentUserReview? CurrentUserReview { get; }
        string Description { get; }
        string? Eula { get; }
        IReadOnlyList<string> Features { get; }
        string IconImageUrl { get; }
        string Id { get; }
        IReadOnlyList<IProduct_Product_LatestReviews>? LatestReviews { get; }
        IReadOnlyList<IProduct_Product_Licenses> Licenses { get; }
        IProduct_Product_MacProps? MacProps { get; }
        IProduct_Product_Partner Partner { get; }
        IReadOnlyList<IProduct_Product_Previews> Previews { get; }
        ProductVersionType ProductVersionType { get; }
        IProduct_Product_RatingInfo? RatingInfo { get; }
        string ReleaseDate { get; }
        string ShortDescription { get; }
        string Title { get; }
        string? UserGuideUrl { get; }
        string? Website { get; }
        string? WhatIsNew { get; }
        IProduct_Product_WinProps? WinProps { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IProduct_Product_ProductElementPack : IProduct_Product
    {
        /// <summary>
        /// Adds card image and video URLs, Tags and a non-nullable LatestVersion. It has no
        /// Features or WhatIsNew, and its Previews use the title-less Previews_1.
        /// </summary>
        string? CardImageUrl { get; }
        string? CardVideoUrl { get; }
        string CoverImageUrl { get; }
        string? CoverVideoUrl { get; }
        IProduct_Product_CurrentUserReview? CurrentUserReview { get; }
        string Description { get; }
        string? Eula { get; }
        string IconImageUrl { get; }
        string Id { get; }
        IReadOnlyList<IProduct_Product_LatestReviews>? LatestReviews { get; }
        string LatestVersion { get; }
        IReadOnlyList<IProduct_Product_Licenses> Licenses { get; }
        IProduct_Product_Partner Partner { get; }
        IReadOnlyList<IProduct_Product_Previews_1> Previews { get; }
        ProductVersionType ProductVersionType { get; }
        IProduct_Product_RatingInfo? RatingInfo { get; }
        string ReleaseDate { get; }
        string ShortDescription { get; }
        IReadOnlyList<string> Tags { get; }
        string Title { get; }
        string? UserGuideUrl { get; }
        string? Website { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IProduct_Product_ProductLibrary : IProduct_Product
    {
        /// <summary>
        /// Here CurrentUserReview, RatingInfo, Eula, UserGuideUrl, Website and WhatIsNew are
        /// non-nullable, the reverse of ProductApplication. DownloadSize stays
        /// Nullable&lt;double&gt;.
        /// </summary>
        IProduct_Product_CompatibleWith CompatibleWith { get; }
        string CoverImageUrl { get; }
        IProduct_Product_CurrentUserReview CurrentUserReview { get; }
        string Description { get; }
        Nullable<double> DownloadSize { get; }
        string Eula { get; }
        IReadOnlyList<string> Features { get; }
        string IconImageUrl { get; }
        string Id { get; }
        IReadOnlyList<IProduct_Product_LatestReviews> LatestReviews { get; }
        string LatestVersion { get; }
        IReadOnlyList<IProduct_Product_Licenses> Licenses { get; }
        IProduct_Product_Partner Partner { get; }
        IReadOnlyList<IProduct_Product_Previews_2> Previews { get; }
        ProductVersionType ProductVersionType { get; }
        IProduct_Product_RatingInfo RatingInfo { get; }
        string ReleaseDate { get; }
        string ShortDescription { get; }
        string Title { get; }
        string UserGuideUrl { get; }
        string Website { get; }
        string WhatIsNew { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IProduct_Product_ProductPlugin : IProduct_Product
    {
        /// <summary>
        /// MacProps_1 and WinProps_1 are types distinct from the application's MacProps and
        /// WinProps, and both are non-nullable here. PluginAssets takes the place of AppAssets.
        /// </summary>
        string CoverImageUrl { get; }
        IProduct_Product_CurrentUserReview CurrentUserReview { get; }
        string Description { get; }
        string Eula { get; }
        IReadOnlyList<string> Features { get; }
        string IconImageUrl { get; }
        string Id { get; }
        IReadOnlyList<IProduct_Product_LatestReviews> LatestReviews { get; }
        IReadOnlyList<IProduct_Product_Licenses> Licenses { get; }
        IProduct_Product_MacProps_1 MacProps { get; }
        IProduct_Product_Partner Partner { get; }
        IReadOnlyList<IProduct_Product_PluginAssets> PluginAssets { get; }
        IReadOnlyList<IProduct_Product_Previews_3> Previews { get; }
        ProductVersionType ProductVersionType { get; }
        IProduct_Product_RatingInfo RatingInfo { get; }
        string ReleaseDate { get; }
        string ShortDescription { get; }
        string Title { get; }
        string UserGuideUrl { get; }
        string Website { get; }
        string WhatIsNew { get; }
        IProduct_Product_WinProps_1 WinProps { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IProduct_Product_ProductProject : IProduct_Product
    {
        /// <summary>
        /// Declares exactly the eleven members of IProduct_Product and adds none, so only a type
        /// test tells a project apart from a tutorial.
        /// </summary>
        string CoverImageUrl { get; }
        IProduct_Product_CurrentUserReview CurrentUserReview { get; }
        string Description { get; }
        string IconImageUrl { get; }
        string Id { get; }
        IReadOnlyList<IProduct_Product_LatestReviews> LatestReviews { get; }
        IReadOnlyList<IProduct_Product_Licenses> Licenses { get; }
        IProduct_Product_Partner Partner { get; }
        ProductVersionType ProductVersionType { get; }
        IProduct_Product_RatingInfo RatingInfo { get; }
        string Title { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IProduct_Product_ProductTutorial : IProduct_Product
    {
        /// <summary>
        /// Has the same eleven members as IProduct_Product and ProductProject.
        /// </summary>
        string CoverImageUrl { get; }
        IProduct_Product_CurrentUserReview CurrentUserReview { get; }
        string Description { get; }
        string IconImageUrl { get; }
        string Id { get; }
        IReadOnlyList<IProduct_Product_LatestReviews> LatestReviews { get; }
        IReadOnlyList<IProduct_Product_Licenses> Licenses { get; }
        IProduct_Product_Partner Partner { get; }
        ProductVersionType ProductVersionType { get; }
        IProduct_Product_RatingInfo RatingInfo { get; }
        string Title { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IProduct_Product_WinProps_WinAppProps : IProduct_Product_WinProps
    {
        /// <summary>
        /// WinAppProps extends IProduct_Product_WinProps, but WinEffectProps below does not and
        /// uses the _1 version type. A WinEffectProps value therefore cannot be held in a variable
        /// typed IProduct_Product_WinProps.
        /// </summary>
        string ApplicationId { get; }
        IProduct_Product_WinProps_MinSupportedVersion MinSupportedVersion { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IProduct_Product_WinProps_WinEffectProps
    {
        string ApplicationId { get; }
        IProduct_Product_WinProps_MinSupportedVersion_1 MinSupportedVersion { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IProduct_Product
    {
        /// <summary>
        /// Base shape for the six product-kind interfaces above, with every member non-nullable.
        /// ProductApplication and ProductElementPack redeclare CurrentUserReview, LatestReviews and
        /// RatingInfo as nullable, so code that may receive those kinds should null-check even
        /// through this interface.
        /// </summary>
        string CoverImageUrl { get; }
        IProduct_Product_CurrentUserReview CurrentUserReview { get; }
        string Description { get; }
        string IconImageUrl { get; }
        string Id { get; }
        IReadOnlyList<IProduct_Product_LatestReviews> LatestReviews { get; }
        IReadOnlyList<IProduct_Product_Licenses> Licenses { get; }
        IProduct_Product_Partner Partner { get; }
        ProductVersionType ProductVersionType { get; }
        IProduct_Product_RatingInfo RatingInfo { get; }
        string Title { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IProduct_Product_Licenses : IProductLicense
    {
        /// <summary>
        /// Redeclares the Id inherited from IProductLicense with the same type. The subscription
        /// license above extends this interface and redeclares Id again.
        /// </summary>
        string Id { get; }
    }

}
