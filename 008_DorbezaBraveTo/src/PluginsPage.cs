/*
 * Holds the parts of a plugins-page product card as immutable objects: a tutorial product, its
 * hero props, a subscription license, application and plugin asset info, and two price holders.
 * Each class copies its constructor arguments into get-only properties and gives them value
 * equality. Equals rejects null and any object of a different runtime type, then compares every
 * property, treating two nulls as equal. GetHashCode starts at 5 and XORs in 397 times the hash of
 * each property that is set. Nested objects such as the partner, prices and licenses are held
 * through interfaces, so whole-object equality depends on their own Equals, and no state is shared
 * between instances.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using System.Net.Http;
using StrawberryShake;

#pragma warning disable CS0219
#pragma warning disable CS8618

namespace Dorbeza.BraveTo
{
    /// <summary>
    /// A card product of the tutorial kind. It implements both its own interface and the general
    /// product interface, so it can be stored wherever the general product type is expected.
    /// Partner and licenses are typed with the home-page interfaces, so any objects implementing
    /// those can be passed in.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class PluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_Product_ProductTutorial
        : System.IEquatable<PluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_Product_ProductTutorial>
        , IPluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_Product_ProductTutorial
        , global::Dorbeza.BraveTo.IPluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_Product
    {
        /// <summary>
        /// Arguments are stored as given, with no checks. Equals and GetHashCode call members on Id
        /// and Partner directly, so a null passed for either makes those calls throw
        /// NullReferenceException. Subtitle is the only parameter marked nullable.
        /// </summary>
        public PluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_Product_ProductTutorial(
            string id
            , Dorbeza.BraveTo.ProductType productType
            , global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner partner
            , string? subtitle
            , global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses> licenses
        )
        {
            Id = id;
            ProductType = productType;
            Partner = partner;
            Subtitle = subtitle;
            Licenses = licenses;
        }

        public string Id { get; }

        public Dorbeza.BraveTo.ProductType ProductType { get; }

        public global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner Partner { get; }

        public string? Subtitle { get; }

        public global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses> Licenses { get; }

        /// <summary>
        /// Checks run cheapest first: null, then same reference, then exact runtime type, and only
        /// then the properties. The &amp;&amp; chain stops at the first mismatch.
        /// </summary>
        public virtual bool Equals(PluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_Product_ProductTutorial? other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // Comparing exact runtime types, rather than using "is", means an instance of a
            // subclass never equals an instance of this class. This keeps equality symmetric
            // whichever side makes the call.
            if (((object)this).GetType() != other.GetType())
            {
                return false;
            }

            // Subtitle follows the both-null-equal rule: null and null match, but null and "x" do
            // not. Licenses are compared element by element, in order, through
            // ComparisonHelper.SequenceEqual, so two distinct lists with equal entries in the same
            // order count as equal.
            return Id.Equals(other.Id)
                && ProductType.Equals(other.ProductType)
                && Partner.Equals(other.Partner)
                && (Subtitle is null && other.Subtitle is null || Subtitle is not null && Subtitle.Equals(other.Subtitle))
                && global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Licenses, other.Licenses);
        }

        /// <summary>
        /// Repeats the null, reference and type checks so the cast below can never throw. A caller
        /// passing an unrelated type just gets false.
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

            if (((object)this).GetType() != obj.GetType())
            {
                return false;
            }

            return Equals((PluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_Product_ProductTutorial)obj);
        }

        /// <summary>
        /// Equal objects always hash alike, because every property that Equals compares is folded
        /// in here. unchecked lets 397 times a large hash wrap around instead of throwing when the
        /// project is built with overflow checking.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                // Worked example: if Id's hash were 10, then 397 * 10 = 3970 and 5 ^ 3970 = 3975.
                hash ^= 397 * Id.GetHashCode();
                hash ^= 397 * ProductType.GetHashCode();
                hash ^= 397 * Partner.GetHashCode();
                // A null Subtitle is skipped and leaves the hash as it was.
                if (Subtitle is not null)
                {
                    hash ^= 397 * Subtitle.GetHashCode();
                }

                // Because XOR ignores order, reordering the licenses does not change the hash,
                // even though Equals would then return false. Two entries with the same hash also
                // cancel each other out. This only adds collisions, since Equals still decides.
                if (Licenses is not null)
                {
                    foreach (var item in Licenses)
                    {
                        hash ^= 397 * item.GetHashCode();
                    }
                }

                return hash;
            }
        }
    }

    /// <summary>
    /// ProductCardHeroProps
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class PluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_HeroProps_ProductCardHeroProps
        : System.IEquatable<PluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_HeroProps_ProductCardHeroProps>
        , IPluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_HeroProps_ProductCardHeroProps
        , global::Dorbeza.BraveTo.IPluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_HeroProps
    {
        /// <summary>
        /// Hero block of a product card. Text is the only required value; the image and video URLs
        /// may each be null.
        /// </summary>
        public PluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_HeroProps_ProductCardHeroProps(
            string? imageFileUrl
            , string text
            , string? videoFileUrl
        )
        {
            ImageFileUrl = imageFileUrl;
            Text = text;
            VideoFileUrl = videoFileUrl;
        }

        public string? ImageFileUrl { get; }

        public string Text { get; }

        public string? VideoFileUrl { get; }

        /// <summary>
        /// Uses the same check order as the other classes: null, reference, exact type, then
        /// properties.
        /// </summary>
        public virtual bool Equals(PluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_HeroProps_ProductCardHeroProps? other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            if (((object)this).GetType() != other.GetType())
            {
                return false;
            }

            // Each URL follows the both-null-equal rule. string.Equals is ordinal, so URLs that
            // differ only in letter case are not equal.
            return (ImageFileUrl is null && other.ImageFileUrl is null || ImageFileUrl is not null && ImageFileUrl.Equals(other.ImageFileUrl))
                && Text.Equals(other.Text)
                && (VideoFileUrl is null && other.VideoFileUrl is null || VideoFileUrl is not null && VideoFileUrl.Equals(other.VideoFileUrl));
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

            if (((object)this).GetType() != obj.GetType())
            {
                return false;
            }

            return Equals((PluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_HeroProps_ProductCardHeroProps)obj);
        }

        /// <summary>
        /// Worked example: with both URLs null, the hash is 5 ^ (397 * Text.GetHashCode()). Setting
        /// either URL XORs in one more term.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                if (ImageFileUrl is not null)
                {
                    hash ^= 397 * ImageFileUrl.GetHashCode();
                }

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
    /// A subscription license for a product card. Besides its own interface, it implements the
    /// product-card license interface, IProductLicense and IProductSubscriptionLicenseFields, so it
    /// can be handled through any of them.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class PluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_Product_Licenses_ProductSubscriptionLicense
        : System.IEquatable<PluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_Product_Licenses_ProductSubscriptionLicense>
        , IPluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_Product_Licenses_ProductSubscriptionLicense
        , global::Dorbeza.BraveTo.IPluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_Product_Licenses
        , global::Dorbeza.BraveTo.IProductLicense
        , global::Dorbeza.BraveTo.IProductSubscriptionLicenseFields
    {
        /// <summary>
        /// Price is not marked nullable here, but Equals and GetHashCode below both accept a null
        /// Price.
        /// </summary>
        public PluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_Product_Licenses_ProductSubscriptionLicense(
            string id
            , Dorbeza.BraveTo.BillingCycle billingCycle
            , global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_1 price
        )
        {
            Id = id;
            BillingCycle = billingCycle;
            Price = price;
        }

        public string Id { get; }

        public Dorbeza.BraveTo.BillingCycle BillingCycle { get; }

        public global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_1 Price { get; }

        public virtual bool Equals(PluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_Product_Licenses_ProductSubscriptionLicense? other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            if (((object)this).GetType() != other.GetType())
            {
                return false;
            }

            // Id and BillingCycle must match. Price counts as equal when both are null, or when
            // the held price's own Equals says so.
            return Id.Equals(other.Id)
                && BillingCycle.Equals(other.BillingCycle)
                && (Price is null && other.Price is null || Price is not null && Price.Equals(other.Price));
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

            if (((object)this).GetType() != obj.GetType())
            {
                return false;
            }

            return Equals((PluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_Product_Licenses_ProductSubscriptionLicense)obj);
        }

        /// <summary>
        /// A null Price adds nothing, so the hash is then 5 ^ (397 * Id hash) ^ (397 * BillingCycle
        /// hash).
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                int hash = 5;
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
    /// ApplicationAssetInfo
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class PluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_Product_AppAssets_ApplicationAssetInfo
        : System.IEquatable<PluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_Product_AppAssets_ApplicationAssetInfo>
        , IPluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_Product_AppAssets_ApplicationAssetInfo
        , global::Dorbeza.BraveTo.IPluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_Product_AppAssets
    {
        /// <summary>
        /// Facts about one application asset: its type, an optional package size and an optional
        /// version string.
        /// </summary>
        public PluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_Product_AppAssets_ApplicationAssetInfo(
            Dorbeza.BraveTo.ApplicationAssetType assetType
            , double? packageFileSize
            , string? version
        )
        {
            AssetType = assetType;
            PackageFileSize = packageFileSize;
            Version = version;
        }

        public Dorbeza.BraveTo.ApplicationAssetType AssetType { get; }

        public double? PackageFileSize { get; }

        public string? Version { get; }

        public virtual bool Equals(PluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_Product_AppAssets_ApplicationAssetInfo? other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            if (((object)this).GetType() != other.GetType())
            {
                return false;
            }

            // PackageFileSize is a nullable double compared through object.Equals. Two nulls
            // match, and a null and a number do not. Two NaN values also match, because
            // double.Equals treats NaN as equal to itself, unlike the == operator.
            return AssetType.Equals(other.AssetType)
                && object.Equals(PackageFileSize, other.PackageFileSize)
                && (Version is null && other.Version is null || Version is not null && Version.Equals(other.Version));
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

            if (((object)this).GetType() != obj.GetType())
            {
                return false;
            }

            return Equals((PluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_Product_AppAssets_ApplicationAssetInfo)obj);
        }

        /// <summary>
        /// AssetType is always folded in, and the size and version only when they are set. A size
        /// of 0 hashes to 0, so it leaves the hash the same as a null size, though Equals still
        /// tells the two apart.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                int hash = 5;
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
    /// PluginAssetInfo
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class PluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_Product_PluginAssets_PluginAssetInfo
        : System.IEquatable<PluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_Product_PluginAssets_PluginAssetInfo>
        , IPluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_Product_PluginAssets_PluginAssetInfo
        , global::Dorbeza.BraveTo.IPluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_Product_PluginAssets
    {
        /// <summary>
        /// Same shape as the application asset info, but typed with PluginAssetType. Because Equals
        /// checks the exact runtime type, a plugin asset and an application asset never compare
        /// equal, even with matching size and version.
        /// </summary>
        public PluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_Product_PluginAssets_PluginAssetInfo(
            Dorbeza.BraveTo.PluginAssetType assetType
            , double? packageFileSize
            , string? version
        )
        {
            AssetType = assetType;
            PackageFileSize = packageFileSize;
            Version = version;
        }

        public Dorbeza.BraveTo.PluginAssetType AssetType { get; }

        public double? PackageFileSize { get; }

        public string? Version { get; }

        public virtual bool Equals(PluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_Product_PluginAssets_PluginAssetInfo? other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            if (((object)this).GetType() != other.GetType())
            {
                return false;
            }

            // Same rules as the application asset: NaN sizes match each other, and Version is
            // compared ordinally with the both-null-equal rule.
            return AssetType.Equals(other.AssetType)
                && object.Equals(PackageFileSize, other.PackageFileSize)
                && (Version is null && other.Version is null || Version is not null && Version.Equals(other.Version));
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

            if (((object)this).GetType() != obj.GetType())
            {
                return false;
            }

            return Equals((PluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_Product_PluginAssets_PluginAssetInfo)obj);
        }

        /// <summary>
        /// Worked example: with an AssetType hash of h and no size or version, the result is 5 ^
        /// (397 * h).
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                int hash = 5;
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
    /// LicensePrices
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class PluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_Product_Licenses_Price_LicensePrices
        : System.IEquatable<PluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_Product_Licenses_Price_LicensePrices>
        , IPluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_Product_Licenses_Price_LicensePrices
        , global::Dorbeza.BraveTo.IPluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_Product_Licenses_Price
        , global::Dorbeza.BraveTo.ILicensePrices
    {
        /// <summary>
        /// Price pair for a license: a base price that is always compared, and a discount price
        /// that may be null. It also implements ILicensePrices, so code working through that
        /// interface can read either price class in this file.
        /// </summary>
        public PluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_Product_Licenses_Price_LicensePrices(
            global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice basePrice
            , global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice? discountPrice
        )
        {
            BasePrice = basePrice;
            DiscountPrice = discountPrice;
        }

        public global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice BasePrice { get; }

        public global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice? DiscountPrice { get; }

        public virtual bool Equals(PluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_Product_Licenses_Price_LicensePrices? other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            if (((object)this).GetType() != other.GetType())
            {
                return false;
            }

            // BasePrice is called directly, so a null BasePrice would throw here. DiscountPrice
            // follows the both-null-equal rule and otherwise defers to the held object's Equals.
            return BasePrice.Equals(other.BasePrice)
                && (DiscountPrice is null && other.DiscountPrice is null || DiscountPrice is not null && DiscountPrice.Equals(other.DiscountPrice));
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

            if (((object)this).GetType() != obj.GetType())
            {
                return false;
            }

            return Equals((PluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_Product_Licenses_Price_LicensePrices)obj);
        }

        /// <summary>
        /// Without a discount the hash is 5 ^ (397 * BasePrice hash); a discount adds one more XOR
        /// term.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                hash ^= 397 * BasePrice.GetHashCode();
                if (DiscountPrice is not null)
                {
                    hash ^= 397 * DiscountPrice.GetHashCode();
                }

                return hash;
            }
        }
    }

    /// <summary>
    /// Has the same members and rules as the LicensePrices class above, but implements the Price_1
    /// card interface instead of the Price one. Equals checks exact runtime types, so an instance
    /// of this class never equals an instance of that one, even with the same prices.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class PluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_Product_Licenses_Price_LicensePrices_1
        : System.IEquatable<PluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_Product_Licenses_Price_LicensePrices_1>
        , IPluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_Product_Licenses_Price_LicensePrices_1
        , global::Dorbeza.BraveTo.IPluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_Product_Licenses_Price_1
        , global::Dorbeza.BraveTo.ILicensePrices
    {
        /// <summary>
        /// Both prices are stored as given. Only the discount is declared nullable, which matches
        /// the null check in Equals below.
        /// </summary>
        public PluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_Product_Licenses_Price_LicensePrices_1(
            global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice basePrice
            , global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice? discountPrice
        )
        {
            BasePrice = basePrice;
            DiscountPrice = discountPrice;
        }

        public global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice BasePrice { get; }

        public global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice? DiscountPrice { get; }

        public virtual bool Equals(PluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_Product_Licenses_Price_LicensePrices_1? other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            if (((object)this).GetType() != other.GetType())
            {
                return false;
            }

            return BasePrice.Equals(other.BasePrice)
                && (DiscountPrice is null && other.DiscountPrice is null || DiscountPrice is not null && DiscountPrice.Equals(other.DiscountPrice));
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

            if (((object)this).GetType() != obj.GetType())
            {
                return false;
            }

            return Equals((PluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_Product_Licenses_Price_LicensePrices_1)obj);
        }

        /// <summary>
        /// Both price classes use the same formula, so equal prices give equal hashes across the
        /// two classes even though Equals returns false between them. A hash-based collection then
        /// falls back to Equals and keeps them apart.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                int hash = 5;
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
