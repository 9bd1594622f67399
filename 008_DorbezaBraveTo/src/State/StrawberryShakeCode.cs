/*
 * Defines the read-only result records that a StrawberryShake GraphQL client fills from server
 * responses for a store: product cards, licenses and prices, media previews, product and review
 * searches, orders, checkout and tax, and customer profile, license, payment, balance and wallet
 * data. Every record's constructor requires the GraphQL __typename and throws
 * ArgumentNullException when it is null. All other fields are optional, default to null and are
 * exposed through get-only properties, so a record never changes after it is built. Records nest
 * by reference; for example, a license points to LicensePricesData, which points to up to three
 * LicensePriceData. BraveToApiEntityIdFactory implements StrawberryShake's IEntityIdSerializer,
 * and BraveToApiStoreAccessor passes the operation store, entity store, an id serializer and the
 * request and result-data factories to StrawberryShake's StoreAccessor base.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using StrawberryShake;

namespace Dorbeza.BraveTo.State
{
    /// <summary>
    /// One of three card variants that implement both IProductCardData and IProductCardBaseData.
    /// Hero, Large and Regular share CoverImageUrl, IconImageUrl, Title and Product, and only this
    /// variant adds HeroProps. Code that holds one of the interfaces can tell the variants apart by
    /// runtime type or by __typename.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class ProductCardHeroData : IProductCardData, global::Dorbeza.BraveTo.State.IProductCardBaseData
    {
        /// <summary>
        /// Only __typename is required. A card built with nothing else has all five other
        /// properties null, so consumers must null-check each one before using it.
        /// </summary>
        public ProductCardHeroData(string __typename, string? coverImageUrl = default, string? iconImageUrl = default, string? title = default, global::Dorbeza.BraveTo.State.IProductData? product = default, global::Dorbeza.BraveTo.State.ProductCardHeroPropsData? heroProps = default)
        {
            // Rejects a null type name before any property is assigned, so a failed construction
            // never yields a half-filled card. No other argument is validated, and the same single
            // guard opens every record constructor below.
            this.__typename = __typename ?? throw new System.ArgumentNullException(nameof(__typename));
            CoverImageUrl = coverImageUrl;
            IconImageUrl = iconImageUrl;
            Title = title;
            Product = product;
            HeroProps = heroProps;
        }

        /// <summary>
        /// Holds GraphQL's type-name field as the server sent it. It is kept on every record so
        /// that results typed only by an interface can still be matched to the concrete schema
        /// type.
        /// </summary>
        public string __typename { get; }

        public string? CoverImageUrl { get; }

        public string? IconImageUrl { get; }

        public string? Title { get; }

        /// <summary>
        /// Stores the same IProductData instance that was passed in, so this card and any other
        /// holder of that product share one object.
        /// </summary>
        public global::Dorbeza.BraveTo.State.IProductData? Product { get; }

        /// <summary>
        /// Present only on the hero variant. It stays null when the response carried no hero
        /// properties, even though the card itself exists.
        /// </summary>
        public global::Dorbeza.BraveTo.State.ProductCardHeroPropsData? HeroProps { get; }
    }

    /// <summary>
    /// Has the same shape as ProductCardRegularData and the hero card minus HeroProps. The two
    /// non-hero variants differ only in their class and __typename, not in their fields.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class ProductCardLargeData : IProductCardData, global::Dorbeza.BraveTo.State.IProductCardBaseData
    {
        public ProductCardLargeData(string __typename, string? coverImageUrl = default, string? iconImageUrl = default, string? title = default, global::Dorbeza.BraveTo.State.IProductData? product = default)
        {
            this.__typename = __typename ?? throw new System.ArgumentNullException(nameof(__typename));
            CoverImageUrl = coverImageUrl;
            IconImageUrl = iconImageUrl;
            Title = title;
            Product = product;
        }

        public string __typename { get; }

        public string? CoverImageUrl { get; }

        public string? IconImageUrl { get; }

        public string? Title { get; }

        public global::Dorbeza.BraveTo.State.IProductData? Product { get; }
    }

    /// <summary>
    /// Regular card variant. Its fields and construction rules match ProductCardLargeData exactly.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class ProductCardRegularData : IProductCardData, global::Dorbeza.BraveTo.State.IProductCardBaseData
    {
        public ProductCardRegularData(string __typename, string? coverImageUrl = default, string? iconImageUrl = default, string? title = default, global::Dorbeza.BraveTo.State.IProductData? product = default)
        {
            this.__typename = __typename ?? throw new System.ArgumentNullException(nameof(__typename));
            CoverImageUrl = coverImageUrl;
            IconImageUrl = iconImageUrl;
            Title = title;
            Product = product;
        }

        public string __typename { get; }

        public string? CoverImageUrl { get; }

        public string? IconImageUrl { get; }

        public string? Title { get; }

        public global::Dorbeza.BraveTo.State.IProductData? Product { get; }
    }

    /// <summary>
    /// Card properties with an image URL and a video URL, both optional. Either, both or neither
    /// may be null, and nothing here enforces that at least one is set.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class ProductCardElementPackPropsData
    {
        public ProductCardElementPackPropsData(string __typename, string? cardImageUrl = default, string? cardVideoUrl = default)
        {
            this.__typename = __typename ?? throw new System.ArgumentNullException(nameof(__typename));
            CardImageUrl = cardImageUrl;
            CardVideoUrl = cardVideoUrl;
        }

        public string __typename { get; }

        public string? CardImageUrl { get; }

        public string? CardVideoUrl { get; }
    }

    /// <summary>
    /// Extra hero content reached through ProductCardHeroData.HeroProps. Its image, text and video
    /// URL are each optional and independent of one another.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class ProductCardHeroPropsData
    {
        public ProductCardHeroPropsData(string __typename, string? imageFileUrl = default, string? text = default, string? videoFileUrl = default)
        {
            this.__typename = __typename ?? throw new System.ArgumentNullException(nameof(__typename));
            ImageFileUrl = imageFileUrl;
            Text = text;
            VideoFileUrl = videoFileUrl;
        }

        public string __typename { get; }

        public string? ImageFileUrl { get; }

        public string? Text { get; }

        public string? VideoFileUrl { get; }
    }

    /// <summary>
    /// A license with a name, optional summary and one LicensePricesData. It shares
    /// IProductLicenseData and IProductLicenseBaseData with ProductSubscriptionLicenseData, which
    /// adds only BillingCycle.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class ProductPurchaseLicenseData : IProductLicenseData, global::Dorbeza.BraveTo.State.IProductLicenseBaseData
    {
        /// <summary>
        /// summary defaults to null rather than default, which is the same value for a nullable
        /// string. Callers may therefore omit it just like the other optional arguments.
        /// </summary>
        public ProductPurchaseLicenseData(string __typename, string? id = default, global::Dorbeza.BraveTo.State.LicensePricesData? price = default, string? name = default,
            string? summary = null)
        {
            this.__typename = __typename ?? throw new System.ArgumentNullException(nameof(__typename));
            Id = id;
            Price = price;
            Name = name;
            Summary = summary;
        }

        /// <summary>
        /// Declared before __typename, but property order has no effect: every value is set once in
        /// the constructor and only read afterwards.
        /// </summary>
        public string? Summary { get; }

        public string __typename { get; }

        public string? Id { get; }

        public global::Dorbeza.BraveTo.State.LicensePricesData? Price { get; }

        public string? Name { get; }
    }

    /// <summary>
    /// Subscription form of a product license. Its fields match ProductPurchaseLicenseData plus a
    /// nullable BillingCycle.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class ProductSubscriptionLicenseData : IProductLicenseData, global::Dorbeza.BraveTo.State.IProductLicenseBaseData
    {
        public ProductSubscriptionLicenseData(string __typename, string? id = default, global::Dorbeza.BraveTo.BillingCycle? billingCycle = default, global::Dorbeza.BraveTo.State.LicensePricesData? price = default, string? name = default,
            string? summary = null)
        {
            this.__typename = __typename ?? throw new System.ArgumentNullException(nameof(__typename));
            Id = id;
            BillingCycle = billingCycle;
            Price = price;
            Name = name;
            Summary = summary;
        }

        public string? Summary { get; }

        public string __typename { get; }

        public string? Id { get; }

        /// <summary>
        /// A nullable enum: null means the response gave no cycle, which is distinct from every
        /// member of BillingCycle, so switch on it only after checking HasValue.
        /// </summary>
        public global::Dorbeza.BraveTo.BillingCycle? BillingCycle { get; }

        public global::Dorbeza.BraveTo.State.LicensePricesData? Price { get; }

        public string? Name { get; }
    }

    /// <summary>
    /// One of three preview kinds implementing IProductPreviewData and IProductPreviewBaseData. All
    /// three share AssetFileUrl, Title and Caption. Audio additionally carries a waveform string
    /// and a background image URL.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class ProductPreviewAudioData : IProductPreviewData, global::Dorbeza.BraveTo.State.IProductPreviewBaseData
    {
        public ProductPreviewAudioData(string __typename, string? assetFileUrl = default, string? title = default, string? waveFormAsciiString = default,
            string? backgroundImageFileUrl = null,
            string? caption = null)
        {
            this.__typename = __typename ?? throw new System.ArgumentNullException(nameof(__typename));
            AssetFileUrl = assetFileUrl;
            Title = title;
            // Kept exactly as received. Nothing in this record parses, checks or shortens the
            // waveform text.
            WaveFormAsciiString = waveFormAsciiString;
            BackgroundImageFileUrl = backgroundImageFileUrl;
            Caption = caption;
        }

        public string? BackgroundImageFileUrl { get; }

        public string? Caption { get; }

        public string __typename { get; }

        public string? AssetFileUrl { get; }

        public string? Title { get; }

        public string? WaveFormAsciiString { get; }
    }

    /// <summary>
    /// The simplest preview kind, with only asset URL, title and caption, and no background or
    /// thumbnail image.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class ProductPreviewImageData : IProductPreviewData, global::Dorbeza.BraveTo.State.IProductPreviewBaseData
    {
        public ProductPreviewImageData(string __typename, string? assetFileUrl = default, string? title = default,
            string? caption = null)
        {
            this.__typename = __typename ?? throw new System.ArgumentNullException(nameof(__typename));
            AssetFileUrl = assetFileUrl;
            Title = title;
            Caption = caption;
        }

        public string? Caption { get; }

        public string __typename { get; }

        public string? AssetFileUrl { get; }

        public string? Title { get; }
    }

    /// <summary>
    /// Video preview. It shares BackgroundImageFileUrl with the audio kind and adds
    /// ThumbnailImageUrl. Each URL is optional and may be null independently.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class ProductPreviewVideoData : IProductPreviewData, global::Dorbeza.BraveTo.State.IProductPreviewBaseData
    {
        public ProductPreviewVideoData(string __typename, string? assetFileUrl = default, string? title = default, string? thumbnailImageUrl = default,
            string? backgroundImageFileUrl = null,
            string? caption = null)
        {
            this.__typename = __typename ?? throw new System.ArgumentNullException(nameof(__typename));
            AssetFileUrl = assetFileUrl;
            Title = title;
            ThumbnailImageUrl = thumbnailImageUrl;
            BackgroundImageFileUrl = backgroundImageFileUrl;
            Caption = caption;
        }

        public string? BackgroundImageFileUrl { get; }

        public string? Caption { get; }

        public string __typename { get; }

        public string? AssetFileUrl { get; }

        public string? Title { get; }

        public string? ThumbnailImageUrl { get; }
    }

    /// <summary>
    /// Groups the base, discount and active prices of a license. The constructor enforces no
    /// relation between them: ActivePrice need not equal BasePrice or DiscountPrice, and any of the
    /// three may be null while the others are set.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class LicensePricesData
    {
        public LicensePricesData(string __typename, global::Dorbeza.BraveTo.State.LicensePriceData? basePrice = default, global::Dorbeza.BraveTo.State.LicensePriceData? discountPrice = default, global::Dorbeza.BraveTo.State.LicensePriceData? activePrice = default,
            string? monthlyFormattedPrice = null)
        {
            this.__typename = __typename ?? throw new System.ArgumentNullException(nameof(__typename));
            BasePrice = basePrice;
            DiscountPrice = discountPrice;
            ActivePrice = activePrice;
            MonthlyFormattedPrice = monthlyFormattedPrice;
        }

        /// <summary>
        /// Arrives already formatted as text. Nothing here derives it from ActivePrice or any
        /// amount, so it can differ from a value computed on the client.
        /// </summary>
        public string? MonthlyFormattedPrice { get; }

        public string __typename { get; }

        public global::Dorbeza.BraveTo.State.LicensePriceData? BasePrice { get; }

        public global::Dorbeza.BraveTo.State.LicensePriceData? DiscountPrice { get; }

        public global::Dorbeza.BraveTo.State.LicensePriceData? ActivePrice { get; }
    }

    /// <summary>
    /// One price, carrying the numeric Amount and the display string FormattedPrice side by side.
    /// Nothing here keeps the two consistent, and currency and trial length are optional too.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class LicensePriceData
    {
        public LicensePriceData(string __typename, double? amount = default, global::Dorbeza.BraveTo.CurrencyCode? currency = default, string? formattedPrice = default, double? trialDays = default)
        {
            this.__typename = __typename ?? throw new System.ArgumentNullException(nameof(__typename));
            Amount = amount;
            Currency = currency;
            FormattedPrice = formattedPrice;
            TrialDays = trialDays;
        }

        public string __typename { get; }

        /// <summary>
        /// A binary double. Client arithmetic can drift from the server's text; for example, 0.1 +
        /// 0.2 yields 0.30000000000000004, so sums computed here may not match FormattedPrice.
        /// </summary>
        public double? Amount { get; }

        public global::Dorbeza.BraveTo.CurrencyCode? Currency { get; }

        public string? FormattedPrice { get; }

        /// <summary>
        /// Typed double rather than int, and nothing rounds it. A value such as 7.5 passes through
        /// unchanged.
        /// </summary>
        public double? TrialDays { get; }
    }

    /// <summary>
    /// Result of a product lookup. It holds the resolved products and, separately, references that
    /// the response listed as invalid. A null list means the field was absent, which differs from
    /// an empty list.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class ProductsResponseData
    {
        public ProductsResponseData(string __typename, IReadOnlyList<global::Dorbeza.BraveTo.State.IProductData>? items = default, IReadOnlyList<global::Dorbeza.BraveTo.State.ProductRefData>? invalidProductRefs = default)
        {
            this.__typename = __typename ?? throw new System.ArgumentNullException(nameof(__typename));
            Items = items;
            InvalidProductRefs = invalidProductRefs;
        }

        public string __typename { get; }

        public IReadOnlyList<global::Dorbeza.BraveTo.State.IProductData>? Items { get; }

        /// <summary>
        /// Each entry pairs a product id with a nullable ProductType. Both may be null, so an entry
        /// cannot be assumed to identify a product.
        /// </summary>
        public IReadOnlyList<global::Dorbeza.BraveTo.State.ProductRefData>? InvalidProductRefs { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class ProductRefData
    {
        public ProductRefData(string __typename, string? productId = default, global::Dorbeza.BraveTo.ProductType? productType = default)
        {
            this.__typename = __typename ?? throw new System.ArgumentNullException(nameof(__typename));
            ProductId = productId;
            ProductType = productType;
        }

        public string __typename { get; }

        public string? ProductId { get; }

        public global::Dorbeza.BraveTo.ProductType? ProductType { get; }
    }

    /// <summary>
    /// Search result whose TotalCount is stored independently of Items. The two need not agree; for
    /// example, Items.Count may be 20 while TotalCount is 135, and either may be null.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class ProductsSearchResultData
    {
        public ProductsSearchResultData(string __typename, IReadOnlyList<global::Dorbeza.BraveTo.State.IProductData>? items = default, int? totalCount = default)
        {
            this.__typename = __typename ?? throw new System.ArgumentNullException(nameof(__typename));
            Items = items;
            TotalCount = totalCount;
        }

        public string __typename { get; }

        public IReadOnlyList<global::Dorbeza.BraveTo.State.IProductData>? Items { get; }

        public int? TotalCount { get; }
    }

    /// <summary>
    /// Carries only a nullable HelpStatus. ReportBugResultData below has the identical shape.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class AskSupportResultData
    {
        public AskSupportResultData(string __typename, global::Dorbeza.BraveTo.HelpStatus? status = default)
        {
            this.__typename = __typename ?? throw new System.ArgumentNullException(nameof(__typename));
            Status = status;
        }

        public string __typename { get; }

        public global::Dorbeza.BraveTo.HelpStatus? Status { get; }
    }

    /// <summary>
    /// Same single-field shape as AskSupportResultData. The two are distinct types only so that
    /// each result keeps its own __typename.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class ReportBugResultData
    {
        public ReportBugResultData(string __typename, global::Dorbeza.BraveTo.HelpStatus? status = default)
        {
            this.__typename = __typename ?? throw new System.ArgumentNullException(nameof(__typename));
            Status = status;
        }

        public string __typename { get; }

        public global::Dorbeza.BraveTo.HelpStatus? Status { get; }
    }

    /// <summary>
    /// Holds a likes ratio as a nullable double. No range is checked, so any double, including
    /// negative values or values above one, is stored as given.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class ProductRatingInfoData
    {
        public ProductRatingInfoData(string __typename, double? likesRatio = default)
        {
            this.__typename = __typename ?? throw new System.ArgumentNullException(nameof(__typename));
            LikesRatio = likesRatio;
        }

        public string __typename { get; }

        public double? LikesRatio { get; }
    }

    /// <summary>
    /// One review. CreatedDate and UpdatedDate stay unparsed strings, and the rating, author id and
    /// author name are all optional.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class ProductReviewData
    {
        public ProductReviewData(string __typename, string? id = default, string? reviewTitle = default, string? reviewText = default, global::Dorbeza.BraveTo.ProductRating? rating = default, string? createdDate = default, string? updatedDate = default, string? customerId = default, string? customerName = default)
        {
            this.__typename = __typename ?? throw new System.ArgumentNullException(nameof(__typename));
            Id = id;
            ReviewTitle = reviewTitle;
            ReviewText = reviewText;
            Rating = rating;
            CreatedDate = createdDate;
            UpdatedDate = updatedDate;
            CustomerId = customerId;
            CustomerName = customerName;
        }

        public string __typename { get; }

        public string? Id { get; }

        public string? ReviewTitle { get; }

        public string? ReviewText { get; }

        public global::Dorbeza.BraveTo.ProductRating? Rating { get; }

        /// <summary>
        /// Kept as text. Any date parsing or comparison must happen in the consumer, which also has
        /// to handle null and unexpected formats.
        /// </summary>
        public string? CreatedDate { get; }

        public string? UpdatedDate { get; }

        public string? CustomerId { get; }

        public string? CustomerName { get; }
    }

    /// <summary>
    /// Wraps a minimum OS version for an app. MacEffectPropsData has the same single-field shape,
    /// and both reference OsVersionData.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class MacAppPropsData
    {
        public MacAppPropsData(string __typename, global::Dorbeza.BraveTo.State.OsVersionData? minSupportedVersion = default)
        {
            this.__typename = __typename ?? throw new System.ArgumentNullException(nameof(__typename));
            MinSupportedVersion = minSupportedVersion;
        }

        public string __typename { get; }

        public global::Dorbeza.BraveTo.State.OsVersionData? MinSupportedVersion { get; }
    }

    /// <summary>
    /// The setting is a nullable bool, so it has three states: true, false, and null when the
    /// response did not include it. Treat null separately rather than as false.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class LibraryCompatibilitySettingsData
    {
        public LibraryCompatibilitySettingsData(string __typename, bool? staffPad = default)
        {
            this.__typename = __typename ?? throw new System.ArgumentNullException(nameof(__typename));
            StaffPad = staffPad;
        }

        public string __typename { get; }

        public bool? StaffPad { get; }
    }

    /// <summary>
    /// Same shape as MacAppPropsData, a single optional minimum OS version. It is a separate type
    /// so that the two keep separate __typename values.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class MacEffectPropsData
    {
        public MacEffectPropsData(string __typename, global::Dorbeza.BraveTo.State.OsVersionData? minSupportedVersion = default)
        {
            this.__typename = __typename ?? throw new System.ArgumentNullException(nameof(__typename));
            MinSupportedVersion = minSupportedVersion;
        }

        public string __typename { get; }

        public global::Dorbeza.BraveTo.State.OsVersionData? MinSupportedVersion { get; }
    }

    /// <summary>
    /// Preview of an order. Every amount is a pre-formatted string, so totals cannot be added or
    /// compared here without parsing, and the nested tax info is optional.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class OrderPreviewData
    {
        public OrderPreviewData(string __typename, global::Dorbeza.BraveTo.State.TaxInfoData? tax = default, string? appliedBalance = default, string? payableAmount = default, string? totalAmountExclusive = default)
        {
            this.__typename = __typename ?? throw new System.ArgumentNullException(nameof(__typename));
            Tax = tax;
            AppliedBalance = appliedBalance;
            PayableAmount = payableAmount;
            TotalAmountExclusive = totalAmountExclusive;
        }

        public string __typename { get; }

        public global::Dorbeza.BraveTo.State.TaxInfoData? Tax { get; }

        public string? AppliedBalance { get; }

        public string? PayableAmount { get; }

        public string? TotalAmountExclusive { get; }
    }

    /// <summary>
    /// Tax details shared by OrderPreviewData and CheckoutPreviewData. It holds a nullable
    /// behaviour plus a breakdown list that may be null or empty.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class TaxInfoData
    {
        public TaxInfoData(string __typename, global::Dorbeza.BraveTo.TaxBehaviour? taxBehaviour = default, IReadOnlyList<global::Dorbeza.BraveTo.State.TaxBreakdownData>? taxBreakdown = default)
        {
            this.__typename = __typename ?? throw new System.ArgumentNullException(nameof(__typename));
            TaxBehaviour = taxBehaviour;
            TaxBreakdown = taxBreakdown;
        }

        public string __typename { get; }

        public global::Dorbeza.BraveTo.TaxBehaviour? TaxBehaviour { get; }

        public IReadOnlyList<global::Dorbeza.BraveTo.State.TaxBreakdownData>? TaxBreakdown { get; }
    }

    /// <summary>
    /// One breakdown line. Its Amount is text rather than a number, unlike LicensePriceData.Amount.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class TaxBreakdownData
    {
        public TaxBreakdownData(string __typename, string? amount = default, global::Dorbeza.BraveTo.TaxType? taxType = default)
        {
            this.__typename = __typename ?? throw new System.ArgumentNullException(nameof(__typename));
            Amount = amount;
            TaxType = taxType;
        }

        public string __typename { get; }

        public string? Amount { get; }

        public global::Dorbeza.BraveTo.TaxType? TaxType { get; }
    }

    /// <summary>
    /// Returned after placing an order, holding an order id and a redirect URL. Both are optional,
    /// so a result may have neither.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class OrderResultData
    {
        public OrderResultData(string __typename, string? orderId = default, string? redirectUrl = default)
        {
            this.__typename = __typename ?? throw new System.ArgumentNullException(nameof(__typename));
            OrderId = orderId;
            RedirectUrl = redirectUrl;
        }

        public string __typename { get; }

        public string? OrderId { get; }

        public string? RedirectUrl { get; }
    }

    /// <summary>
    /// Order state as a nullable OrderStatus. Null means no status was returned.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class OrderData
    {
        public OrderData(string __typename, global::Dorbeza.BraveTo.OrderStatus? status = default)
        {
            this.__typename = __typename ?? throw new System.ArgumentNullException(nameof(__typename));
            Status = status;
        }

        public string __typename { get; }

        public global::Dorbeza.BraveTo.OrderStatus? Status { get; }
    }

    /// <summary>
    /// Carries the checkout total twice: TotalAmount as display text and TotalAmountRaw as a
    /// double. Nothing here keeps the two in step, and either may be null.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class CheckoutPreviewData
    {
        public CheckoutPreviewData(string __typename, string? totalAmount = default, double? totalAmountRaw = default, global::Dorbeza.BraveTo.State.TaxInfoData? tax = default)
        {
            this.__typename = __typename ?? throw new System.ArgumentNullException(nameof(__typename));
            TotalAmount = totalAmount;
            TotalAmountRaw = totalAmountRaw;
            Tax = tax;
        }

        public string __typename { get; }

        public string? TotalAmount { get; }

        public double? TotalAmountRaw { get; }

        public global::Dorbeza.BraveTo.State.TaxInfoData? Tax { get; }
    }

    /// <summary>
    /// Carries only a nullable CheckoutResultStatus. Null is a distinct fourth case beyond whatever
    /// the enum defines.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class CheckoutResultData
    {
        public CheckoutResultData(string __typename, global::Dorbeza.BraveTo.CheckoutResultStatus? status = default)
        {
            this.__typename = __typename ?? throw new System.ArgumentNullException(nameof(__typename));
            Status = status;
        }

        public string __typename { get; }

        public global::Dorbeza.BraveTo.CheckoutResultStatus? Status { get; }
    }

    /// <summary>
    /// Review search result with only an item list. Unlike ProductsSearchResultData it has no total
    /// count, so the full number of reviews is not available from this record.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class ProductReviewsSearchResultData
    {
        public ProductReviewsSearchResultData(string __typename, IReadOnlyList<global::Dorbeza.BraveTo.State.ProductReviewData>? items = default)
        {
            this.__typename = __typename ?? throw new System.ArgumentNullException(nameof(__typename));
            Items = items;
        }

        public string __typename { get; }

        public IReadOnlyList<global::Dorbeza.BraveTo.State.ProductReviewData>? Items { get; }
    }

    /// <summary>
    /// A device entry with an id and a nullable IsActive flag. Null means the response did not say,
    /// which is not the same as inactive.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class CustomerDeviceData
    {
        public CustomerDeviceData(string __typename, string? id = default, bool? isActive = default)
        {
            this.__typename = __typename ?? throw new System.ArgumentNullException(nameof(__typename));
            Id = id;
            IsActive = isActive;
        }

        public string __typename { get; }

        public string? Id { get; }

        public bool? IsActive { get; }
    }

    /// <summary>
    /// Customer profile. All name and contact fields are optional strings, and the roles object is
    /// nested and may itself be null.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class CustomerProfileData
    {
        public CustomerProfileData(string __typename, global::Dorbeza.BraveTo.State.CustomerCosmosPlatformRolesData? cosmosPlatformRoles = default, string? firstName = default, string? lastName = default, string? email = default, string? nickname = default)
        {
            this.__typename = __typename ?? throw new System.ArgumentNullException(nameof(__typename));
            CosmosPlatformRoles = cosmosPlatformRoles;
            FirstName = firstName;
            LastName = lastName;
            Email = email;
            Nickname = nickname;
        }

        public string __typename { get; }

        public global::Dorbeza.BraveTo.State.CustomerCosmosPlatformRolesData? CosmosPlatformRoles { get; }

        public string? FirstName { get; }

        public string? LastName { get; }

        public string? Email { get; }

        public string? Nickname { get; }
    }

    /// <summary>
    /// Store settings with a single optional CountryCode.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class CustomerStoreSettingsData
    {
        public CustomerStoreSettingsData(string __typename, global::Dorbeza.BraveTo.CountryCode? country = default)
        {
            this.__typename = __typename ?? throw new System.ArgumentNullException(nameof(__typename));
            Country = country;
        }

        public string __typename { get; }

        public global::Dorbeza.BraveTo.CountryCode? Country { get; }
    }

    /// <summary>
    /// Two independent three-state flags. Each one is true, false, or null when the response
    /// omitted it.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class CustomerPreferencesData
    {
        public CustomerPreferencesData(string __typename, bool? isMarketingOptedIn = default, bool? isSharingProfileWithPartners = default)
        {
            this.__typename = __typename ?? throw new System.ArgumentNullException(nameof(__typename));
            IsMarketingOptedIn = isMarketingOptedIn;
            IsSharingProfileWithPartners = isSharingProfileWithPartners;
        }

        public string __typename { get; }

        public bool? IsMarketingOptedIn { get; }

        public bool? IsSharingProfileWithPartners { get; }
    }

    /// <summary>
    /// Role flags reached through CustomerProfileData.CosmosPlatformRoles. IsReviewer is null when
    /// the response omitted it.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class CustomerCosmosPlatformRolesData
    {
        public CustomerCosmosPlatformRolesData(string __typename, bool? isReviewer = default)
        {
            this.__typename = __typename ?? throw new System.ArgumentNullException(nameof(__typename));
            IsReviewer = isReviewer;
        }

        public string __typename { get; }

        public bool? IsReviewer { get; }
    }

    /// <summary>
    /// A license the customer holds. It pairs the product id and type with its own id, type, status
    /// and dates. Both dates are unparsed strings and every field besides __typename may be null.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class CustomerLicenseData
    {
        public CustomerLicenseData(string __typename, string? productId = default, global::Dorbeza.BraveTo.ProductType? productType = default, string? id = default, string? createdDate = default, global::Dorbeza.BraveTo.CustomerLicenseType? type = default, string? expiryDate = default, global::Dorbeza.BraveTo.CustomerLicenseStatus? status = default, bool? isSubscription = default)
        {
            this.__typename = __typename ?? throw new System.ArgumentNullException(nameof(__typename));
            ProductId = productId;
            ProductType = productType;
            Id = id;
            CreatedDate = createdDate;
            Type = type;
            ExpiryDate = expiryDate;
            Status = status;
            IsSubscription = isSubscription;
        }

        public string __typename { get; }

        public string? ProductId { get; }

        public global::Dorbeza.BraveTo.ProductType? ProductType { get; }

        public string? Id { get; }

        public string? CreatedDate { get; }

        public global::Dorbeza.BraveTo.CustomerLicenseType? Type { get; }

        public string? ExpiryDate { get; }

        public global::Dorbeza.BraveTo.CustomerLicenseStatus? Status { get; }

        /// <summary>
        /// Stored separately from Type, so nothing here makes the two consistent. Read each field
        /// on its own terms.
        /// </summary>
        public bool? IsSubscription { get; }
    }

    /// <summary>
    /// Refund outcome with two independent nullable enums, the refund type and the result status.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class RefundResultData
    {
        public RefundResultData(string __typename, global::Dorbeza.BraveTo.RefundType? refundType = default, global::Dorbeza.BraveTo.RefundResultStatus? status = default)
        {
            this.__typename = __typename ?? throw new System.ArgumentNullException(nameof(__typename));
            RefundType = refundType;
            Status = status;
        }

        public string __typename { get; }

        public global::Dorbeza.BraveTo.RefundType? RefundType { get; }

        public global::Dorbeza.BraveTo.RefundResultStatus? Status { get; }
    }

    /// <summary>
    /// A payment method. Its expiry is plain text, and IsDefault is three-state, so null means
    /// unknown rather than not default.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class CustomerPaymentMethodData
    {
        public CustomerPaymentMethodData(string __typename, string? id = default, string? expires = default, bool? isDefault = default)
        {
            this.__typename = __typename ?? throw new System.ArgumentNullException(nameof(__typename));
            Id = id;
            Expires = expires;
            IsDefault = isDefault;
        }

        public string __typename { get; }

        public string? Id { get; }

        public string? Expires { get; }

        public bool? IsDefault { get; }
    }

    /// <summary>
    /// A customer balance given both as FormattedValue text and as a numeric Amount with an
    /// optional currency. Nothing here keeps the two consistent.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class CustomerBalanceResponseData
    {
        public CustomerBalanceResponseData(string __typename, string? formattedValue = default, global::Dorbeza.BraveTo.CurrencyCode? currency = default, double? amount = default)
        {
            this.__typename = __typename ?? throw new System.ArgumentNullException(nameof(__typename));
            FormattedValue = formattedValue;
            Currency = currency;
            Amount = amount;
        }

        public string __typename { get; }

        public string? FormattedValue { get; }

        public global::Dorbeza.BraveTo.CurrencyCode? Currency { get; }

        public double? Amount { get; }
    }

    /// <summary>
    /// Wallet price search result holding only a list of WalletPriceData, which may be null or
    /// empty.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class WalletPricesSearchResultData
    {
        public WalletPricesSearchResultData(string __typename, IReadOnlyList<global::Dorbeza.BraveTo.State.WalletPriceData>? items = default)
        {
            this.__typename = __typename ?? throw new System.ArgumentNullException(nameof(__typename));
            Items = items;
        }

        public string __typename { get; }

        public IReadOnlyList<global::Dorbeza.BraveTo.State.WalletPriceData>? Items { get; }
    }

    /// <summary>
    /// A wallet price tier with an optional tier id and a nested CountryPriceData price.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class WalletPriceData
    {
        public WalletPriceData(string __typename, string? tierId = default, global::Dorbeza.BraveTo.State.CountryPriceData? price = default)
        {
            this.__typename = __typename ?? throw new System.ArgumentNullException(nameof(__typename));
            TierId = tierId;
            Price = price;
        }

        public string __typename { get; }

        public string? TierId { get; }

        public global::Dorbeza.BraveTo.State.CountryPriceData? Price { get; }
    }

    /// <summary>
    /// Maps GraphQL objects to StrawberryShake EntityId values and back. Both methods switch on a
    /// type name, and since each switch has only a default branch, no type name reaches an
    /// EntityId.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class BraveToApiEntityIdFactory : global::StrawberryShake.IEntityIdSerializer
    {
        private static readonly System.Text.Json.JsonWriterOptions _options = new System.Text.Json.JsonWriterOptions { Indented = false };

        /// <summary>
        /// Reads __typename from the JSON object and dispatches on it. With no case present, every
        /// input ends in NotSupportedException rather than an id.
        /// </summary>
        public StrawberryShake.EntityId Parse(System.Text.Json.JsonElement obj)
        {
            // GetProperty throws KeyNotFoundException when __typename is missing, and GetString
            // throws InvalidOperationException when the value is neither a string nor null. The !
            // only silences nullable analysis and adds no runtime check.
            string typeName = obj.GetProperty("__typename").GetString()!;

            // Every name, known or unknown, falls to default and throws. Adding a case here is
            // what would let a type be parsed into an entity id.
            switch (typeName)
            {
                default:
                    throw new System.NotSupportedException();
            }

        }

        /// <summary>
        /// The reverse of Parse. It dispatches on EntityId.Name and likewise throws
        /// NotSupportedException for every name.
        /// </summary>
        public string Format(StrawberryShake.EntityId entityId)
        {
            switch (entityId.Name)
            {
                default:
                    throw new System.NotSupportedException();
            }

        }
    }

    /// <summary>
    /// StrawberryShake store accessor for this client. It adds no members and relies entirely on
    /// the StoreAccessor base.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class BraveToApiStoreAccessor : StrawberryShake.StoreAccessor
    {
        /// <summary>
        /// Passes all five dependencies to the base unchanged, in the same order. Which serializer
        /// and factories are used depends entirely on what the caller supplies.
        /// </summary>
        public BraveToApiStoreAccessor(StrawberryShake.IOperationStore operationStore, StrawberryShake.IEntityStore entityStore, StrawberryShake.IEntityIdSerializer entityIdSerializer, System.Collections.Generic.IEnumerable<StrawberryShake.IOperationRequestFactory> requestFactories, System.Collections.Generic.IEnumerable<StrawberryShake.IOperationResultDataFactory> resultDataFactories) : base(operationStore, entityStore, entityIdSerializer, requestFactories, resultDataFactories)
        {
        }
    }
}
