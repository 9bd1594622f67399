// Result-path interfaces of the DorbezaSoundsPage operation that the generated classes implement and the
// factories return; each lists the fields common to every type that implements it.
#nullable enable
using System.Collections.Generic;
using Dorbeza.BraveTo.State;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IDorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections : IProductPageSectionFields
    {
        /// <summary>
        /// Every section variant below inherits these members. IsShuffled is a nullable bool, so
        /// unset reads as null rather than false, and Title is a non-null string.
        /// </summary>
        bool? IsShuffled { get; }
        string Title { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IDorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards
    {
        /// <summary>
        /// Members shared by the card variants that inherit this interface: cover and icon URLs,
        /// title, and a product typed as the HomePage card product interface.
        /// </summary>
        string CoverImageUrl { get; }
        string IconImageUrl { get; }
        IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product Product { get; }
        string Title { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IDorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_1
    {
        /// <summary>
        /// Same four members as the card interface above but with no base interface, so the two are
        /// not assignable to each other; the other _1 interfaces in this file follow the same
        /// pattern.
        /// </summary>
        string CoverImageUrl { get; }
        string IconImageUrl { get; }
        IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product Product { get; }
        string Title { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IDorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_HeroProps_ProductCardHeroProps
    {
        /// <summary>
        /// Image and video URLs are both nullable while Text is required, so a hero may carry
        /// either media, both or neither.
        /// </summary>
        string? ImageFileUrl { get; }
        string Text { get; }
        string? VideoFileUrl { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IDorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_Product
    {
        /// <summary>
        /// Id, Licenses, Partner and ProductType are non-nullable; only Subtitle may be null.
        /// </summary>
        string Id { get; }
        IReadOnlyList<IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses> Licenses { get; }
        IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner Partner { get; }
        ProductType ProductType { get; }
        string? Subtitle { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IDorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_ProductCardCompact : IDorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards
    {
        /// <summary>
        /// Compact cards add nothing to the card base members; only the interface type tells them
        /// apart from large and regular cards.
        /// </summary>
        string CoverImageUrl { get; }
        string IconImageUrl { get; }
        IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product Product { get; }
        string Title { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IDorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_ProductCardCompact_1
    {
        string CoverImageUrl { get; }
        string IconImageUrl { get; }
        IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product Product { get; }
        string Title { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IDorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_ProductCardElementPack : IDorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards
    {
        /// <summary>
        /// Element-pack cards add ElementPackProps, a non-nullable member typed with the HomePage
        /// element-pack props interface.
        /// </summary>
        string CoverImageUrl { get; }
        IHomePage_Product_pages_configuration_HomePageSections_ProductCards_ElementPackProps ElementPackProps { get; }
        string IconImageUrl { get; }
        IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product Product { get; }
        string Title { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IDorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_ProductCardElementPack_1
    {
        /// <summary>
        /// Standalone twin of ProductCardElementPack with identical members.
        /// </summary>
        string CoverImageUrl { get; }
        IHomePage_Product_pages_configuration_HomePageSections_ProductCards_ElementPackProps ElementPackProps { get; }
        string IconImageUrl { get; }
        IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product Product { get; }
        string Title { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IDorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_ProductCardHero : IDorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards
    {
        /// <summary>
        /// Hero cards add HeroProps, typed with the HomePage interface rather than the hero-props
        /// interface declared earlier in this file.
        /// </summary>
        string CoverImageUrl { get; }
        IHomePage_Product_pages_configuration_HomePageSections_ProductCards_HeroProps HeroProps { get; }
        string IconImageUrl { get; }
        IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product Product { get; }
        string Title { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IDorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_ProductCardHero_1
    {
        string CoverImageUrl { get; }
        IHomePage_Product_pages_configuration_HomePageSections_ProductCards_HeroProps HeroProps { get; }
        string IconImageUrl { get; }
        IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product Product { get; }
        string Title { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IDorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_ProductCardLarge : IDorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards
    {
        /// <summary>
        /// Large cards redeclare only the four card base members.
        /// </summary>
        string CoverImageUrl { get; }
        string IconImageUrl { get; }
        IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product Product { get; }
        string Title { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IDorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_ProductCardLarge_1
    {
        string CoverImageUrl { get; }
        string IconImageUrl { get; }
        IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product Product { get; }
        string Title { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IDorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_ProductCardRegular : IDorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards
    {
        /// <summary>
        /// Regular cards, like compact and large ones, carry only the base members, so branching on
        /// card kind requires a type test.
        /// </summary>
        string CoverImageUrl { get; }
        string IconImageUrl { get; }
        IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product Product { get; }
        string Title { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IDorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_ProductCardRegular_1
    {
        string CoverImageUrl { get; }
        string IconImageUrl { get; }
        IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product Product { get; }
        string Title { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IDorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_Product_AppAssets_ApplicationAssetInfo
    {
        /// <summary>
        /// AssetType is required, PackageFileSize nullable and Version a non-null string, unlike
        /// the plugin asset interface further down.
        /// </summary>
        ApplicationAssetType AssetType { get; }
        double? PackageFileSize { get; }
        string Version { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IDorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_Product_Licenses_Price
    {
        /// <summary>
        /// Both BasePrice and DiscountPrice are declared without ?, so nullable analysis treats a
        /// discount as always present; the BetaProducts counterpart marks DiscountPrice nullable.
        /// </summary>
        IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice BasePrice { get; }
        IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice DiscountPrice { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IDorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_Product_Licenses_Price_1
    {
        /// <summary>
        /// Same members as the Price interface above, with no base interface.
        /// </summary>
        IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice BasePrice { get; }
        IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice DiscountPrice { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IDorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_Product_Licenses_Price_BasePrice_LicensePrice : IDorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_Product_Licenses_Price_BasePrice
    {
        /// <summary>
        /// Amount is a non-nullable double, while FormattedPrice and TrialDays are nullable, so
        /// callers must handle a missing formatted string.
        /// </summary>
        double Amount { get; }
        CurrencyCode Currency { get; }
        string? FormattedPrice { get; }
        double? TrialDays { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IDorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_Product_Licenses_Price_DiscountPrice_LicensePrice : IDorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_Product_Licenses_Price_DiscountPrice
    {
        /// <summary>
        /// The discount price has no Currency member; Amount is required while FormattedPrice and
        /// TrialDays may be null.
        /// </summary>
        double Amount { get; }
        string? FormattedPrice { get; }
        double? TrialDays { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IDorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_Product_Licenses_Price_LicensePrices : IDorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_Product_Licenses_Price
    {
        /// <summary>
        /// Implements the Price interface and redeclares both members with unchanged types.
        /// </summary>
        IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice BasePrice { get; }
        IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice DiscountPrice { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IDorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_Product_Licenses_Price_LicensePrices_1
    {
        IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice BasePrice { get; }
        IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice DiscountPrice { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IDorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_Product_Licenses_ProductSubscriptionLicense
    {
        /// <summary>
        /// Has no base interface. Price is non-nullable here, whereas the BetaProducts subscription
        /// license declares it nullable.
        /// </summary>
        BillingCycle BillingCycle { get; }
        string Id { get; }
        IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_1 Price { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IDorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_Product_PluginAssets_PluginAssetInfo
    {
        PluginAssetType AssetType { get; }
        double? PackageFileSize { get; }
        /// <summary>
        /// Version is nullable here, unlike in ApplicationAssetInfo above, so a plugin asset may
        /// have no version string.
        /// </summary>
        string? Version { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IDorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_Product_Previews
    {
        /// <summary>
        /// A preview holds a single required URL string.
        /// </summary>
        string AssetFileUrl { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IDorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductPageSectionDynamic : IDorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections
    {
        /// <summary>
        /// DynamicCardStyle, Ordering and PriceFilter are non-nullable, while PartnerId and
        /// ProductType below may be null.
        /// </summary>
        ProductPageDynamicSectionCardStyle DynamicCardStyle { get; }
        bool? IsShuffled { get; }
        ProductSearchOrdering Ordering { get; }
        string? PartnerId { get; }
        ProductSearchPriceFilter PriceFilter { get; }
        /// <summary>
        /// ProductCards uses the HomePage card interface, so code written against HomePage cards
        /// reads these as well.
        /// </summary>
        IReadOnlyList<IHomePage_Product_pages_configuration_HomePageSections_ProductCards> ProductCards { get; }
        ProductType? ProductType { get; }
        string Title { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IDorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductPageSectionRegular : IDorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections
    {
        /// <summary>
        /// Regular sections pick a CardStyle and list ProductCards_1 cards, a different card type
        /// from the one the dynamic section uses.
        /// </summary>
        ProductCardStyle CardStyle { get; }
        bool? IsShuffled { get; }
        IReadOnlyList<IHomePage_Product_pages_configuration_HomePageSections_ProductCards_1> ProductCards { get; }
        string Title { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IDorbezaSoundsPage_Product_pages_configuration_ProductPagesConfiguration : IDorbezaSoundsPage_Product_pages_configuration
    {
        /// <summary>
        /// The sections list is typed as the base section interface. To tell dynamic from regular
        /// sections, test each element against the two section interfaces above.
        /// </summary>
        IReadOnlyList<IDorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections> LibrariesPageSections { get; }
    }

}
