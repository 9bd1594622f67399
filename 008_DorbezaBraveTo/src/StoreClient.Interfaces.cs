/*
 * Declares the read-only data shapes and operation contracts of a StrawberryShake GraphQL client
 * for a product store, covering product search, product updates, single-product details, element
 * and license checkout with previews, recent element search and license refunds. Each Query or
 * Mutation interface is an IOperationRequestFactory whose ExecuteAsync returns one
 * IOperationResult and whose Watch returns an IObservable of results, both over the matching
 * Result interface. Data flows from that Result root through single-property chains, for example
 * IProductSearchResult.Products_search.Items, down to nested leaf shapes such as prices, assets
 * and previews. Polymorphic items are modelled by variant interfaces that extend a shared item
 * interface, so callers hold the shared type and type-test for the variant to reach its extra
 * members. Every member is a getter only, so nothing here lets a consumer change the data it
 * receives, and no state is shared between the interfaces.
 */
namespace Dorbeza.BraveTo {
    /// <summary>
    /// Tutorial variant of an inline search item: it declares Id, ProductType, IconImageUrl and
    /// Title itself, all non-nullable, and extends only the inline item interface with no stub
    /// interfaces, unlike the IProductSearch_Products_search_Items_ProductTutorial shape further
    /// down.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public interface IProductSearchInline_Products_search_Items_ProductTutorial
        : global::Dorbeza.BraveTo.IProductSearchInline_Products_search_Items
    {
        string Id { get; }

        global::Dorbeza.BraveTo.ProductType ProductType { get; }

        /// <summary>
        /// Non-nullable here, whereas the recent-element pack shape declares its IconImageUrl
        /// nullable, so the two cannot be handled with the same null assumptions.
        /// </summary>
        string IconImageUrl { get; }

        string Title { get; }
    }
}
namespace Dorbeza.BraveTo {
    /// <summary>
    /// Contract for the product search operation; ExecuteAsync and Watch take the same nine filter
    /// arguments in the same order, so a call can move between a one-shot request and a watched
    /// stream without reordering anything.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public interface IProductSearchQuery : global::StrawberryShake.IOperationRequestFactory
    {
        /// <summary>
        /// Awaits a single IOperationResult whose data, when present, is an IProductSearchResult;
        /// every filter may be null except os, which has to be supplied, and the cancellation token
        /// defaults to none.
        /// </summary>
        global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Dorbeza.BraveTo.IProductSearchResult>> ExecuteAsync(
            string? search,
            string? partnerId,
            global::Dorbeza.BraveTo.ProductType? productType,
            global::Dorbeza.BraveTo.ProductSearchPriceFilter? priceFilter,
            string? locale,
            global::Dorbeza.BraveTo.CountryCode? country,
            global::Dorbeza.BraveTo.OperatingSystem os,
            global::Dorbeza.BraveTo.PagingInput? paging,
            global::Dorbeza.BraveTo.ProductSearchOrderByInput? orderBy,
            global::System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Returns an IObservable instead of a Task, so results arrive through a subscription;
        /// strategy is nullable and defaults to null, in which case this call names no
        /// ExecutionStrategy of its own.
        /// </summary>
        global::System.IObservable<global::StrawberryShake.IOperationResult<global::Dorbeza.BraveTo.IProductSearchResult>> Watch(
            string? search,
            string? partnerId,
            global::Dorbeza.BraveTo.ProductType? productType,
            global::Dorbeza.BraveTo.ProductSearchPriceFilter? priceFilter,
            string? locale,
            global::Dorbeza.BraveTo.CountryCode? country,
            global::Dorbeza.BraveTo.OperatingSystem os,
            global::Dorbeza.BraveTo.PagingInput? paging,
            global::Dorbeza.BraveTo.ProductSearchOrderByInput? orderBy,
            global::StrawberryShake.ExecutionStrategy? strategy = default);
    }
}
namespace Dorbeza.BraveTo {
    /// <summary>
    /// Root of the search data: callers reach the matched products through Products_search and then
    /// its Items list.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public interface IProductSearchResult
    {
        global::Dorbeza.BraveTo.IProductSearch_Products_search Products_search { get; }
    }
}
namespace Dorbeza.BraveTo {
    /// <summary>
    /// Holds the matched products together with an overall count.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public interface IProductSearch_Products_search
    {
        global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IProductSearch_Products_search_Items> Items { get; }

        /// <summary>
        /// Kept apart from Items because the query accepts PagingInput and Items may hold only one
        /// page; use TotalCount, not Items.Count, for the number of matches, e.g. 45 matches with
        /// pages of 20 gives three pages.
        /// </summary>
        int TotalCount { get; }
    }
}
namespace Dorbeza.BraveTo {
    /// <summary>
    /// One application asset package, described by its asset type, version string and optional file
    /// size.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public interface IProductSearch_Products_search_Items_AppAssets
    {
        global::Dorbeza.BraveTo.ApplicationAssetType AssetType { get; }

        /// <summary>
        /// Nullable double, so a missing size arrives as null rather than zero; check HasValue
        /// before formatting it.
        /// </summary>
        double? PackageFileSize { get; }

        string Version { get; }
    }
}
namespace Dorbeza.BraveTo {
    /// <summary>
    /// Full price of a search item's license with its Currency attached; the matching DiscountPrice
    /// shape has no Currency member.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public interface IProductSearch_Products_search_Items_Licenses_Price_BasePrice
    {
        /// <summary>
        /// A double rather than a decimal, so adding several amounts can pick up binary rounding;
        /// the FormattedPrice string sits beside it for display.
        /// </summary>
        double Amount { get; }

        global::Dorbeza.BraveTo.CurrencyCode Currency { get; }

        string FormattedPrice { get; }

        /// <summary>
        /// Nullable double, so null and 0 are distinct values a caller has to tell apart.
        /// </summary>
        double? TrialDays { get; }
    }
}
namespace Dorbeza.BraveTo {
    /// <summary>
    /// Same members as BasePrice minus Currency, so any currency label shown next to a discount has
    /// to be read from another object.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public interface IProductSearch_Products_search_Items_Licenses_Price_DiscountPrice
    {
        double Amount { get; }

        string FormattedPrice { get; }

        double? TrialDays { get; }
    }
}
namespace Dorbeza.BraveTo {
    /// <summary>
    /// Search items expose only the partner's Name; the single-product shape
    /// IProduct_Product_Partner adds Id and SupportEmail.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public interface IProductSearch_Products_search_Items_Partner
    {
        string Name { get; }
    }
}
namespace Dorbeza.BraveTo {
    /// <summary>
    /// Mirrors the application asset shape but is typed with PluginAssetType instead of
    /// ApplicationAssetType.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public interface IProductSearch_Products_search_Items_PluginAssets
    {
        global::Dorbeza.BraveTo.PluginAssetType AssetType { get; }

        double? PackageFileSize { get; }

        string Version { get; }
    }
}
namespace Dorbeza.BraveTo {
    /// <summary>
    /// The audio, image and video search preview variants each add just AssetFileUrl to the shared
    /// preview interface, so only a type test, e.g. preview is
    /// IProductSearch_Products_search_Items_Previews_ProductPreviewVideo, tells which kind of media
    /// the URL points to.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public interface IProductSearch_Products_search_Items_Previews_ProductPreviewAudio
        : global::Dorbeza.BraveTo.IProductSearch_Products_search_Items_Previews
    {
        string AssetFileUrl { get; }
    }
}
namespace Dorbeza.BraveTo {
    /// <summary>
    /// Image variant with the same single member as the audio one.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public interface IProductSearch_Products_search_Items_Previews_ProductPreviewImage
        : global::Dorbeza.BraveTo.IProductSearch_Products_search_Items_Previews
    {
        string AssetFileUrl { get; }
    }
}
namespace Dorbeza.BraveTo {
    /// <summary>
    /// Video variant; in search results it has no thumbnail or title, unlike the single-product
    /// video shapes.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public interface IProductSearch_Products_search_Items_Previews_ProductPreviewVideo
        : global::Dorbeza.BraveTo.IProductSearch_Products_search_Items_Previews
    {
        string AssetFileUrl { get; }
    }
}
namespace Dorbeza.BraveTo {
    /// <summary>
    /// Application variant of a search item; it extends the shared item interface plus two stub
    /// interfaces, so one object works with code written against
    /// IProductSearch_Products_search_Items, IProductApplicationStub or IProductBaseStub, and a
    /// caller holding the shared item type tests for this interface to reach CoverImageUrl and
    /// Subtitle.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public interface IProductSearch_Products_search_Items_ProductApplication
        : global::Dorbeza.BraveTo.IProductSearch_Products_search_Items,
            global::Dorbeza.BraveTo.IProductApplicationStub,
            global::Dorbeza.BraveTo.IProductBaseStub
    {
        /// <summary>
        /// Nullable in every search item variant declared here, so a null cover has to be handled
        /// wherever a search card is drawn.
        /// </summary>
        string? CoverImageUrl { get; }

        string? Subtitle { get; }
    }
}
namespace Dorbeza.BraveTo {
    /// <summary>
    /// Element pack variant; beyond the cover and subtitle it shares with the other search item
    /// variants, it alone among them adds Previews and CardImageUrl.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public interface IProductSearch_Products_search_Items_ProductElementPack
        : global::Dorbeza.BraveTo.IProductSearch_Products_search_Items,
            global::Dorbeza.BraveTo.IProductElementPackStub,
            global::Dorbeza.BraveTo.IProductBaseStub
    {
        string? CoverImageUrl { get; }

        string? Subtitle { get; }

        /// <summary>
        /// The list is non-nullable, but each entry is typed with the shared preview interface and
        /// has to be type-tested against the audio, image or video variants to read AssetFileUrl
        /// through them.
        /// </summary>
        global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IProductSearch_Products_search_Items_Previews> Previews { get; }

        /// <summary>
        /// Nullable, like CoverImageUrl, so a pack may arrive with neither image.
        /// </summary>
        string? CardImageUrl { get; }
    }
}
namespace Dorbeza.BraveTo {
    /// <summary>
    /// Library variant; same two extra members as the application variant, over
    /// IProductLibraryStub.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public interface IProductSearch_Products_search_Items_ProductLibrary
        : global::Dorbeza.BraveTo.IProductSearch_Products_search_Items,
            global::Dorbeza.BraveTo.IProductLibraryStub,
            global::Dorbeza.BraveTo.IProductBaseStub
    {
        string? CoverImageUrl { get; }

        string? Subtitle { get; }
    }
}
namespace Dorbeza.BraveTo {
    /// <summary>
    /// Plugin variant; same two extra members, over IProductPluginStub.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public interface IProductSearch_Products_search_Items_ProductPlugin
        : global::Dorbeza.BraveTo.IProductSearch_Products_search_Items,
            global::Dorbeza.BraveTo.IProductPluginStub,
            global::Dorbeza.BraveTo.IProductBaseStub
    {
        string? CoverImageUrl { get; }

        string? Subtitle { get; }
    }
}
namespace Dorbeza.BraveTo {
    /// <summary>
    /// Project variant; unlike the application, element pack, library and plugin variants it
    /// extends no type-specific stub, only IProductBaseStub.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public interface IProductSearch_Products_search_Items_ProductProject
        : global::Dorbeza.BraveTo.IProductSearch_Products_search_Items,
            global::Dorbeza.BraveTo.IProductBaseStub
    {
        string? CoverImageUrl { get; }

        string? Subtitle { get; }
    }
}
namespace Dorbeza.BraveTo {
    /// <summary>
    /// Tutorial variant, also built only on IProductBaseStub; compare the inline tutorial shape at
    /// the top, whose members are all non-nullable.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public interface IProductSearch_Products_search_Items_ProductTutorial
        : global::Dorbeza.BraveTo.IProductSearch_Products_search_Items,
            global::Dorbeza.BraveTo.IProductBaseStub
    {
        string? CoverImageUrl { get; }

        string? Subtitle { get; }
    }
}
namespace Dorbeza.BraveTo {
    /// <summary>
    /// WinProps and WinProps_1 declare the same single ApplicationId member but are distinct
    /// interfaces, so a value of one cannot be used where the other is expected without mapping.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public interface IProductSearch_Products_search_Items_WinProps
    {
        string ApplicationId { get; }
    }
}
namespace Dorbeza.BraveTo {
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public interface IProductSearch_Products_search_Items_WinProps_1
    {
        string ApplicationId { get; }
    }
}
namespace Dorbeza.BraveTo {
    /// <summary>
    /// Shared field set for a subscription license: a non-nullable Id, a BillingCycle enum and a
    /// Price.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public interface IProductSubscriptionLicenseFields
    {
        string Id { get; }

        global::Dorbeza.BraveTo.BillingCycle BillingCycle { get; }

        /// <summary>
        /// Typed with an interface named for the home page query, so code that already handles that
        /// home-page license price shape reads subscription prices the same way.
        /// </summary>
        global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_1 Price { get; }
    }
}
namespace Dorbeza.BraveTo {
    /// <summary>
    /// Contract for fetching updates for a given set of products; productRefs is a required
    /// non-nullable list and os is required too, while locale and country may be null.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public interface IProductUpdatesQuery : global::StrawberryShake.IOperationRequestFactory
    {
        global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Dorbeza.BraveTo.IProductUpdatesResult>> ExecuteAsync(
            global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.ProductRefInput> productRefs,
            string? locale,
            global::Dorbeza.BraveTo.CountryCode? country,
            global::Dorbeza.BraveTo.OperatingSystem os,
            global::System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Same arguments as ExecuteAsync, with an optional ExecutionStrategy in place of the
        /// cancellation token.
        /// </summary>
        global::System.IObservable<global::StrawberryShake.IOperationResult<global::Dorbeza.BraveTo.IProductUpdatesResult>> Watch(
            global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.ProductRefInput> productRefs,
            string? locale,
            global::Dorbeza.BraveTo.CountryCode? country,
            global::Dorbeza.BraveTo.OperatingSystem os,
            global::StrawberryShake.ExecutionStrategy? strategy = default);
    }
}
namespace Dorbeza.BraveTo {
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public interface IProductUpdatesResult
    {
        /// <summary>
        /// Root of the updates data; the items and rejected references both hang off this one
        /// property.
        /// </summary>
        global::Dorbeza.BraveTo.IProductUpdates_Products Products { get; }
    }
}
namespace Dorbeza.BraveTo {
    /// <summary>
    /// Splits the reply into Items and InvalidProductRefs; both lists are declared non-nullable, so
    /// by these annotations an empty list, not null, is the case a caller tests for.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public interface IProductUpdates_Products
    {
        global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IProductUpdates_Products_Items> Items { get; }

        global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IProductUpdates_Products_InvalidProductRefs> InvalidProductRefs { get; }
    }
}
namespace Dorbeza.BraveTo {
    /// <summary>
    /// Each entry names a product by id and ProductType, letting a caller match it back against the
    /// productRefs it passed in.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public interface IProductUpdates_Products_InvalidProductRefs
    {
        string ProductId { get; }

        global::Dorbeza.BraveTo.ProductType ProductType { get; }
    }
}
namespace Dorbeza.BraveTo {
    /// <summary>
    /// Same members as the search asset shape, declared separately for the updates query.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public interface IProductUpdates_Products_Items_AppAssets
    {
        global::Dorbeza.BraveTo.ApplicationAssetType AssetType { get; }

        double? PackageFileSize { get; }

        string Version { get; }
    }
}
namespace Dorbeza.BraveTo {
    /// <summary>
    /// Same members as the search base price, including Currency.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public interface IProductUpdates_Products_Items_Licenses_Price_BasePrice
    {
        double Amount { get; }

        global::Dorbeza.BraveTo.CurrencyCode Currency { get; }

        string FormattedPrice { get; }

        double? TrialDays { get; }
    }
}
namespace Dorbeza.BraveTo {
    /// <summary>
    /// Like the other discount shapes, this carries no Currency.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public interface IProductUpdates_Products_Items_Licenses_Price_DiscountPrice
    {
        double Amount { get; }

        string FormattedPrice { get; }

        double? TrialDays { get; }
    }
}
namespace Dorbeza.BraveTo {
    /// <summary>
    /// Only the partner's Name is exposed in update items.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public interface IProductUpdates_Products_Items_Partner
    {
        string Name { get; }
    }
}
namespace Dorbeza.BraveTo {
    /// <summary>
    /// Plugin counterpart of the update asset shape.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public interface IProductUpdates_Products_Items_PluginAssets
    {
        global::Dorbeza.BraveTo.PluginAssetType AssetType { get; }

        double? PackageFileSize { get; }

        string Version { get; }
    }
}
namespace Dorbeza.BraveTo {
    /// <summary>
    /// Application variant of an update item; where the search variants add a cover and subtitle,
    /// each update variant adds only WhatIsNew.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public interface IProductUpdates_Products_Items_ProductApplication
        : global::Dorbeza.BraveTo.IProductUpdates_Products_Items,
            global::Dorbeza.BraveTo.IProductApplicationStub,
            global::Dorbeza.BraveTo.IProductBaseStub
    {
        /// <summary>
        /// Nullable, so a product may come back with no WhatIsNew text and this has to be
        /// null-checked before display.
        /// </summary>
        string? WhatIsNew { get; }
    }
}
namespace Dorbeza.BraveTo {
    /// <summary>
    /// Element pack variant of an update item, with the same single WhatIsNew member.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public interface IProductUpdates_Products_Items_ProductElementPack
        : global::Dorbeza.BraveTo.IProductUpdates_Products_Items,
            global::Dorbeza.BraveTo.IProductElementPackStub,
            global::Dorbeza.BraveTo.IProductBaseStub
    {
        string? WhatIsNew { get; }
    }
}
namespace Dorbeza.BraveTo {
    /// <summary>
    /// Library variant of an update item.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public interface IProductUpdates_Products_Items_ProductLibrary
        : global::Dorbeza.BraveTo.IProductUpdates_Products_Items,
            global::Dorbeza.BraveTo.IProductLibraryStub,
            global::Dorbeza.BraveTo.IProductBaseStub
    {
        string? WhatIsNew { get; }
    }
}
namespace Dorbeza.BraveTo {
    /// <summary>
    /// Plugin variant of an update item.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public interface IProductUpdates_Products_Items_ProductPlugin
        : global::Dorbeza.BraveTo.IProductUpdates_Products_Items,
            global::Dorbeza.BraveTo.IProductPluginStub,
            global::Dorbeza.BraveTo.IProductBaseStub
    {
        string? WhatIsNew { get; }
    }
}
namespace Dorbeza.BraveTo {
    /// <summary>
    /// WinProps and WinProps_1 for updates again share one ApplicationId member while remaining
    /// separate types.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public interface IProductUpdates_Products_Items_WinProps
    {
        string ApplicationId { get; }
    }
}
namespace Dorbeza.BraveTo {
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public interface IProductUpdates_Products_Items_WinProps_1
    {
        string ApplicationId { get; }
    }
}
namespace Dorbeza.BraveTo {
    /// <summary>
    /// Asset shape for the single-product query; beyond the search and update asset shapes it
    /// records an Os on each entry, so a caller can pick the asset whose OperatingSystem matches
    /// the running system.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public interface IProduct_Product_AppAssets
    {
        global::Dorbeza.BraveTo.ApplicationAssetType AssetType { get; }

        double? PackageFileSize { get; }

        global::Dorbeza.BraveTo.OperatingSystem Os { get; }

        string Version { get; }
    }
}
namespace Dorbeza.BraveTo {
    /// <summary>
    /// Holds one non-nullable bool compatibility flag and nothing else.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public interface IProduct_Product_CompatibleWith
    {
        bool StaffPad { get; }
    }
}
namespace Dorbeza.BraveTo {
    /// <summary>
    /// Single-product base price; same four members as the search and update base prices.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public interface IProduct_Product_Licenses_Price_BasePrice
    {
        double Amount { get; }

        global::Dorbeza.BraveTo.CurrencyCode Currency { get; }

        string FormattedPrice { get; }

        double? TrialDays { get; }
    }
}
namespace Dorbeza.BraveTo {
    /// <summary>
    /// Single-product discount price, again without Currency.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public interface IProduct_Product_Licenses_Price_DiscountPrice
    {
        double Amount { get; }

        string FormattedPrice { get; }

        double? TrialDays { get; }
    }
}
namespace Dorbeza.BraveTo {
    /// <summary>
    /// MacProps and MacProps_1 differ only in the type of MinSupportedVersion; both nested version
    /// shapes hold a single non-nullable VersionName string.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public interface IProduct_Product_MacProps
    {
        /// <summary>
        /// Non-nullable, so VersionName can be read without first checking MinSupportedVersion for
        /// null.
        /// </summary>
        global::Dorbeza.BraveTo.IProduct_Product_MacProps_MinSupportedVersion MinSupportedVersion { get; }
    }
}
namespace Dorbeza.BraveTo {
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public interface IProduct_Product_MacProps_1
    {
        global::Dorbeza.BraveTo.IProduct_Product_MacProps_MinSupportedVersion_1 MinSupportedVersion { get; }
    }
}
namespace Dorbeza.BraveTo {
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public interface IProduct_Product_MacProps_MinSupportedVersion
    {
        string VersionName { get; }
    }
}
namespace Dorbeza.BraveTo {
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public interface IProduct_Product_MacProps_MinSupportedVersion_1
    {
        string VersionName { get; }
    }
}
namespace Dorbeza.BraveTo {
    /// <summary>
    /// Partner shape for the single-product query: Id and Name are non-nullable, SupportEmail may
    /// be null.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public interface IProduct_Product_Partner
    {
        string Id { get; }

        string Name { get; }

        string? SupportEmail { get; }
    }
}
namespace Dorbeza.BraveTo {
    /// <summary>
    /// Plugin asset shape for the single-product query, also carrying Os per entry.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public interface IProduct_Product_PluginAssets
    {
        global::Dorbeza.BraveTo.PluginAssetType AssetType { get; }

        double? PackageFileSize { get; }

        global::Dorbeza.BraveTo.OperatingSystem Os { get; }

        string Version { get; }
    }
}
namespace Dorbeza.BraveTo {
    /// <summary>
    /// Single-product previews come in four families, the base one plus _1, _2 and _3; in the base,
    /// _2 and _3 families the audio variant carries AssetFileUrl, Title and WaveFormAsciiString,
    /// while the _1 family carries only AssetFileUrl.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public interface IProduct_Product_Previews_ProductPreviewAudio
        : global::Dorbeza.BraveTo.IProduct_Product_Previews
    {
        string AssetFileUrl { get; }

        string? Title { get; }

        /// <summary>
        /// Nullable, so it has to be null-checked before use.
        /// </summary>
        string? WaveFormAsciiString { get; }
    }
}
namespace Dorbeza.BraveTo {
    /// <summary>
    /// Reduced audio shape with AssetFileUrl only, the same single member as the other _1 variants.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public interface IProduct_Product_Previews_ProductPreviewAudio_1
        : global::Dorbeza.BraveTo.IProduct_Product_Previews_1
    {
        string AssetFileUrl { get; }
    }
}
namespace Dorbeza.BraveTo {
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public interface IProduct_Product_Previews_ProductPreviewAudio_2
        : global::Dorbeza.BraveTo.IProduct_Product_Previews_2
    {
        string AssetFileUrl { get; }

        string? Title { get; }

        string? WaveFormAsciiString { get; }
    }
}
namespace Dorbeza.BraveTo {
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public interface IProduct_Product_Previews_ProductPreviewAudio_3
        : global::Dorbeza.BraveTo.IProduct_Product_Previews_3
    {
        string AssetFileUrl { get; }

        string? Title { get; }

        string? WaveFormAsciiString { get; }
    }
}
namespace Dorbeza.BraveTo {
    /// <summary>
    /// Image previews carry AssetFileUrl and a nullable Title, except in the _1 family, where only
    /// AssetFileUrl is present.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public interface IProduct_Product_Previews_ProductPreviewImage
        : global::Dorbeza.BraveTo.IProduct_Product_Previews
    {
        string AssetFileUrl { get; }

        string? Title { get; }
    }
}
namespace Dorbeza.BraveTo {
    /// <summary>
    /// Reduced image shape with AssetFileUrl only.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public interface IProduct_Product_Previews_ProductPreviewImage_1
        : global::Dorbeza.BraveTo.IProduct_Product_Previews_1
    {
        string AssetFileUrl { get; }
    }
}
namespace Dorbeza.BraveTo {
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public interface IProduct_Product_Previews_ProductPreviewImage_2
        : global::Dorbeza.BraveTo.IProduct_Product_Previews_2
    {
        string AssetFileUrl { get; }

        string? Title { get; }
    }
}
namespace Dorbeza.BraveTo {
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public interface IProduct_Product_Previews_ProductPreviewImage_3
        : global::Dorbeza.BraveTo.IProduct_Product_Previews_3
    {
        string AssetFileUrl { get; }

        string? Title { get; }
    }
}
namespace Dorbeza.BraveTo {
    /// <summary>
    /// Video previews add a ThumbnailImageUrl beside the nullable Title, again except in the _1
    /// family.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public interface IProduct_Product_Previews_ProductPreviewVideo
        : global::Dorbeza.BraveTo.IProduct_Product_Previews
    {
        string AssetFileUrl { get; }

        string? Title { get; }

        /// <summary>
        /// Non-nullable unlike Title, so in this shape a video is expected to come with a thumbnail
        /// URL.
        /// </summary>
        string ThumbnailImageUrl { get; }
    }
}
namespace Dorbeza.BraveTo {
    /// <summary>
    /// Reduced video shape with AssetFileUrl only and no thumbnail.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public interface IProduct_Product_Previews_ProductPreviewVideo_1
        : global::Dorbeza.BraveTo.IProduct_Product_Previews_1
    {
        string AssetFileUrl { get; }
    }
}
namespace Dorbeza.BraveTo {
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public interface IProduct_Product_Previews_ProductPreviewVideo_2
        : global::Dorbeza.BraveTo.IProduct_Product_Previews_2
    {
        string AssetFileUrl { get; }

        string? Title { get; }

        string ThumbnailImageUrl { get; }
    }
}
namespace Dorbeza.BraveTo {
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public interface IProduct_Product_Previews_ProductPreviewVideo_3
        : global::Dorbeza.BraveTo.IProduct_Product_Previews_3
    {
        string AssetFileUrl { get; }

        string? Title { get; }

        string ThumbnailImageUrl { get; }
    }
}
namespace Dorbeza.BraveTo {
    /// <summary>
    /// LikesRatio is nullable, so a product may come with no ratio at all; treat null separately
    /// from 0.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public interface IProduct_Product_RatingInfo
    {
        double? LikesRatio { get; }
    }
}
namespace Dorbeza.BraveTo {
    /// <summary>
    /// Windows props for the single product add MinSupportedVersion next to ApplicationId;
    /// WinProps_1 is the same shape over its own version interface.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public interface IProduct_Product_WinProps
    {
        string ApplicationId { get; }

        global::Dorbeza.BraveTo.IProduct_Product_WinProps_MinSupportedVersion MinSupportedVersion { get; }
    }
}
namespace Dorbeza.BraveTo {
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public interface IProduct_Product_WinProps_1
    {
        string ApplicationId { get; }

        global::Dorbeza.BraveTo.IProduct_Product_WinProps_MinSupportedVersion_1 MinSupportedVersion { get; }
    }
}
namespace Dorbeza.BraveTo {
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public interface IProduct_Product_WinProps_MinSupportedVersion
    {
        string VersionName { get; }
    }
}
namespace Dorbeza.BraveTo {
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public interface IProduct_Product_WinProps_MinSupportedVersion_1
    {
        string VersionName { get; }
    }
}
namespace Dorbeza.BraveTo {
    /// <summary>
    /// Contract for buying elements by id; elementIds and idempotencyHash are required and
    /// non-nullable, while os may be null here, although the search and updates queries make it
    /// required.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public interface IPurchaseElementsMutation : global::StrawberryShake.IOperationRequestFactory
    {
        global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Dorbeza.BraveTo.IPurchaseElementsResult>> ExecuteAsync(
            global::System.Collections.Generic.IReadOnlyList<string> elementIds,
            string idempotencyHash,
            global::Dorbeza.BraveTo.OperatingSystem? os,
            global::System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Same three arguments as ExecuteAsync, with an optional ExecutionStrategy instead of a
        /// cancellation token.
        /// </summary>
        global::System.IObservable<global::StrawberryShake.IOperationResult<global::Dorbeza.BraveTo.IPurchaseElementsResult>> Watch(
            global::System.Collections.Generic.IReadOnlyList<string> elementIds,
            string idempotencyHash,
            global::Dorbeza.BraveTo.OperatingSystem? os,
            global::StrawberryShake.ExecutionStrategy? strategy = default);
    }
}
namespace Dorbeza.BraveTo {
    /// <summary>
    /// Prices a set of elements; the argument order differs from the purchase mutation, with
    /// countryCode first and then elementIds, and no os or idempotencyHash is taken.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public interface IPurchaseElementsPreviewQuery : global::StrawberryShake.IOperationRequestFactory
    {
        global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Dorbeza.BraveTo.IPurchaseElementsPreviewResult>> ExecuteAsync(
            global::Dorbeza.BraveTo.CountryCode? countryCode,
            global::System.Collections.Generic.IReadOnlyList<string> elementIds,
            global::System.Threading.CancellationToken cancellationToken = default);

        global::System.IObservable<global::StrawberryShake.IOperationResult<global::Dorbeza.BraveTo.IPurchaseElementsPreviewResult>> Watch(
            global::Dorbeza.BraveTo.CountryCode? countryCode,
            global::System.Collections.Generic.IReadOnlyList<string> elementIds,
            global::StrawberryShake.ExecutionStrategy? strategy = default);
    }
}
namespace Dorbeza.BraveTo {
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public interface IPurchaseElementsPreviewResult
    {
        /// <summary>
        /// Root of the elements preview data.
        /// </summary>
        global::Dorbeza.BraveTo.IPurchaseElementsPreview_Store_checkoutElementsPreview Store_checkoutElementsPreview { get; }
    }
}
namespace Dorbeza.BraveTo {
    /// <summary>
    /// TotalAmount is a string and TotalAmountRaw a double, and only the double is numeric, so
    /// comparisons or sums should use TotalAmountRaw.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public interface IPurchaseElementsPreview_Store_checkoutElementsPreview
    {
        string TotalAmount { get; }

        double TotalAmountRaw { get; }

        global::Dorbeza.BraveTo.IPurchaseElementsPreview_Store_checkoutElementsPreview_Tax Tax { get; }
    }
}
namespace Dorbeza.BraveTo {
    /// <summary>
    /// Exposes only the TaxBehaviour enum, without the breakdown list that the license preview's
    /// tax shape carries.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public interface IPurchaseElementsPreview_Store_checkoutElementsPreview_Tax
    {
        global::Dorbeza.BraveTo.TaxBehaviour TaxBehaviour { get; }
    }
}
namespace Dorbeza.BraveTo {
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public interface IPurchaseElementsResult
    {
        global::Dorbeza.BraveTo.IPurchaseElements_Store_checkoutElements Store_checkoutElements { get; }
    }
}
namespace Dorbeza.BraveTo {
    /// <summary>
    /// Status is a non-nullable CheckoutResultStatus enum; this result holds no order id or URL,
    /// unlike the license purchase result.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public interface IPurchaseElements_Store_checkoutElements
    {
        global::Dorbeza.BraveTo.CheckoutResultStatus Status { get; }
    }
}
namespace Dorbeza.BraveTo {
    /// <summary>
    /// Orders one license; license, isTrial, paymentMethod, idempotencyHash and applyWalletBalance
    /// are required, while countryCode and os may be null, and ExecuteAsync and Watch share this
    /// parameter order.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public interface IPurchaseLicenseMutation : global::StrawberryShake.IOperationRequestFactory
    {
        global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Dorbeza.BraveTo.IPurchaseLicenseResult>> ExecuteAsync(
            global::Dorbeza.BraveTo.CheckoutLicenseInput license,
            bool isTrial,
            global::Dorbeza.BraveTo.CountryCode? countryCode,
            global::Dorbeza.BraveTo.PaymentMethod paymentMethod,
            string idempotencyHash,
            bool applyWalletBalance,
            global::Dorbeza.BraveTo.OperatingSystem? os,
            global::System.Threading.CancellationToken cancellationToken = default);

        global::System.IObservable<global::StrawberryShake.IOperationResult<global::Dorbeza.BraveTo.IPurchaseLicenseResult>> Watch(
            global::Dorbeza.BraveTo.CheckoutLicenseInput license,
            bool isTrial,
            global::Dorbeza.BraveTo.CountryCode? countryCode,
            global::Dorbeza.BraveTo.PaymentMethod paymentMethod,
            string idempotencyHash,
            bool applyWalletBalance,
            global::Dorbeza.BraveTo.OperatingSystem? os,
            global::StrawberryShake.ExecutionStrategy? strategy = default);
    }
}
namespace Dorbeza.BraveTo {
    /// <summary>
    /// Takes the same license input, countryCode and applyWalletBalance as the purchase mutation,
    /// so it can be called with the same three values as a later PurchaseLicense call.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public interface IPurchaseLicensePreviewQuery : global::StrawberryShake.IOperationRequestFactory
    {
        global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Dorbeza.BraveTo.IPurchaseLicensePreviewResult>> ExecuteAsync(
            global::Dorbeza.BraveTo.CheckoutLicenseInput license,
            global::Dorbeza.BraveTo.CountryCode? countryCode,
            bool applyWalletBalance,
            global::System.Threading.CancellationToken cancellationToken = default);

        global::System.IObservable<global::StrawberryShake.IOperationResult<global::Dorbeza.BraveTo.IPurchaseLicensePreviewResult>> Watch(
            global::Dorbeza.BraveTo.CheckoutLicenseInput license,
            global::Dorbeza.BraveTo.CountryCode? countryCode,
            bool applyWalletBalance,
            global::StrawberryShake.ExecutionStrategy? strategy = default);
    }
}
namespace Dorbeza.BraveTo {
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public interface IPurchaseLicensePreviewResult
    {
        global::Dorbeza.BraveTo.IPurchaseLicensePreview_Store_orderLicensePreview Store_orderLicensePreview { get; }
    }
}
namespace Dorbeza.BraveTo {
    /// <summary>
    /// AppliedBalance, PayableAmount and TotalAmountExclusive are all strings with no numeric twin,
    /// unlike TotalAmountRaw on the elements preview, so any arithmetic on them needs parsing
    /// first.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public interface IPurchaseLicensePreview_Store_orderLicensePreview
    {
        global::Dorbeza.BraveTo.IPurchaseLicensePreview_Store_orderLicensePreview_Tax Tax { get; }

        string AppliedBalance { get; }

        string PayableAmount { get; }

        string TotalAmountExclusive { get; }
    }
}
namespace Dorbeza.BraveTo {
    /// <summary>
    /// Pairs the TaxBehaviour enum with a non-nullable TaxBreakdown list.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public interface IPurchaseLicensePreview_Store_orderLicensePreview_Tax
    {
        global::Dorbeza.BraveTo.TaxBehaviour TaxBehaviour { get; }

        global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IPurchaseLicensePreview_Store_orderLicensePreview_Tax_TaxBreakdown> TaxBreakdown { get; }
    }
}
namespace Dorbeza.BraveTo {
    /// <summary>
    /// Amount is a string and TaxType is nullable, so a breakdown line may carry an amount with no
    /// tax type.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public interface IPurchaseLicensePreview_Store_orderLicensePreview_Tax_TaxBreakdown
    {
        string Amount { get; }

        global::Dorbeza.BraveTo.TaxType? TaxType { get; }
    }
}
namespace Dorbeza.BraveTo {
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public interface IPurchaseLicenseResult
    {
        global::Dorbeza.BraveTo.IPurchaseLicense_Store_orderLicense Store_orderLicense { get; }
    }
}
namespace Dorbeza.BraveTo {
    /// <summary>
    /// OrderId and RedirectUrl are both nullable and the interface does not tie them together, so
    /// callers have to handle either one being null, and both at once.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public interface IPurchaseLicense_Store_orderLicense
    {
        string? OrderId { get; }

        string? RedirectUrl { get; }
    }
}
namespace Dorbeza.BraveTo {
    /// <summary>
    /// Unlike the product search, filter and paging are required non-nullable inputs here; locale
    /// and country stay optional.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public interface IRecentElementsQuery : global::StrawberryShake.IOperationRequestFactory
    {
        global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Dorbeza.BraveTo.IRecentElementsResult>> ExecuteAsync(
            global::Dorbeza.BraveTo.ElementSearchFilterInput filter,
            global::Dorbeza.BraveTo.PagingInput paging,
            string? locale,
            global::Dorbeza.BraveTo.CountryCode? country,
            global::System.Threading.CancellationToken cancellationToken = default);

        global::System.IObservable<global::StrawberryShake.IOperationResult<global::Dorbeza.BraveTo.IRecentElementsResult>> Watch(
            global::Dorbeza.BraveTo.ElementSearchFilterInput filter,
            global::Dorbeza.BraveTo.PagingInput paging,
            string? locale,
            global::Dorbeza.BraveTo.CountryCode? country,
            global::StrawberryShake.ExecutionStrategy? strategy = default);
    }
}
namespace Dorbeza.BraveTo {
    /// <summary>
    /// Root of the recent element search data.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public interface IRecentElementsResult
    {
        global::Dorbeza.BraveTo.IRecentElements_Elements_recent_search Elements_recent_search { get; }
    }
}
namespace Dorbeza.BraveTo {
    /// <summary>
    /// Returns three count lists, Genres, Instruments and Tags, beside a list of Items and an int
    /// TotalCount.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public interface IRecentElements_Elements_recent_search
    {
        global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IRecentElements_Elements_recent_search_Genres> Genres { get; }

        global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IRecentElements_Elements_recent_search_Instruments> Instruments { get; }

        global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IRecentElements_Elements_recent_search_Tags> Tags { get; }

        /// <summary>
        /// Separate from Items.Count because paging is a required input, so Items may hold only one
        /// page of the total.
        /// </summary>
        int TotalCount { get; }

        global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IRecentElements_Elements_recent_search_Items> Items { get; }
    }
}
namespace Dorbeza.BraveTo {
    /// <summary>
    /// Each entry pairs a genre string with the int ElementsCount for it.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public interface IRecentElements_Elements_recent_search_Genres
    {
        int ElementsCount { get; }

        string Genre { get; }
    }
}
namespace Dorbeza.BraveTo {
    /// <summary>
    /// Each entry pairs an instrument string with its int ElementsCount.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public interface IRecentElements_Elements_recent_search_Instruments
    {
        int ElementsCount { get; }

        string Instrument { get; }
    }
}
namespace Dorbeza.BraveTo {
    /// <summary>
    /// A key is two non-nullable enums, Mode and Root, with no combined string form, so any label
    /// has to be built from both.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public interface IRecentElements_Elements_recent_search_Items_MusicalKey
    {
        global::Dorbeza.BraveTo.MusicalKeyMode Mode { get; }

        global::Dorbeza.BraveTo.MusicalKeyRoot Root { get; }
    }
}
namespace Dorbeza.BraveTo {
    /// <summary>
    /// Partner and SingleElementPrice are typed with the search operation's pack shapes, so code
    /// written for search result packs can read them as well.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public interface IRecentElements_Elements_recent_search_Items_Pack
    {
        string Id { get; }

        /// <summary>
        /// Nullable here, unlike the non-nullable Id and Title.
        /// </summary>
        string? IconImageUrl { get; }

        string Title { get; }

        global::Dorbeza.BraveTo.ISearchElements_Elements_search_Items_Pack_Partner Partner { get; }

        /// <summary>
        /// Nullable, so a pack may carry no single-element price and this has to be checked before
        /// use.
        /// </summary>
        global::Dorbeza.BraveTo.ISearchElements_Elements_search_Items_Pack_SingleElementPrice? SingleElementPrice { get; }
    }
}
namespace Dorbeza.BraveTo {
    /// <summary>
    /// Recent-search pack partner: Id is non-nullable but Name may be null.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public interface IRecentElements_Elements_recent_search_Items_Pack_Partner
    {
        string Id { get; }

        string? Name { get; }
    }
}
namespace Dorbeza.BraveTo {
    /// <summary>
    /// A price as a double Amount, its Currency enum and a FormattedPrice string, all non-nullable.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public interface IRecentElements_Elements_recent_search_Items_Pack_SingleElementPrice
    {
        double Amount { get; }

        global::Dorbeza.BraveTo.CurrencyCode Currency { get; }

        string FormattedPrice { get; }
    }
}
namespace Dorbeza.BraveTo {
    /// <summary>
    /// Each entry pairs a tag string with its int ElementsCount.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public interface IRecentElements_Elements_recent_search_Tags
    {
        int ElementsCount { get; }

        string Tag { get; }
    }
}
namespace Dorbeza.BraveTo {
    /// <summary>
    /// Both customerLicenseId and refundReason are required non-nullable strings; Watch takes the
    /// same two with an optional strategy.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public interface IRefundCustomerLicenseMutation : global::StrawberryShake.IOperationRequestFactory
    {
        global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Dorbeza.BraveTo.IRefundCustomerLicenseResult>> ExecuteAsync(
            string customerLicenseId,
            string refundReason,
            global::System.Threading.CancellationToken cancellationToken = default);

        global::System.IObservable<global::StrawberryShake.IOperationResult<global::Dorbeza.BraveTo.IRefundCustomerLicenseResult>> Watch(
            string customerLicenseId,
            string refundReason,
            global::StrawberryShake.ExecutionStrategy? strategy = default);
    }
}
namespace Dorbeza.BraveTo {
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public interface IRefundCustomerLicenseResult
    {
        global::Dorbeza.BraveTo.IRefundCustomerLicense_Store_refundCustomerLicense Store_refundCustomerLicense { get; }
    }
}
namespace Dorbeza.BraveTo {
    /// <summary>
    /// Reports the outcome as two non-nullable enums, RefundType and Status, with no amount or id.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public interface IRefundCustomerLicense_Store_refundCustomerLicense
    {
        global::Dorbeza.BraveTo.RefundType RefundType { get; }

        global::Dorbeza.BraveTo.RefundResultStatus Status { get; }
    }
}
