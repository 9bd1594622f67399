/*
 * Defines get-only result models for a home page product-cards query: a project card and a
 * tutorial card with the same five fields, hero properties, a subscription license, application
 * and plugin asset info, and license prices. Every class takes all of its values through its
 * constructor and exposes them as get-only properties. Equality checks for null, then the same
 * reference, then the exact runtime type, then compares each field, treating two nulls as equal
 * for optional fields. GetHashCode folds the same fields into an int, so objects that Equals calls
 * equal also hash equal. Nested values such as Partner, Licenses and Price are compared through
 * their own Equals, so equality goes only as deep as those types implement it.
 */
#nullable enable
using System;
using System.Linq;
using System.Text.Json;
using System.Collections.Generic;
using StrawberryShake;
using StrawberryShake.Serialization;
using StrawberryShake.Transport.Http;

namespace Dorbeza.BraveTo
{
    /// <summary>
    /// A project product card.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_ProductProject : global::System.IEquatable<HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_ProductProject>, IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_ProductProject, IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product
    {
        /// <summary>
        /// Assigns each argument to its property as given, with no null checks and no copying.
        /// Licenses keeps the same list reference that was passed in. A null id or partner is
        /// accepted here, but Equals and GetHashCode then throw NullReferenceException because they
        /// call methods on those properties directly.
        /// </summary>
        public HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_ProductProject(
            string id,
            ProductType productType,
            IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner partner,
            string? subtitle,
            IReadOnlyList<IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses> licenses)
        {
            Id = id;
            ProductType = productType;
            Partner = partner;
            Subtitle = subtitle;
            Licenses = licenses;
        }

        /// <summary>
        /// The unique identifier of the product.
        /// </summary>
        public string Id { get; }

        /// <summary>
        /// The product type of the product.
        /// </summary>
        public ProductType ProductType { get; }

        /// <summary>
        /// The partner of the product.
        /// </summary>
        public IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner Partner { get; }

        /// <summary>
        /// The subtitle of the product.
        /// </summary>
        public string? Subtitle { get; }

        /// <summary>
        /// The licenses available for this product.
        /// </summary>
        public IReadOnlyList<IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses> Licenses { get; }

        /// <summary>
        /// Compares Id, ProductType, Partner, Subtitle and Licenses in that order, and the
        /// &amp;&amp; chain stops at the first field that differs.
        /// </summary>
        public virtual global::System.Boolean Equals(HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_ProductProject? other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // Requires an exact runtime type match, so an instance of a derived class with the
            // same field values returns false. This keeps the comparison symmetric if a subclass
            // overrides Equals.
            if(other.GetType() != GetType())
            {
                return false;
            }

            // Subtitle matches when both sides are null or both hold equal strings. For example,
            // null against "Intro" fails the first branch, and "Intro" against null gives false
            // because string.Equals(null) returns false. Id and Partner have no null guard. The
            // Licenses lists are passed to the library's sequence comparison helper.
            return Id.Equals(other.Id) && ProductType.Equals(other.ProductType) && Partner.Equals(other.Partner) && (Subtitle is null && other.Subtitle is null || Subtitle is not null && Subtitle.Equals(other.Subtitle)) && global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Licenses, other.Licenses);
        }

        /// <summary>
        /// Object-based entry point used by collections and by callers holding an object reference.
        /// It filters out null, the same reference and a different runtime type before casting to
        /// the typed overload.
        /// </summary>
        public override global::System.Boolean Equals(global::System.Object? obj)
        {
            if (obj is null)
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            // A tutorial card with identical values fails here, because its runtime type differs
            // from the project card's type.
            if(obj.GetType() != GetType())
            {
                return false;
            }

            // This cast cannot fail, because the GetType check above has already confirmed the
            // exact type.
            return Equals((HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_ProductProject)obj);
        }

