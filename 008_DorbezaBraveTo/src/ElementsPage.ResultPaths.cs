// Result-path interfaces of the ElementsPage operation that the generated classes implement and the
// factories return; each lists the fields common to every type that implements it.
#nullable enable
using System.Collections.Generic;
using Dorbeza.BraveTo.State;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IElementsPage_Product_pages_configuration_ElementsPageSections : IProductPageSectionFields
    {
        /// <summary>
        /// The Dynamic and Regular section interfaces below both extend this one and redeclare
        /// these two members with the same types. Because IsShuffled is nullable, null is a third
        /// state distinct from false, so callers cannot read it as a plain bool.
        /// </summary>
        bool? IsShuffled { get; }
        string Title { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IElementsPage_Product_pages_configuration_ElementsPageSections_ProductCards
    {
        /// <summary>
        /// These four members are declared by every card interface in this file. Code holding a
        /// reference of this base type can read the title, both image URLs and the product without
        /// knowing which card variant it has.
        /// </summary>
        string CoverImageUrl { get; }
        string IconImageUrl { get; }
        /// <summary>
        /// Product is typed with the HomePage product interface, not with the ElementsPage product
        /// interface declared further down, so cards on both pages expose the same product type.
        /// </summary>
        IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product Product { get; }
        string Title { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IElementsPage_Product_pages_configuration_ElementsPageSections_ProductCards_HeroProps_ProductCardHeroProps : IElementsPage_Product_pages_configuration_ElementsPageSections_ProductCards_HeroProps
    {
        /// <summary>
        /// Both media URLs are nullable and independent, so a hero may carry an image, a video,
        /// both or neither. Only Text is annotated non-null.
        /// </summary>
        string? ImageFileUrl { get; }
        string Text { get; }
        string? VideoFileUrl { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IElementsPage_Product_pages_configuration_ElementsPageSections_ProductCards_Product
    {
        /// <summary>
        /// No card interface in this file uses this product interface. Their Product members are
        /// typed with the HomePage product interface instead.
        /// </summary>
        string Id { get; }
        /// <summary>
        /// Licenses and Partner are also typed with the HomePage interfaces rather than with the
        /// ElementsPage license interface declared below.
        /// </summary>
        IReadOnlyList<IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses> Licenses { get; }
        IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner Partner { get; }
        /// <summary>
        /// ProductType is non-nullable here, while the Dynamic section's ProductType at the end of
        /// the file is nullable.
        /// </summary>
        ProductType ProductType { get; }
        string Subtitle { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IElementsPage_Product_pages_configuration_ElementsPageSections_ProductCards_ProductCardCompact : IElementsPage_Product_pages_configuration_ElementsPageSections_ProductCards
    {
        /// <summary>
        /// Redeclares all four base members with identical types. In C#, a single public property
        /// in an implementing class satisfies both this declaration and the inherited one.
        /// </summary>
        string CoverImageUrl { get; }
        string IconImageUrl { get; }
        IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product Product { get; }
        string Title { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IElementsPage_Product_pages_configuration_ElementsPageSections_ProductCards_ProductCardCompact_1
    {
        /// <summary>
        /// Has the same four members as Compact but declares no base interface. A value of this
        /// type is therefore not a ProductCards unless its class also implements that interface.
        /// </summary>
        string CoverImageUrl { get; }
        string IconImageUrl { get; }
        IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product Product { get; }
        string Title { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IElementsPage_Product_pages_configuration_ElementsPageSections_ProductCards_ProductCardElementPack : IElementsPage_Product_pages_configuration_ElementsPageSections_ProductCards
    {
        /// <summary>
        /// ElementPackProps is the only member beyond the shared card members, and it is typed with
        /// the HomePage interface.
        /// </summary>
        string CoverImageUrl { get; }
        IHomePage_Product_pages_configuration_HomePageSections_ProductCards_ElementPackProps ElementPackProps { get; }
        string IconImageUrl { get; }
        IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product Product { get; }
        string Title { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IElementsPage_Product_pages_configuration_ElementsPageSections_ProductCards_ProductCardElementPack_1
    {
        /// <summary>
        /// Has the ElementPack card members but, like the other _1 interfaces, extends nothing.
        /// </summary>
        string CoverImageUrl { get; }
        IHomePage_Product_pages_configuration_HomePageSections_ProductCards_ElementPackProps ElementPackProps { get; }
        string IconImageUrl { get; }
        IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product Product { get; }
        string Title { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IElementsPage_Product_pages_configuration_ElementsPageSections_ProductCards_ProductCardHero : IElementsPage_Product_pages_configuration_ElementsPageSections_ProductCards
    {
        /// <summary>
        /// HeroProps is typed with the HomePage HeroProps interface, not with the ElementsPage
        /// ProductCardHeroProps interface above that holds the nullable image and video URLs.
        /// </summary>
        string CoverImageUrl { get; }
        IHomePage_Product_pages_configuration_HomePageSections_ProductCards_HeroProps HeroProps { get; }
        string IconImageUrl { get; }
        IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product Product { get; }
        string Title { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IElementsPage_Product_pages_configuration_ElementsPageSections_ProductCards_ProductCardHero_1
    {
        string CoverImageUrl { get; }
        IHomePage_Product_pages_configuration_HomePageSections_ProductCards_HeroProps HeroProps { get; }
        string IconImageUrl { get; }
        IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product Product { get; }
        string Title { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IElementsPage_Product_pages_configuration_ElementsPageSections_ProductCards_ProductCardLarge : IElementsPage_Product_pages_configuration_ElementsPageSections_ProductCards
    {
        /// <summary>
        /// Its members match Compact and Regular exactly. Only the interface type tells these card
        /// kinds apart, so callers distinguish them with a type test rather than by reading a
        /// member.
        /// </summary>
        string CoverImageUrl { get; }
        string IconImageUrl { get; }
        IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product Product { get; }
        string Title { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IElementsPage_Product_pages_configuration_ElementsPageSections_ProductCards_ProductCardLarge_1
    {
        string CoverImageUrl { get; }
        string IconImageUrl { get; }
        IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product Product { get; }
        string Title { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IElementsPage_Product_pages_configuration_ElementsPageSections_ProductCards_ProductCardRegular
    {
        /// <summary>
        /// Unlike the Compact, ElementPack, Hero and Large card interfaces, this one declares no
        /// base interface, so its declaration alone does not make it assignable to ProductCards.
        /// </summary>
        string CoverImageUrl { get; }
        string IconImageUrl { get; }
        IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product Product { get; }
        string Title { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IElementsPage_Product_pages_configuration_ElementsPageSections_ProductCards_ProductCardRegular_1
    {
        string CoverImageUrl { get; }
        string IconImageUrl { get; }
        IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product Product { get; }
        string Title { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IElementsPage_Product_pages_configuration_ElementsPageSections_ProductCards_Product_AppAssets_ApplicationAssetInfo : IElementsPage_Product_pages_configuration_ElementsPageSections_ProductCards_Product_AppAssets
    {
        /// <summary>
        /// ApplicationAssetTypeSerializer parses AssetType, mapping for example the wire string
        /// "msix" to Msix and throwing GraphQLClientException for any unlisted string.
        /// PackageFileSize and Version are nullable here, whereas the plugin asset interface below
        /// declares Version non-null.
        /// </summary>
        ApplicationAssetType AssetType { get; }
        double? PackageFileSize { get; }
        string? Version { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IElementsPage_Product_pages_configuration_ElementsPageSections_ProductCards_Product_Licenses
    {
        /// <summary>
        /// Price is nullable, so a license can arrive without any price. BillingCycle is non-null,
        /// and its serializer accepts only "annual" and "monthly".
        /// </summary>
        BillingCycle BillingCycle { get; }
        string Id { get; }
        IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_1? Price { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IElementsPage_Product_pages_configuration_ElementsPageSections_ProductCards_Product_Licenses_Price_BasePrice_LicensePrice
    {
        /// <summary>
        /// Amount is a raw double and FormattedPrice is a separate string; this interface does not
        /// derive one from the other. TrialDays is a nullable double. Only this base price declares
        /// Currency.
        /// </summary>
        double Amount { get; }
        CurrencyCode Currency { get; }
        string FormattedPrice { get; }
        double? TrialDays { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IElementsPage_Product_pages_configuration_ElementsPageSections_ProductCards_Product_Licenses_Price_DiscountPrice_LicensePrice
    {
        /// <summary>
        /// Has no Currency member, unlike the base price interface above. Otherwise it has the same
        /// shape: Amount, FormattedPrice and TrialDays.
        /// </summary>
        double Amount { get; }
        string FormattedPrice { get; }
        double? TrialDays { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IElementsPage_Product_pages_configuration_ElementsPageSections_ProductCards_Product_Licenses_Price_LicensePrices
    {
        /// <summary>
        /// BasePrice is non-null and DiscountPrice is nullable. Callers can always read the base
        /// price but must handle a missing discount.
        /// </summary>
        IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice BasePrice { get; }
        IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice? DiscountPrice { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IElementsPage_Product_pages_configuration_ElementsPageSections_ProductCards_Product_Licenses_Price_LicensePrices_1
    {
        /// <summary>
        /// Has the same two members and types as the non-suffixed LicensePrices interface; neither
        /// declares a base interface.
        /// </summary>
        IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice BasePrice { get; }
        IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice? DiscountPrice { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IElementsPage_Product_pages_configuration_ElementsPageSections_ProductCards_Product_Licenses_ProductSubscriptionLicense : IElementsPage_Product_pages_configuration_ElementsPageSections_ProductCards_Product_Licenses
    {
        /// <summary>
        /// Extends the Licenses interface and redeclares its three members with identical types, so
        /// one implementing property per member satisfies both declarations.
        /// </summary>
        BillingCycle BillingCycle { get; }
        string Id { get; }
        IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_1? Price { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IElementsPage_Product_pages_configuration_ElementsPageSections_ProductCards_Product_PluginAssets_PluginAssetInfo
    {
        /// <summary>
        /// Version is non-null here, unlike the nullable Version of the application asset
        /// interface. AssetType values come from the list in PluginAssetTypeSerializer, which
        /// includes "vst3", "aax" and "au".
        /// </summary>
        PluginAssetType AssetType { get; }
        double? PackageFileSize { get; }
        string Version { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IElementsPage_Product_pages_configuration_ElementsPageSections_ProductCards_Product_Previews
    {
        string AssetFileUrl { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IElementsPage_Product_pages_configuration_ElementsPageSections_ProductPageSectionDynamic : IElementsPage_Product_pages_configuration_ElementsPageSections
    {
        /// <summary>
        /// DynamicCardStyle allows only Compact, Large and Regular. The Regular section's CardStyle
        /// uses ProductCardStyle, which also allows Hero and Elementpack.
        /// </summary>
        ProductPageDynamicSectionCardStyle DynamicCardStyle { get; }
        bool? IsShuffled { get; }
        /// <summary>
        /// Ordering and PriceFilter are non-nullable enums. Their serializers map wire names such
        /// as "mostdownloaded" and "onlyfree" to Mostdownloaded and Onlyfree, and throw
        /// GraphQLClientException for any other string, so an unknown value fails the parse instead
        /// of yielding a default.
        /// </summary>
        ProductSearchOrdering Ordering { get; }
        /// <summary>
        /// PartnerId, and ProductType below, are nullable, so a dynamic section may have neither a
        /// partner id nor a product type.
        /// </summary>
        string? PartnerId { get; }
        ProductSearchPriceFilter PriceFilter { get; }
        /// <summary>
        /// These cards use the non-suffixed HomePage ProductCards interface, while the Regular
        /// section below uses the _1 variant. Code that iterates cards of both section kinds must
        /// therefore handle two element types.
        /// </summary>
        IReadOnlyList<
IHomePage_Product_pages_configuration_HomePageSections_ProductCards> ProductCards { get; }
        ProductType? ProductType { get; }
        string Title { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IElementsPage_Product_pages_configuration_ElementsPageSections_ProductPageSectionRegular : IElementsPage_Product_pages_configuration_ElementsPageSections
    {
        ProductCardStyle CardStyle { get; }
        bool? IsShuffled { get; }
        IReadOnlyList<
IHomePage_Product_pages_configuration_HomePageSections_ProductCards_1> ProductCards { get; }
        string Title { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IElementsPage_Product_pages_configuration_ProductPagesConfiguration : IElementsPage_Product_pages_configuration
    {
        /// <summary>
        /// Elements are typed only as the shared section interface, which exposes IsShuffled, Title
        /// and whatever IProductPageSectionFields declares. To reach cards, style, ordering or
        /// filters, a caller must type-test each element against the Dynamic or the Regular section
        /// interface.
        /// </summary>
        IReadOnlyList<
IElementsPage_Product_pages_configuration_ElementsPageSections> ElementsPageSections { get; }
    }

}
