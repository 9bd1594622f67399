/*
 * Defines immutable result objects for a StrawberryShake GraphQL client that compare by value: a
 * root result wraps one configuration, the configuration holds a list of sections, sections hold
 * lists of cards, and cards and prices hold nested objects reached through interfaces. Every type
 * receives all its data in the constructor and exposes it through get-only properties, so an
 * instance changes only if an object or list passed in is changed. Equality walks this tree from
 * the top: each Equals(object) rejects null and different runtime types and then calls the typed
 * Equals, which compares each property and recurses into nested objects and lists through their
 * own Equals. GetHashCode mirrors that walk, starting from 5 and XOR-ing in 397 times the hash of
 * each present property, so values that Equals accepts hash alike as long as the nested types and
 * the list comparison keep the same contract.
 */
using StrawberryShake;
using StrawberryShake.Internal;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Dorbeza.BraveTo
{
    /// <summary>
    /// Pairs a required base price with an optional discount price; equality and hashing treat a
    /// null discount as absent, while the base price is always dereferenced.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_LicensePrices_1 : global::System.IEquatable<HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_LicensePrices_1>, IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_LicensePrices_1
    {
        /// <summary>
        /// basePrice must be non-null because Equals and GetHashCode call methods on it without a
        /// guard; discountPrice may be null, and both are stored as given.
        /// </summary>
        public HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_LicensePrices_1(IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice basePrice, IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice discountPrice)
        {
            BasePrice = basePrice;
            DiscountPrice = discountPrice;
        }

        public IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice BasePrice { get; }

        public IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice DiscountPrice { get; }

        /// <summary>
        /// Checks run from cheapest to deepest: null gives false, the same reference gives true,
        /// and a different runtime type gives false, so a derived instance never equals a base one
        /// and the result stays symmetric; only then are the nested prices compared.
        /// </summary>
        public virtual bool Equals(HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_LicensePrices_1 other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            if (other.GetType() != GetType())
            {
                return false;
            }

            // Discount rule: both null counts as equal; a null here against a non-null there fails
            // the first clause and the null guard of the second, so the result is false; otherwise
            // the decision is delegated to DiscountPrice.Equals.
            return BasePrice.Equals(other.BasePrice) && (DiscountPrice == null && other.DiscountPrice == null || DiscountPrice != null && DiscountPrice.Equals(other.DiscountPrice));
        }

        /// <summary>
        /// Repeats the null, reference and type checks so the cast below can never throw, then
        /// hands off to the typed overload.
        /// </summary>
        public override bool Equals(object? obj)
        {
            if (obj is null)
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_LicensePrices_1)obj);
        }

        /// <summary>
        /// Serves as the default hash function.
        /// </summary>
        /// <returns>
        /// A hash code for the current object.
        /// </returns>
        public override int GetHashCode()
        {
            // Starts at 5 and XORs in 397 times each present part's hash; in an unchecked context
            // the product wraps rather than throwing. Example: BasePrice hash 1 with no discount
            // gives 5 ^ 397 = 392, and a discount whose hash is also 1 brings it back to 392 ^ 397
            // = 5, because equal terms cancel under XOR.
            int s = 5;
            s = s ^ (397 * BasePrice.GetHashCode());
            // Skipping a null discount keeps two objects that Equals accepts because both lack a
            // discount on the same hash.
            if (DiscountPrice != null)
            {
                s = s ^ (397 * DiscountPrice.GetHashCode());
            }

            return s;
        }
    }

    /// <summary>
    /// Holds one price with its currency, display text and optional trial length; all four fields
    /// take part in equality and hashing.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice_LicensePrice : global::System.IEquatable<HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice_LicensePrice>, IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice_LicensePrice
    {
        /// <summary>
        /// No argument is checked; formattedPrice and trialDays may be null because Equals and
        /// GetHashCode guard those two, while Currency has Equals and GetHashCode called on it
        /// directly.
        /// </summary>
        public HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice_LicensePrice(double amount, CurrencyCode currency, string formattedPrice, double? trialDays)
        {
            Amount = amount;
            Currency = currency;
            FormattedPrice = formattedPrice;
            TrialDays = trialDays;
        }

        public double Amount { get; }

        public CurrencyCode Currency { get; }

        public string FormattedPrice { get; }

        public double? TrialDays { get; }

        public virtual bool Equals(HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice_LicensePrice other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            if (other.GetType() != GetType())
            {
                return false;
            }

            // Amount uses double.Equals, which unlike == treats NaN as equal to NaN;
            // FormattedPrice matches when both are null or the strings are equal ordinally and
            // case-sensitively; TrialDays uses Nullable.Equals, so 7 vs 7 and null vs null match
            // while 7 vs null does not.
            return Amount.Equals(other.Amount) && Currency.Equals(other.Currency) && (FormattedPrice == null && other.FormattedPrice == null || FormattedPrice != null && FormattedPrice.Equals(other.FormattedPrice)) && TrialDays.Equals(other.TrialDays);
        }

        public override bool Equals(object? obj)
        {
            if (obj is null)
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice_LicensePrice)obj);
        }

        /// <summary>
        /// Serves as the default hash function.
        /// </summary>
        /// <returns>
        /// A hash code for the current object.
        /// </returns>
        public override int GetHashCode()
        {
            // Amount and Currency are always mixed in; FormattedPrice and TrialDays only when
            // present, matching the null cases that Equals treats as equal.
            int s = 5;
            s = s ^ (397 * Amount.GetHashCode());
            s = s ^ (397 * Currency.GetHashCode());
            if (FormattedPrice != null)
            {
                s = s ^ (397 * FormattedPrice.GetHashCode());
            }
            if (TrialDays.HasValue)
            {
                s = s ^ (397 * TrialDays.GetHashCode());
            }

            return s;
        }
    }

    /// <summary>
    /// Same shape as the base-price type without the currency; an instance never equals a
    /// base-price instance, even with matching amount and text, because the runtime types differ.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice_LicensePrice : global::System.IEquatable<HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice_LicensePrice>, IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice_LicensePrice
    {
        /// <summary>
        /// Stores the three values unchecked; only formattedPrice and trialDays are handled as
        /// optional by Equals and GetHashCode.
        /// </summary>
        public HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice_LicensePrice(double amount, string formattedPrice, double? trialDays)
        {
            Amount = amount;
            FormattedPrice = formattedPrice;
            TrialDays = trialDays;
        }

        public double Amount { get; }

        public string FormattedPrice { get; }

        public double? TrialDays { get; }

        public virtual bool Equals(HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice_LicensePrice other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            if (other.GetType() != GetType())
            {
                return false;
            }

            // Field rules match the base-price comparison, and the && chain short-circuits, so
            // TrialDays is only looked at once Amount and FormattedPrice agree.
            return Amount.Equals(other.Amount) && (FormattedPrice == null && other.FormattedPrice == null || FormattedPrice != null && FormattedPrice.Equals(other.FormattedPrice)) && TrialDays.Equals(other.TrialDays);
        }

        public override bool Equals(object? obj)
        {
            if (obj is null)
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice_LicensePrice)obj);
        }

        /// <summary>
        /// Serves as the default hash function.
        /// </summary>
        /// <returns>
        /// A hash code for the current object.
        /// </returns>
        public override int GetHashCode()
        {
            // Example with an Amount hash of 1, no text and no trial: 5 ^ 397 = 392; each present
            // optional field adds one more 397-scaled term.
            int s = 5;
            s = s ^ (397 * Amount.GetHashCode());
            if (FormattedPrice != null)
            {
                s = s ^ (397 * FormattedPrice.GetHashCode());
            }
            if (TrialDays.HasValue)
            {
                s = s ^ (397 * TrialDays.GetHashCode());
            }

            return s;
        }
    }

    /// <summary>
    /// Root of the apps-page result tree: comparing or hashing two results walks everything beneath
    /// the configuration, so the cost grows with the number of sections and cards, and nothing is
    /// cached between calls.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class AppsPageResult : global::System.IEquatable<AppsPageResult>, IAppsPageResult
    {
        /// <summary>
        /// product_Pages_Configuration must be non-null, as Equals and GetHashCode call methods on
        /// it without a guard.
        /// </summary>
        public AppsPageResult(IAppsPage_Product_pages_configuration product_Pages_Configuration)
        {
            Product_pages_configuration = product_Pages_Configuration;
        }

        public IAppsPage_Product_pages_configuration Product_pages_configuration { get; }

        public virtual bool Equals(AppsPageResult other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // The class is not sealed, so this exact runtime-type comparison is what stops a
            // subclass instance from comparing equal to a plain result.
            if (other.GetType() != GetType())
            {
                return false;
            }

            // Equality of the whole result reduces to equality of the configuration, which
            // recurses into its section list.
            return Product_pages_configuration.Equals(other.Product_pages_configuration);
        }

        public override bool Equals(object? obj)
        {
            if (obj is null)
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((AppsPageResult)obj);
        }

        /// <summary>
        /// Serves as the default hash function.
        /// </summary>
        /// <returns>
        /// A hash code for the current object.
        /// </returns>
        public override int GetHashCode()
        {
            // With a single property the hash is 5 XOR 397 times the configuration's hash,
            // recomputed on each call.
            int s = 5;
            s = s ^ (397 * Product_pages_configuration.GetHashCode());
            return s;
        }
    }

    /// <summary>
    /// Holds the section list; equality is decided entirely by ComparisonHelper.SequenceEqual on
    /// the two lists, and the hash folds in every element.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class AppsPage_Product_pages_configuration_ProductPagesConfiguration : global::System.IEquatable<AppsPage_Product_pages_configuration_ProductPagesConfiguration>, IAppsPage_Product_pages_configuration_ProductPagesConfiguration
    {
        /// <summary>
        /// The list reference is kept as given, so if the caller holds and mutates the underlying
        /// list, equality and hash change with it; it must be non-null because GetHashCode
        /// enumerates it.
        /// </summary>
        public AppsPage_Product_pages_configuration_ProductPagesConfiguration(IReadOnlyList<IAppsPage_Product_pages_configuration_AppsPageSections> appsPageSections)
        {
            AppsPageSections = appsPageSections;
        }

        public IReadOnlyList<IAppsPage_Product_pages_configuration_AppsPageSections> AppsPageSections { get; }

        public virtual bool Equals(AppsPage_Product_pages_configuration_ProductPagesConfiguration other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            if (other.GetType() != GetType())
            {
                return false;
            }

            // No other field exists, so the list comparison alone decides equality once the type
            // checks pass.
            return ComparisonHelper.SequenceEqual(AppsPageSections, other.AppsPageSections);
        }

        public override bool Equals(object? obj)
        {
            if (obj is null)
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((AppsPage_Product_pages_configuration_ProductPagesConfiguration)obj);
        }

        /// <summary>
        /// Serves as the default hash function.
        /// </summary>
        /// <returns>
        /// A hash code for the current object.
        /// </returns>
        public override int GetHashCode()
        {
            // XOR makes this order-independent: sections [A, B] and [B, A] hash the same, and an
            // empty list leaves the seed 5; two sections with equal hashes cancel, so [A, A] also
            // gives 5, and Equals, not the hash, separates these cases.
            int s = 5;
            foreach(var item in AppsPageSections)
            {
                s = s ^ (397 * item.GetHashCode());
            }

            return s;
        }
    }

    /// <summary>
    /// Section variant that carries search settings (ordering, partner, price filter, optional
    /// product type) next to its title, card style, card list and optional shuffle flag; all eight
    /// fields take part in equality and hashing.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class AppsPage_Product_pages_configuration_AppsPageSections_ProductPageSectionDynamic : global::System.IEquatable<AppsPage_Product_pages_configuration_AppsPageSections_ProductPageSectionDynamic>, IAppsPage_Product_pages_configuration_AppsPageSections_ProductPageSectionDynamic
    {
        /// <summary>
        /// title and productCards must be non-null because Equals and GetHashCode use them
        /// unguarded; isShuffled, partnerId and productType may be null; the style, ordering and
        /// price-filter values have Equals and GetHashCode called on them directly.
        /// </summary>
        public AppsPage_Product_pages_configuration_AppsPageSections_ProductPageSectionDynamic(string title, ProductPageDynamicSectionCardStyle dynamicCardStyle, IReadOnlyList<IHomePage_Product_pages_configuration_HomePageSections_ProductCards> productCards, bool? isShuffled, ProductSearchOrdering ordering, string partnerId, ProductSearchPriceFilter priceFilter, ProductType? productType)
        {
            Title = title;
            DynamicCardStyle = dynamicCardStyle;
            ProductCards = productCards;
            IsShuffled = isShuffled;
            Ordering = ordering;
            PartnerId = partnerId;
            PriceFilter = priceFilter;
            ProductType = productType;
        }

        public string Title { get; }

        public ProductPageDynamicSectionCardStyle DynamicCardStyle { get; }

        public IReadOnlyList<IHomePage_Product_pages_configuration_HomePageSections_ProductCards> ProductCards { get; }

        public bool? IsShuffled { get; }

        public ProductSearchOrdering Ordering { get; }

        public string PartnerId { get; }

        public ProductSearchPriceFilter PriceFilter { get; }

        public ProductType? ProductType { get; }

        public virtual bool Equals(AppsPage_Product_pages_configuration_AppsPageSections_ProductPageSectionDynamic other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            if (other.GetType() != GetType())
            {
                return false;
            }

            // Title compares ordinally and case-sensitively, IsShuffled uses Nullable.Equals so
            // null matches null, and PartnerId matches when both are null or the strings are
            // equal. The ProductType clause yields true when both lack a value and otherwise uses
            // Nullable.Equals, so null vs null is true and a value vs null is false.
            // Short-circuiting means the card lists are compared only after title and style agree.
            return Title.Equals(other.Title) && DynamicCardStyle.Equals(other.DynamicCardStyle) && ComparisonHelper.SequenceEqual(ProductCards, other.ProductCards) && IsShuffled.Equals(other.IsShuffled) && Ordering.Equals(other.Ordering) && (PartnerId == null && other.PartnerId == null || PartnerId != null && PartnerId.Equals(other.PartnerId)) && PriceFilter.Equals(other.PriceFilter) && (ProductType.HasValue || other.ProductType.HasValue ? ProductType.Equals(other.ProductType): true);
        }

        public override bool Equals(object? obj)
        {
            if (obj is null)
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((AppsPage_Product_pages_configuration_AppsPageSections_ProductPageSectionDynamic)obj);
        }

        /// <summary>
        /// Serves as the default hash function.
        /// </summary>
        /// <returns>
        /// A hash code for the current object.
        /// </returns>
        public override int GetHashCode()
        {
            // Fields are mixed in the same order Equals checks them, with title and card style
            // always included.
            int s = 5;
            s = s ^ (397 * Title.GetHashCode());
            s = s ^ (397 * DynamicCardStyle.GetHashCode());
            // Each card adds its own XOR term, so card order does not change the result, and an
            // empty list adds nothing.
            foreach(var item in ProductCards)
            {
                s = s ^ (397 * item.GetHashCode());
            }

            // An absent shuffle flag is skipped, so two sections that both lack it hash alike, as
            // Equals requires.
            if (IsShuffled.HasValue)
            {
                s = s ^ (397 * IsShuffled.GetHashCode());
            }
            s = s ^ (397 * Ordering.GetHashCode());
            if (PartnerId != null)
            {
                s = s ^ (397 * PartnerId.GetHashCode());
            }
            s = s ^ (397 * PriceFilter.GetHashCode());
            // Skipping an absent ProductType keeps null-vs-null pairs, which Equals accepts, on
            // the same hash.
            if (ProductType.HasValue)
            {
                s = s ^ (397 * ProductType.GetHashCode());
            }

            return s;
        }
    }

    /// <summary>
    /// Section variant with a title, a fixed card style, a card list and an optional shuffle flag,
    /// without the search settings of the dynamic variant; its cards use the _1 card interface
    /// rather than the one the dynamic section uses.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class AppsPage_Product_pages_configuration_AppsPageSections_ProductPageSectionRegular : global::System.IEquatable<AppsPage_Product_pages_configuration_AppsPageSections_ProductPageSectionRegular>, IAppsPage_Product_pages_configuration_AppsPageSections_ProductPageSectionRegular
    {
        /// <summary>
        /// title and productCards must be non-null because Equals and GetHashCode use them without
        /// a guard; isShuffled may be null.
        /// </summary>
        public AppsPage_Product_pages_configuration_AppsPageSections_ProductPageSectionRegular(string title, ProductCardStyle cardStyle, IReadOnlyList<IHomePage_Product_pages_configuration_HomePageSections_ProductCards_1> productCards, bool? isShuffled)
        {
            Title = title;
            CardStyle = cardStyle;
            ProductCards = productCards;
            IsShuffled = isShuffled;
        }

        public string Title { get; }

        public ProductCardStyle CardStyle { get; }

        public IReadOnlyList<IHomePage_Product_pages_configuration_HomePageSections_ProductCards_1> ProductCards { get; }

        public bool? IsShuffled { get; }

        public virtual bool Equals(AppsPage_Product_pages_configuration_AppsPageSections_ProductPageSectionRegular other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            if (other.GetType() != GetType())
            {
                return false;
            }

            // Compared in declaration order with short-circuiting; IsShuffled null on both sides
            // counts as equal, while true vs null does not.
            return Title.Equals(other.Title) && CardStyle.Equals(other.CardStyle) && ComparisonHelper.SequenceEqual(ProductCards, other.ProductCards) && IsShuffled.Equals(other.IsShuffled);
        }

        public override bool Equals(object? obj)
        {
            if (obj is null)
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((AppsPage_Product_pages_configuration_AppsPageSections_ProductPageSectionRegular)obj);
        }

        /// <summary>
        /// Serves as the default hash function.
        /// </summary>
        /// <returns>
        /// A hash code for the current object.
        /// </returns>
        public override int GetHashCode()
        {
            // Example: for an empty card list and no shuffle flag the result is 5 ^ (397 * title
            // hash) ^ (397 * style hash); each card then adds one more XOR term.
            int s = 5;
            s = s ^ (397 * Title.GetHashCode());
            s = s ^ (397 * CardStyle.GetHashCode());
            foreach(var item in ProductCards)
            {
                s = s ^ (397 * item.GetHashCode());
            }

            if (IsShuffled.HasValue)
            {
                s = s ^ (397 * IsShuffled.GetHashCode());
            }

            return s;
        }
    }

    /// <summary>
    /// Card with cover image, icon image, title and a nested product; all four fields are required,
    /// since Equals and GetHashCode call methods on each without null checks.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class AppsPage_Product_pages_configuration_AppsPageSections_ProductCards_ProductCardCompact : global::System.IEquatable<AppsPage_Product_pages_configuration_AppsPageSections_ProductCards_ProductCardCompact>, IAppsPage_Product_pages_configuration_AppsPageSections_ProductCards_ProductCardCompact
    {
        /// <summary>
        /// Stores the four arguments as given; nothing is checked, so a null shows up only when the
        /// card is compared or hashed.
        /// </summary>
        public AppsPage_Product_pages_configuration_AppsPageSections_ProductCards_ProductCardCompact(string coverImageUrl, string iconImageUrl, string title, IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product product)
        {
            CoverImageUrl = coverImageUrl;
            IconImageUrl = iconImageUrl;
            Title = title;
            Product = product;
        }

        public string CoverImageUrl { get; }

        public string IconImageUrl { get; }

        public string Title { get; }

        public IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product Product { get; }

        public virtual bool Equals(AppsPage_Product_pages_configuration_AppsPageSections_ProductCards_ProductCardCompact other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            if (other.GetType() != GetType())
            {
                return false;
            }

            // The strings compare ordinally and case-sensitively first, then the nested product's
            // own Equals decides, recursing into its fields.
            return CoverImageUrl.Equals(other.CoverImageUrl) && IconImageUrl.Equals(other.IconImageUrl) && Title.Equals(other.Title) && Product.Equals(other.Product);
        }

        public override bool Equals(object? obj)
        {
            if (obj is null)
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((AppsPage_Product_pages_configuration_AppsPageSections_ProductCards_ProductCardCompact)obj);
        }

        /// <summary>
        /// Serves as the default hash function.
        /// </summary>
        /// <returns>
        /// A hash code for the current object.
        /// </returns>
        public override int GetHashCode()
        {
            // If CoverImageUrl and IconImageUrl hold the same string, their two terms cancel,
            // leaving 5 ^ (397 * title hash) ^ (397 * product hash); cards that differ only in
            // that shared image string then hash alike, and Equals still separates them.
            int s = 5;
            s = s ^ (397 * CoverImageUrl.GetHashCode());
            s = s ^ (397 * IconImageUrl.GetHashCode());
            s = s ^ (397 * Title.GetHashCode());
            s = s ^ (397 * Product.GetHashCode());
            return s;
        }
    }

    /// <summary>
    /// Card with the four compact-card fields plus a nested element-pack properties object, which
    /// joins equality and hashing as a fifth required field.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class AppsPage_Product_pages_configuration_AppsPageSections_ProductCards_ProductCardElementPack : global::System.IEquatable<AppsPage_Product_pages_configuration_AppsPageSections_ProductCards_ProductCardElementPack>, IAppsPage_Product_pages_configuration_AppsPageSections_ProductCards_ProductCardElementPack
    {
        /// <summary>
        /// All five references must be non-null for Equals and GetHashCode to run; the constructor
        /// stores them without checks.
        /// </summary>
        public AppsPage_Product_pages_configuration_AppsPageSections_ProductCards_ProductCardElementPack(string coverImageUrl, string iconImageUrl, string title, IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product product, IHomePage_Product_pages_configuration_HomePageSections_ProductCards_ElementPackProps elementPackProps)
        {
            CoverImageUrl = coverImageUrl;
            IconImageUrl = iconImageUrl;
            Title = title;
            Product = product;
            ElementPackProps = elementPackProps;
        }

        public string CoverImageUrl { get; }

        public string IconImageUrl { get; }

        public string Title { get; }

        public IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product Product { get; }

        public IHomePage_Product_pages_configuration_HomePageSections_ProductCards_ElementPackProps ElementPackProps { get; }

        public virtual bool Equals(AppsPage_Product_pages_configuration_AppsPageSections_ProductCards_ProductCardElementPack other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            if (other.GetType() != GetType())
            {
                return false;
            }

            // ElementPackProps is compared last, so it is reached only when the images, title and
            // product already match.
            return CoverImageUrl.Equals(other.CoverImageUrl) && IconImageUrl.Equals(other.IconImageUrl) && Title.Equals(other.Title) && Product.Equals(other.Product) && ElementPackProps.Equals(other.ElementPackProps);
        }

        public override bool Equals(object? obj)
        {
            if (obj is null)
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((AppsPage_Product_pages_configuration_AppsPageSections_ProductCards_ProductCardElementPack)obj);
        }

        /// <summary>
        /// Serves as the default hash function.
        /// </summary>
        /// <returns>
        /// A hash code for the current object.
        /// </returns>
        public override int GetHashCode()
        {
            // Five unconditional XOR terms on the seed 5, one per field, in constructor order.
            int s = 5;
            s = s ^ (397 * CoverImageUrl.GetHashCode());
            s = s ^ (397 * IconImageUrl.GetHashCode());
            s = s ^ (397 * Title.GetHashCode());
            s = s ^ (397 * Product.GetHashCode());
            s = s ^ (397 * ElementPackProps.GetHashCode());
            return s;
        }
    }

    /// <summary>
    /// Same layout as the element-pack card, but the fifth field is a hero properties object; it
    /// never equals an element-pack card with matching shared fields, because the runtime types
    /// differ.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class AppsPage_Product_pages_configuration_AppsPageSections_ProductCards_ProductCardHero : global::System.IEquatable<AppsPage_Product_pages_configuration_AppsPageSections_ProductCards_ProductCardHero>, IAppsPage_Product_pages_configuration_AppsPageSections_ProductCards_ProductCardHero
    {
        /// <summary>
        /// All five references are stored unchecked and must be non-null, because Equals and
        /// GetHashCode dereference each one.
        /// </summary>
        public AppsPage_Product_pages_configuration_AppsPageSections_ProductCards_ProductCardHero(string coverImageUrl, string iconImageUrl, string title, IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product product, IHomePage_Product_pages_configuration_HomePageSections_ProductCards_HeroProps heroProps)
        {
            CoverImageUrl = coverImageUrl;
            IconImageUrl = iconImageUrl;
            Title = title;
            Product = product;
            HeroProps = heroProps;
        }

        public string CoverImageUrl { get; }

        public string IconImageUrl { get; }

        public string Title { get; }

        public IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product Product { get; }

        public IHomePage_Product_pages_configuration_HomePageSections_ProductCards_HeroProps HeroProps { get; }

        public virtual bool Equals(AppsPage_Product_pages_configuration_AppsPageSections_ProductCards_ProductCardHero other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // A hero card and, for example, a large card with identical images, title and product
            // still compare unequal here.
            if (other.GetType() != GetType())
            {
                return false;
            }

            // The nested product and hero properties decide equality through their own Equals once
            // the three strings match.
            return CoverImageUrl.Equals(other.CoverImageUrl) && IconImageUrl.Equals(other.IconImageUrl) && Title.Equals(other.Title) && Product.Equals(other.Product) && HeroProps.Equals(other.HeroProps);
        }

        public override bool Equals(object? obj)
        {
            if (obj is null)
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((AppsPage_Product_pages_configuration_AppsPageSections_ProductCards_ProductCardHero)obj);
        }

        /// <summary>
        /// Serves as the default hash function.
        /// </summary>
        /// <returns>
        /// A hash code for the current object.
        /// </returns>
        public override int GetHashCode()
        {
            int s = 5;
            s = s ^ (397 * CoverImageUrl.GetHashCode());
            s = s ^ (397 * IconImageUrl.GetHashCode());
            s = s ^ (397 * Title.GetHashCode());
            s = s ^ (397 * Product.GetHashCode());
            // HeroProps adds the fifth term; with no null guards in this method, every field must
            // be set before the card is hashed.
            s = s ^ (397 * HeroProps.GetHashCode());
            return s;
        }
    }

    /// <summary>
    /// Card with the same four required fields as the compact card; only its runtime type sets it
    /// apart, since equality requires matching types.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class AppsPage_Product_pages_configuration_AppsPageSections_ProductCards_ProductCardLarge : global::System.IEquatable<AppsPage_Product_pages_configuration_AppsPageSections_ProductCards_ProductCardLarge>, IAppsPage_Product_pages_configuration_AppsPageSections_ProductCards_ProductCardLarge
    {
        /// <summary>
        /// Stores the four references as given; a null argument is accepted here but breaks Equals
        /// and GetHashCode later.
        /// </summary>
        public AppsPage_Product_pages_configuration_AppsPageSections_ProductCards_ProductCardLarge(string coverImageUrl, string iconImageUrl, string title, IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product product)
        {
            CoverImageUrl = coverImageUrl;
            IconImageUrl = iconImageUrl;
            Title = title;
            Product = product;
        }

        public string CoverImageUrl { get; }

        public string IconImageUrl { get; }

        public string Title { get; }

        public IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product Product { get; }

        public virtual bool Equals(AppsPage_Product_pages_configuration_AppsPageSections_ProductCards_ProductCardLarge other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            if (other.GetType() != GetType())
            {
                return false;
            }

            // All four fields must match, strings ordinally and case-sensitively, and the product
            // through its own Equals.
            return CoverImageUrl.Equals(other.CoverImageUrl) && IconImageUrl.Equals(other.IconImageUrl) && Title.Equals(other.Title) && Product.Equals(other.Product);
        }

        public override bool Equals(object? obj)
        {
            if (obj is null)
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((AppsPage_Product_pages_configuration_AppsPageSections_ProductCards_ProductCardLarge)obj);
        }

        /// <summary>
        /// Serves as the default hash function.
        /// </summary>
        /// <returns>
        /// A hash code for the current object.
        /// </returns>
        public override int GetHashCode()
        {
            // Produces the same value as a compact card with the same field hashes, since the
            // formula is identical; the type check in Equals keeps them apart.
            int s = 5;
            s = s ^ (397 * CoverImageUrl.GetHashCode());
            s = s ^ (397 * IconImageUrl.GetHashCode());
            s = s ^ (397 * Title.GetHashCode());
            s = s ^ (397 * Product.GetHashCode());
            return s;
        }
    }

    /// <summary>
    /// Another card type with the four required fields; like the other card types it compares equal
    /// only to instances of its own runtime type.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class AppsPage_Product_pages_configuration_AppsPageSections_ProductCards_ProductCardRegular : global::System.IEquatable<AppsPage_Product_pages_configuration_AppsPageSections_ProductCards_ProductCardRegular>, IAppsPage_Product_pages_configuration_AppsPageSections_ProductCards_ProductCardRegular
    {
        /// <summary>
        /// None of the four arguments is checked; all must be non-null for comparison and hashing.
        /// </summary>
        public AppsPage_Product_pages_configuration_AppsPageSections_ProductCards_ProductCardRegular(string coverImageUrl, string iconImageUrl, string title, IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product product)
        {
            CoverImageUrl = coverImageUrl;
            IconImageUrl = iconImageUrl;
            Title = title;
            Product = product;
        }

        public string CoverImageUrl { get; }

        public string IconImageUrl { get; }

        public string Title { get; }

        public IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product Product { get; }

        public virtual bool Equals(AppsPage_Product_pages_configuration_AppsPageSections_ProductCards_ProductCardRegular other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            if (other.GetType() != GetType())
            {
                return false;
            }

            // The && chain stops at the first differing field, so the nested product is compared
            // only when all three strings agree.
            return CoverImageUrl.Equals(other.CoverImageUrl) && IconImageUrl.Equals(other.IconImageUrl) && Title.Equals(other.Title) && Product.Equals(other.Product);
        }

        public override bool Equals(object? obj)
        {
            if (obj is null)
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((AppsPage_Product_pages_configuration_AppsPageSections_ProductCards_ProductCardRegular)obj);
        }

        /// <summary>
        /// Serves as the default hash function.
        /// </summary>
        /// <returns>
        /// A hash code for the current object.
        /// </returns>
        public override int GetHashCode()
        {
            // Four unconditional terms on the seed 5; no field is optional in this type.
            int s = 5;
            s = s ^ (397 * CoverImageUrl.GetHashCode());
            s = s ^ (397 * IconImageUrl.GetHashCode());
            s = s ^ (397 * Title.GetHashCode());
            s = s ^ (397 * Product.GetHashCode());
            return s;
        }
    }

    /// <summary>
    /// Field-for-field match of the compact card type with its own interface; because Equals checks
    /// GetType, a Compact_1 card never equals a compact card built from the same values, though
    /// both yield the same hash when the field hashes match.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class AppsPage_Product_pages_configuration_AppsPageSections_ProductCards_ProductCardCompact_1 : global::System.IEquatable<AppsPage_Product_pages_configuration_AppsPageSections_ProductCards_ProductCardCompact_1>, IAppsPage_Product_pages_configuration_AppsPageSections_ProductCards_ProductCardCompact_1
    {
        /// <summary>
        /// Stores the four references as given; like the other card types, all must be non-null.
        /// </summary>
        public AppsPage_Product_pages_configuration_AppsPageSections_ProductCards_ProductCardCompact_1(string coverImageUrl, string iconImageUrl, string title, IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product product)
        {
            CoverImageUrl = coverImageUrl;
            IconImageUrl = iconImageUrl;
            Title = title;
            Product = product;
        }

        public string CoverImageUrl { get; }

        public string IconImageUrl { get; }

        public string Title { get; }

        public IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product Product { get; }

        public virtual bool Equals(AppsPage_Product_pages_configuration_AppsPageSections_ProductCards_ProductCardCompact_1 other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            if (other.GetType() != GetType())
            {
                return false;
            }

            return CoverImageUrl.Equals(other.CoverImageUrl) && IconImageUrl.Equals(other.IconImageUrl) && Title.Equals(other.Title) && Product.Equals(other.Product);
        }

        public override bool Equals(object? obj)
        {
            if (obj is null)
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            // This type check is what keeps Compact_1 and compact cards apart, since their fields
            // and comparison rules are otherwise identical.
            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((AppsPage_Product_pages_configuration_AppsPageSections_ProductCards_ProductCardCompact_1)obj);
        }

        /// <summary>
        /// Serves as the default hash function.
        /// </summary>
        /// <returns>
        /// A hash code for the current object.
        /// </returns>
        public override int GetHashCode()
        {
            // Same formula as the compact card: 5 XOR 397 times each of the four field hashes.
            int s = 5;
            s = s ^ (397 * CoverImageUrl.GetHashCode());
            s = s ^ (397 * IconImageUrl.GetHashCode());
            s = s ^ (397 * Title.GetHashCode());
            s = s ^ (397 * Product.GetHashCode());
            return s;
        }
    }
}