        /// <summary>
        /// Starts from 5 and XORs in 397 times each field's hash. The unchecked block lets the
        /// multiplication wrap instead of throwing in a checked build. For example, a field hash of
        /// 10,000,000 times 397 is 3,970,000,000, which wraps to -324,967,296.
        /// </summary>
        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                // Worked example: if Id were the only field and its hash were 1, the result would
                // be 5 XOR 397, which is 392. Each further field XORs in another term.
                var hash = 5;
                hash ^= 397 * Id.GetHashCode();
                hash ^= 397 * ProductType.GetHashCode();
                hash ^= 397 * Partner.GetHashCode();
                // A null Subtitle adds nothing to the hash. This matches Equals, where two null
                // subtitles count as equal.
                if (Subtitle is not null)
                {
                    hash ^= 397 * Subtitle.GetHashCode();
                }

                // Every license hash is XORed in with the same 397 weight, so the result does not
                // depend on the order of the list. An empty or null list leaves the hash
                // unchanged. Equal lists still produce equal hashes, which is what dictionary and
                // set lookups depend on.
                if (Licenses is not null)
                {
                    foreach (var block in Licenses)
                    {
                        hash ^= 397 * block.GetHashCode();
                    }
                }

                return hash;
            }
        }
    }

    /// <summary>
    /// A product tutorial card.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_ProductTutorial : global::System.IEquatable<HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_ProductTutorial>, IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_ProductTutorial, IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product
    {
        /// <summary>
        /// Same shape and rules as the project card constructor: the arguments are stored as
        /// passed, with no null checks and no copying of the Licenses list.
        /// </summary>
        public HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_ProductTutorial(
            string id,
            ProductType productType,
            IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner partner,
            string? subtitle,
            IReadOnlyList<IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses> licenses)
        {
            Id = id;
            ProductType = productType;
            Partner = partner;
            Subtitle = subtitle;
            Licenses = licenses;
        }

        /// <summary>
        /// The unique identifier of the product.
        /// </summary>
        public string Id { get; }

        /// <summary>
        /// The product type of the product.
        /// </summary>
        public ProductType ProductType { get; }

        /// <summary>
        /// The partner of the product.
        /// </summary>
        public IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner Partner { get; }

        /// <summary>
        /// The subtitle of the product.
        /// </summary>
        public string? Subtitle { get; }

        /// <summary>
        /// The licenses available for this product.
        /// </summary>
        public IReadOnlyList<IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses> Licenses { get; }

        /// <summary>
        /// Follows the same field order and null handling as the project card. Both classes
        /// implement the shared product card interface, but the GetType check means a tutorial card
        /// and a project card with identical values are never equal.
        /// </summary>
        public virtual global::System.Boolean Equals(HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_ProductTutorial? other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            if(other.GetType() != GetType())
            {
                return false;
            }

            // Subtitle gets the same null-safe comparison as in the project card. Id, Partner and
            // Licenses are compared without guards.
            return Id.Equals(other.Id) && ProductType.Equals(other.ProductType) && Partner.Equals(other.Partner) && (Subtitle is null && other.Subtitle is null || Subtitle is not null && Subtitle.Equals(other.Subtitle)) && global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Licenses, other.Licenses);
        }

        public override global::System.Boolean Equals(global::System.Object? obj)
        {
            if (obj is null)
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            if(obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_ProductTutorial)obj);
        }

        /// <summary>
        /// Uses the same 5 seed and 397 weighting as the project card. A tutorial card and a
        /// project card with identical fields therefore hash the same, and only Equals tells them
        /// apart.
        /// </summary>
        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                var hash = 5;
                hash ^= 397 * Id.GetHashCode();
                hash ^= 397 * ProductType.GetHashCode();
                hash ^= 397 * Partner.GetHashCode();
                if (Subtitle is not null)
                {
                    hash ^= 397 * Subtitle.GetHashCode();
                }

                // A null or empty Licenses list is skipped and leaves the hash as it was.
                if (Licenses is not null)
                {
                    foreach (var block in Licenses)
                    {
                        hash ^= 397 * block.GetHashCode();
                    }
                }

                return hash;
            }
        }
    }

    /// <summary>
    /// Product card hero properties.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class HomePage_Product_pages_configuration_HomePageSections_ProductCards_HeroProps_ProductCardHeroProps : global::System.IEquatable<HomePage_Product_pages_configuration_HomePageSections_ProductCards_HeroProps_ProductCardHeroProps>, IHomePage_Product_pages_configuration_HomePageSections_ProductCards_HeroProps_ProductCardHeroProps, IHomePage_Product_pages_configuration_HomePageSections_ProductCards_HeroProps
    {
        /// <summary>
        /// Only Text is non-nullable here. Either URL may be null, and the constructor does not
        /// require any of them to be set.
        /// </summary>
        public HomePage_Product_pages_configuration_HomePageSections_ProductCards_HeroProps_ProductCardHeroProps(
            string? imageFileUrl,
            string text,
            string? videoFileUrl)
        {
            ImageFileUrl = imageFileUrl;
            Text = text;
            VideoFileUrl = videoFileUrl;
        }

        /// <summary>
        /// The image file url to be used on the hero.
        /// </summary>
        public string? ImageFileUrl { get; }

        /// <summary>
        /// The text to be used for the alt of the image or the video title.
        /// </summary>
        public string Text { get; }

        /// <summary>
        /// The video file url to be used on the hero.
        /// </summary>
        public string? VideoFileUrl { get; }

        public virtual global::System.Boolean Equals(HomePage_Product_pages_configuration_HomePageSections_ProductCards_HeroProps_ProductCardHeroProps? other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            if(other.GetType() != GetType())
            {
                return false;
            }

            // Each URL matches when both sides are null or both hold equal strings. Text is called
            // directly, so a null Text on this side throws NullReferenceException instead of
            // returning false.
            return (ImageFileUrl is null && other.ImageFileUrl is null || ImageFileUrl is not null && ImageFileUrl.Equals(other.ImageFileUrl)) && Text.Equals(other.Text) && (VideoFileUrl is null && other.VideoFileUrl is null || VideoFileUrl is not null && VideoFileUrl.Equals(other.VideoFileUrl));
        }

        public override global::System.Boolean Equals(global::System.Object? obj)
        {
            if (obj is null)
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            if(obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((HomePage_Product_pages_configuration_HomePageSections_ProductCards_HeroProps_ProductCardHeroProps)obj);
        }

        /// <summary>
        /// Null URLs are skipped. For example, a hero with only an image URL hashes to 5 XOR (397 ×
        /// image hash) XOR (397 × text hash).
        /// </summary>
        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                var hash = 5;
                if (ImageFileUrl is not null)
                {
                    hash ^= 397 * ImageFileUrl.GetHashCode();
                }

                // Text always contributes to the hash, because it is the field that Equals
                // compares without a null branch.
                hash ^= 397 * Text.GetHashCode();
                if (VideoFileUrl is not null)
                {
                    hash ^= 397 * VideoFileUrl.GetHashCode();
                }

                return hash;
            }
        }
    }

    /// <summary>
    /// A product subscription license.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_ProductSubscriptionLicense : global::System.IEquatable<HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_ProductSubscriptionLicense>, IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_ProductSubscriptionLicense, IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses, IProductLicense, IProductSubscriptionLicenseFields
    {
        /// <summary>
        /// Price may be null, and the license is still built without one.
        /// </summary>
        public HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_ProductSubscriptionLicense(
            string id,
            BillingCycle billingCycle,
            IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_1? price)
        {
            Id = id;
            BillingCycle = billingCycle;
            Price = price;
        }

        /// <summary>
        /// The id of the terminology record representing the license id.
        /// </summary>
        public string Id { get; }

        /// <summary>
        /// The billing cycle used for this license.
        /// </summary>
        public BillingCycle BillingCycle { get; }

        /// <summary>
        /// Optional price block. Equals treats two null prices as equal, and GetHashCode skips a
        /// null price.
        /// </summary>
        public IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_1? Price { get; }

        public virtual global::System.Boolean Equals(HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_ProductSubscriptionLicense? other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            if(other.GetType() != GetType())
            {
                return false;
            }

            // BillingCycle is compared with its own Equals. Price goes through the implementing
            // object's Equals only when this side is non-null; a null on just one side gives
            // false.
            return Id.Equals(other.Id) && BillingCycle.Equals(other.BillingCycle) && (Price is null && other.Price is null || Price is not null && Price.Equals(other.Price));
        }

        public override global::System.Boolean Equals(global::System.Object? obj)
        {
            if (obj is null)
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            if(obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_ProductSubscriptionLicense)obj);
        }

        /// <summary>
        /// Id and BillingCycle always contribute to the hash. Price contributes only when present,
        /// matching its optional handling in Equals.
        /// </summary>
        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                var hash = 5;
                hash ^= 397 * Id.GetHashCode();
                hash ^= 397 * BillingCycle.GetHashCode();
                if (Price is not null)
                {
                    hash ^= 397 * Price.GetHashCode();
                }

                return hash;
            }
        }
    }

    /// <summary>
    /// Information about the application assets.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_AppAssets_ApplicationAssetInfo : global::System.IEquatable<HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_AppAssets_ApplicationAssetInfo>, IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_AppAssets_ApplicationAssetInfo, IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_AppAssets
    {
        /// <summary>
        /// PackageFileSize is a nullable double, so a card can omit the size. Version is stored as
        /// given.
        /// </summary>
        public HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_AppAssets_ApplicationAssetInfo(
            ApplicationAssetType assetType,
            global::System.Nullable<global::System.Double> packageFileSize,
            string version)
        {
            AssetType = assetType;
            PackageFileSize = packageFileSize;
            Version = version;
        }

        /// <summary>
        /// Asset type.
        /// </summary>
        public ApplicationAssetType AssetType { get; }

        /// <summary>
        /// Package file size in bytes.
        /// </summary>
        public global::System.Nullable<global::System.Double> PackageFileSize { get; }

        /// <summary>
        /// Version number (e.g. 2022.1)
        /// </summary>
        public string Version { get; }

        public virtual global::System.Boolean Equals(HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_AppAssets_ApplicationAssetInfo? other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            if(other.GetType() != GetType())
            {
                return false;
            }

            // Nullable<double>.Equals treats two nulls as equal and a null against a value as
            // unequal, so PackageFileSize needs no explicit null branch. Because double.Equals is
            // used rather than ==, a size of NaN equals NaN here. Version is compared null-safely.
            return AssetType.Equals(other.AssetType) && PackageFileSize.Equals(other.PackageFileSize) && (Version is null && other.Version is null || Version is not null && Version.Equals(other.Version));
        }

        public override global::System.Boolean Equals(global::System.Object? obj)
        {
            if (obj is null)
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            if(obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_AppAssets_ApplicationAssetInfo)obj);
        }

        /// <summary>
        /// The null checks keep a missing size or version from being dereferenced. A present size
        /// adds 397 times the hash of its double value.
        /// </summary>
        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                var hash = 5;
                hash ^= 397 * AssetType.GetHashCode();
                if (PackageFileSize is not null)
                {
                    hash ^= 397 * PackageFileSize.GetHashCode();
                }

                if (Version is not null)
                {
                    hash ^= 397 * Version.GetHashCode();
                }

                return hash;
            }
        }
    }

    /// <summary>
    /// Plugin information.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_PluginAssets_PluginAssetInfo : global::System.IEquatable<HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_PluginAssets_PluginAssetInfo>, IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_PluginAssets_PluginAssetInfo, IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_PluginAssets
    {
        /// <summary>
        /// Same layout as the application asset info, but typed by PluginAssetType. The GetType
        /// checks mean the two asset classes never compare equal to each other.
        /// </summary>
        public HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_PluginAssets_PluginAssetInfo(
            PluginAssetType assetType,
            global::System.Nullable<global::System.Double> packageFileSize,
            string version)
        {
            AssetType = assetType;
            PackageFileSize = packageFileSize;
            Version = version;
        }

        /// <summary>
        /// Asset type.
        /// </summary>
        public PluginAssetType AssetType { get; }

        /// <summary>
        /// Package file size in bytes.
        /// </summary>
        public global::System.Nullable<global::System.Double> PackageFileSize { get; }

        /// <summary>
        /// Version number (e.g. 2022.1)
        /// </summary>
        public string Version { get; }

        public virtual global::System.Boolean Equals(HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_PluginAssets_PluginAssetInfo? other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            if(other.GetType() != GetType())
            {
                return false;
            }

            // Uses the same comparison order and null rules as the application asset info: asset
            // type, then nullable size, then version.
            return AssetType.Equals(other.AssetType) && PackageFileSize.Equals(other.PackageFileSize) && (Version is null && other.Version is null || Version is not null && Version.Equals(other.Version));
        }

        public override global::System.Boolean Equals(global::System.Object? obj)
        {
            if (obj is null)
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            if(obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_PluginAssets_PluginAssetInfo)obj);
        }

        /// <summary>
        /// Hashing mirrors the application asset info, so a plugin and an application asset with
        /// the same field hashes produce the same value. Only Equals separates them.
        /// </summary>
        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                var hash = 5;
                hash ^= 397 * AssetType.GetHashCode();
                if (PackageFileSize is not null)
                {
                    hash ^= 397 * PackageFileSize.GetHashCode();
                }

                if (Version is not null)
                {
                    hash ^= 397 * Version.GetHashCode();
                }

                return hash;
            }
        }
    }

    /// <summary>
    /// License prices.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_LicensePrices : global::System.IEquatable<HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_LicensePrices>, IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_LicensePrices, IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price, ILicensePrices
    {
        /// <summary>
        /// BasePrice is non-nullable and is called directly in Equals and GetHashCode, so it must
        /// be supplied. DiscountPrice may be null.
        /// </summary>
        public HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_LicensePrices(
            IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice basePrice,
            IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice? discountPrice)
        {
            BasePrice = basePrice;
            DiscountPrice = discountPrice;
        }

        /// <summary>
        /// Base license price.
        /// </summary>
        public IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice BasePrice { get; }

        /// <summary>
        /// Discounted license price.
        /// </summary>
        public IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice? DiscountPrice { get; }

        public virtual global::System.Boolean Equals(HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_LicensePrices? other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            if(other.GetType() != GetType())
            {
                return false;
            }

            // Two price objects match when their base prices are equal and either both discounts
            // are null or both are equal. A null discount on one side and a set discount on the
            // other gives false.
            return BasePrice.Equals(other.BasePrice) && (DiscountPrice is null && other.DiscountPrice is null || DiscountPrice is not null && DiscountPrice.Equals(other.DiscountPrice));
        }

        public override global::System.Boolean Equals(global::System.Object? obj)
        {
            if (obj is null)
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            if(obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_LicensePrices)obj);
        }

        /// <summary>
        /// The base price always contributes to the hash. The discount adds 397 times its hash only
        /// when present, so a price with no discount hashes to 5 XOR (397 × base hash).
        /// </summary>
        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                var hash = 5;
                hash ^= 397 * BasePrice.GetHashCode();
                if (DiscountPrice is not null)
                {
                    hash ^= 397 * DiscountPrice.GetHashCode();
                }

                return hash;
            }
        }
    }
}
