/*
 * Immutable value models for the product cards and products of one apps-page section in a
 * StrawberryShake GraphQL client result: four card classes and five product classes. Each card
 * holds a cover image URL, an icon URL, a title and a product, and the element pack and hero cards
 * add one props object. Each product holds an id, a product type, a partner, a subtitle and
 * licenses, plus fields for its kind. Every class takes all its values in its constructor, exposes
 * them through get-only properties and defines value equality, with GetHashCode XOR-ing 397-scaled
 * field hashes onto a seed of 5.
 */
#pragma warning disable CS1591
#pragma warning disable CS0612
#pragma warning disable CS0618
namespace Dorbeza.BraveTo
{
    /// <summary>
    /// Card variant with an extra ElementPackProps object beside the four values shared by every
    /// card class here; it implements the section's common card interface, so code holding that
    /// interface can receive this variant or any of the other three.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class AppsPage_Product_pages_configuration_AppsPageSections_ProductCards_ProductCardElementPack_1 : global::System.IEquatable<AppsPage_Product_pages_configuration_AppsPageSections_ProductCards_ProductCardElementPack_1>, IAppsPage_Product_pages_configuration_AppsPageSections_ProductCards_ProductCardElementPack_1, IAppsPage_Product_pages_configuration_AppsPageSections_ProductCards_1, IProductCardFields, IProductCardBaseFields, IProductCardElementPackFields
    {
        /// <summary>
        /// Stores each argument as given, with no null checks and no copying, so the instance
        /// shares the product and props objects with whoever built it.
        /// </summary>
        public AppsPage_Product_pages_configuration_AppsPageSections_ProductCards_ProductCardElementPack_1(string coverImageUrl, string iconImageUrl, string title, IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product product, IHomePage_Product_pages_configuration_HomePageSections_ProductCards_ElementPackProps elementPackProps)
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

        /// <summary>
        /// Checks run cheapest first: a null argument is never equal, the same reference is always
        /// equal, and a different runtime type is never equal, before any field is compared.
        /// </summary>
        public virtual bool Equals(AppsPage_Product_pages_configuration_AppsPageSections_ProductCards_ProductCardElementPack_1 other)
        {
            if (other == null)
            {
                return false;
            }
            if (object.ReferenceEquals(this, other))
            {
                return true;
            }
            // Exact runtime-type comparison, so an instance of a derived class never equals an
            // instance of this class, even when every field matches.
            if (other.GetType() != GetType())
            {
                return false;
            }
            // Calls Equals on this instance's values directly, so all five must be non-null here.
            // Product and ElementPackProps are compared through their own Equals overrides, which
            // decides whether nested objects compare by value or by reference.
            return CoverImageUrl.Equals(other.CoverImageUrl) && IconImageUrl.Equals(other.IconImageUrl) && Title.Equals(other.Title) && Product.Equals(other.Product) && ElementPackProps.Equals(other.ElementPackProps);
        }
        /// <summary>
        /// Entry point for hash-based collections and object.Equals; it repeats the null, identity
        /// and type checks so the cast below is reached only for an instance of exactly this class.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }
            if (object.ReferenceEquals(this, obj))
            {
                return true;
            }
            if (obj.GetType() != GetType())
            {
                return false;
            }
            // The cast cannot fail because the runtime type was just matched; the typed overload
            // then repeats its checks and compares the fields.
            return Equals((AppsPage_Product_pages_configuration_AppsPageSections_ProductCards_ProductCardElementPack_1) obj);
        }

        public override int GetHashCode()
        {
            // Multiplication binds tighter than XOR, so this is 5 ^ (397*a) ^ (397*b) and so on.
            // For example, if CoverImageUrl hashes to 1 and the other four values hash to 0, the
            // result is 5 ^ 397 = 392. Because every term uses the same multiplier and XOR ignores
            // order, swapping two values of the same type between fields leaves the hash
            // unchanged, and two fields with equal hashes cancel each other out.
            return 5 ^ 397 * CoverImageUrl.GetHashCode() ^ 397 * IconImageUrl.GetHashCode() ^ 397 * Title.GetHashCode() ^ 397 * Product.GetHashCode() ^ 397 * ElementPackProps.GetHashCode();
        }
    }

}
namespace Dorbeza.BraveTo
{
    /// <summary>
    /// Hero card variant: the same four shared card values as the other card classes plus a
    /// HeroProps object, with equality and hashing built the same way.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class AppsPage_Product_pages_configuration_AppsPageSections_ProductCards_ProductCardHero_1 : global::System.IEquatable<AppsPage_Product_pages_configuration_AppsPageSections_ProductCards_ProductCardHero_1>, IAppsPage_Product_pages_configuration_AppsPageSections_ProductCards_ProductCardHero_1, IAppsPage_Product_pages_configuration_AppsPageSections_ProductCards_1, IProductCardFields, IProductCardBaseFields, IProductCardHeroFields
    {
        /// <summary>
        /// Assigns the arguments unchanged; nothing is validated here, so any null passed in only
        /// surfaces later when Equals or GetHashCode calls a member on it.
        /// </summary>
        public AppsPage_Product_pages_configuration_AppsPageSections_ProductCards_ProductCardHero_1(string coverImageUrl, string iconImageUrl, string title, IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product product, IHomePage_Product_pages_configuration_HomePageSections_ProductCards_HeroProps heroProps)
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

        /// <summary>
        /// Typed equality; being virtual, a derived class can extend it, but the exact GetType
        /// check still keeps a derived instance unequal to this class.
        /// </summary>
        public virtual bool Equals(AppsPage_Product_pages_configuration_AppsPageSections_ProductCards_ProductCardHero_1 other)
        {
            if (other == null)
            {
                return false;
            }
            if (object.ReferenceEquals(this, other))
            {
                return true;
            }
            if (other.GetType() != GetType())
            {
                return false;
            }
            // Each comparison calls Equals on this instance's value, so every field must be
            // non-null for this to return a result. The && chain stops at the first mismatch, so
            // later fields are not consulted once an earlier one differs.
            return CoverImageUrl.Equals(other.CoverImageUrl) && IconImageUrl.Equals(other.IconImageUrl) && Title.Equals(other.Title) && Product.Equals(other.Product) && HeroProps.Equals(other.HeroProps);
        }
        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }
            if (object.ReferenceEquals(this, obj))
            {
                return true;
            }
            if (obj.GetType() != GetType())
            {
                return false;
            }
            // Reached only after the exact type match above, so the cast always succeeds and field
            // comparison happens in the typed overload.
            return Equals((AppsPage_Product_pages_configuration_AppsPageSections_ProductCards_ProductCardHero_1) obj);
        }

        public override int GetHashCode()
        {
            // The multiplication by 397 runs in unchecked arithmetic, the C# default, so large
            // field hashes wrap around instead of throwing. Two Hero cards that are equal under
            // Equals always produce the same value here, because every term comes from a field
            // that Equals compares.
            return 5 ^ 397 * CoverImageUrl.GetHashCode() ^ 397 * IconImageUrl.GetHashCode() ^ 397 * Title.GetHashCode() ^ 397 * Product.GetHashCode() ^ 397 * HeroProps.GetHashCode();
        }
    }

}
namespace Dorbeza.BraveTo
{
    /// <summary>
    /// Large card variant with only the four shared card values and no extra props object; it also
    /// implements just the shared card and field interfaces.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class AppsPage_Product_pages_configuration_AppsPageSections_ProductCards_ProductCardLarge_1 : global::System.IEquatable<AppsPage_Product_pages_configuration_AppsPageSections_ProductCards_ProductCardLarge_1>, IAppsPage_Product_pages_configuration_AppsPageSections_ProductCards_ProductCardLarge_1, IAppsPage_Product_pages_configuration_AppsPageSections_ProductCards_1, IProductCardFields, IProductCardBaseFields
    {
        /// <summary>
        /// Keeps the references exactly as passed; the Product object is shared with the caller,
        /// not duplicated.
        /// </summary>
        public AppsPage_Product_pages_configuration_AppsPageSections_ProductCards_ProductCardLarge_1(string coverImageUrl, string iconImageUrl, string title, IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product product)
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

        public virtual bool Equals(AppsPage_Product_pages_configuration_AppsPageSections_ProductCards_ProductCardLarge_1 other)
        {
            if (other == null)
            {
                return false;
            }
            if (object.ReferenceEquals(this, other))
            {
                return true;
            }
            if (other.GetType() != GetType())
            {
                return false;
            }
            // A Large card and a Regular card holding identical values never reach this line as
            // equals, because the runtime type check above rejects them first.
            return CoverImageUrl.Equals(other.CoverImageUrl) && IconImageUrl.Equals(other.IconImageUrl) && Title.Equals(other.Title) && Product.Equals(other.Product);
        }
        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }
            if (object.ReferenceEquals(this, obj))
            {
                return true;
            }
            if (obj.GetType() != GetType())
            {
                return false;
            }
            return Equals((AppsPage_Product_pages_configuration_AppsPageSections_ProductCards_ProductCardLarge_1) obj);
        }

        public override int GetHashCode()
        {
            // Same formula and field order as the Regular card, so a Large and a Regular card with
            // identical values get identical hash codes. That is allowed, since Equals still tells
            // them apart by type.
            return 5 ^ 397 * CoverImageUrl.GetHashCode() ^ 397 * IconImageUrl.GetHashCode() ^ 397 * Title.GetHashCode() ^ 397 * Product.GetHashCode();
        }
    }

}
namespace Dorbeza.BraveTo
{
    /// <summary>
    /// Regular card variant, structurally identical to the Large card: cover image URL, icon URL,
    /// title and product, and nothing more.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class AppsPage_Product_pages_configuration_AppsPageSections_ProductCards_ProductCardRegular_1 : global::System.IEquatable<AppsPage_Product_pages_configuration_AppsPageSections_ProductCards_ProductCardRegular_1>, IAppsPage_Product_pages_configuration_AppsPageSections_ProductCards_ProductCardRegular_1, IAppsPage_Product_pages_configuration_AppsPageSections_ProductCards_1, IProductCardFields, IProductCardBaseFields
    {
        /// <summary>
        /// No defaults are supplied, so every value, including a null, is stored exactly as it
        /// arrives.
        /// </summary>
        public AppsPage_Product_pages_configuration_AppsPageSections_ProductCards_ProductCardRegular_1(string coverImageUrl, string iconImageUrl, string title, IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product product)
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

        public virtual bool Equals(AppsPage_Product_pages_configuration_AppsPageSections_ProductCards_ProductCardRegular_1 other)
        {
            if (other == null)
            {
                return false;
            }
            if (object.ReferenceEquals(this, other))
            {
                return true;
            }
            if (other.GetType() != GetType())
            {
                return false;
            }
            // Title and the two URL strings compare with string.Equals, which is ordinal and
            // case-sensitive, so "Apps" and "apps" differ. Product equality depends on the
            // concrete product class.
            return CoverImageUrl.Equals(other.CoverImageUrl) && IconImageUrl.Equals(other.IconImageUrl) && Title.Equals(other.Title) && Product.Equals(other.Product);
        }
        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }
            if (object.ReferenceEquals(this, obj))
            {
                return true;
            }
            if (obj.GetType() != GetType())
            {
                return false;
            }
            return Equals((AppsPage_Product_pages_configuration_AppsPageSections_ProductCards_ProductCardRegular_1) obj);
        }

        public override int GetHashCode()
        {
            // The seed 5 keeps the hash non-zero when every field hashes to 0. For example, four
            // values hashing to 0, 0, 0 and 0 give 5.
            return 5 ^ 397 * CoverImageUrl.GetHashCode() ^ 397 * IconImageUrl.GetHashCode() ^ 397 * Title.GetHashCode() ^ 397 * Product.GetHashCode();
        }
    }

}
namespace Dorbeza.BraveTo
{
    /// <summary>
    /// Application product variant: the five fields shared by all product classes plus an AppAssets
    /// list and an optional WinProps object.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class AppsPage_Product_pages_configuration_AppsPageSections_ProductCards_Product_ProductApplication : global::System.IEquatable<AppsPage_Product_pages_configuration_AppsPageSections_ProductCards_Product_ProductApplication>, IAppsPage_Product_pages_configuration_AppsPageSections_ProductCards_Product_ProductApplication, IAppsPage_Product_pages_configuration_AppsPageSections_ProductCards_Product
    {
        /// <summary>
        /// Licenses and AppAssets are stored as the supplied read-only list references; a caller
        /// that still holds a mutable list behind them can change what this instance reports.
        /// </summary>
        public AppsPage_Product_pages_configuration_AppsPageSections_ProductCards_Product_ProductApplication(global::System.String id, global::Dorbeza.BraveTo.ProductType productType, global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner partner, global::System.String subtitle, global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses> licenses, global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_AppAssets> appAssets, global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps winProps)
        {
            Id = id;
            ProductType = productType;
            Partner = partner;
            Subtitle = subtitle;
            Licenses = licenses;
            AppAssets = appAssets;
            WinProps = winProps;
        }
        public string Id { get; }

        public global::Dorbeza.BraveTo.ProductType ProductType { get; }

        public global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner Partner { get; }

        public string Subtitle { get; }

        public global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses> Licenses { get; }

        public global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_AppAssets> AppAssets { get; }

        public global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps WinProps { get; }

        public virtual bool Equals(AppsPage_Product_pages_configuration_AppsPageSections_ProductCards_Product_ProductApplication other)
        {
            if (other == null)
            {
                return false;
            }
            if (object.ReferenceEquals(this, other))
            {
                return true;
            }
            if (other.GetType() != GetType())
            {
                return false;
            }
            // Subtitle and WinProps may be null: both null counts as equal, and a null on only one
            // side yields false. Id, ProductType and Partner are assumed non-null. The two lists
            // are compared element by element through StrawberryShake's
            // ComparisonHelper.SequenceEqual instead of by reference.
            return Id.Equals(other.Id) && ProductType.Equals(other.ProductType) && Partner.Equals(other.Partner) && (Subtitle == null && other.Subtitle == null || Subtitle != null && Subtitle.Equals(other.Subtitle)) && StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Licenses, other.Licenses) && StrawberryShake.Internal.ComparisonHelper.SequenceEqual(AppAssets, other.AppAssets) && (WinProps == null && other.WinProps == null || WinProps != null && WinProps.Equals(other.WinProps));
        }
        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }
            if (object.ReferenceEquals(this, obj))
            {
                return true;
            }
            if (obj.GetType() != GetType())
            {
                return false;
            }
            // The cast is reached only once the runtime type is exactly the Application class.
            return Equals((AppsPage_Product_pages_configuration_AppsPageSections_ProductCards_Product_ProductApplication) obj);
        }

        public override int GetHashCode()
        {
            // Running hash seeded with 5; each non-null field and each list element is XOR-ed in
            // as 397 times its own hash.
            int s = 5;
            s ^= 397 * Id.GetHashCode();
            s ^= 397 * ProductType.GetHashCode();
            s ^= 397 * Partner.GetHashCode();
            // A null Subtitle simply contributes nothing, so null and an omitted subtitle hash the
            // same, which matches Equals treating two nulls as equal.
            if (Subtitle != null)
            {
                s ^= 397 * Subtitle.GetHashCode();
            }
            // A null Licenses list is skipped, so null and an empty list both add nothing to the
            // hash.
            if (Licenses != null)
            {
                // XOR makes the list's contribution independent of element order. For example,
                // elements hashing to 1 and 2 add 397 ^ 794 = 663 in either order, while two
                // elements both hashing to 1 add 397 ^ 397 = 0, the same as an empty list.
                foreach(var item in Licenses)
                {
                    s ^= 397 * item.GetHashCode();
                }
            }
            // Unlike Licenses, AppAssets is iterated with no null guard, so it must be non-null
            // whenever this runs.
            foreach(var item in AppAssets)
            {
                s ^= 397 * item.GetHashCode();
            }
            // The WinProps guard mirrors the null handling in Equals, so instances equal with both
            // WinProps null hash alike.
            if (WinProps != null)
            {
                s ^= 397 * WinProps.GetHashCode();
            }
            return s;
        }
    }
}
namespace Dorbeza.BraveTo
{
    /// <summary>
    /// Element pack product variant: the shared product fields plus a Previews list and a
    /// LatestVersion string.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class AppsPage_Product_pages_configuration_AppsPageSections_ProductCards_Product_ProductElementPack : global::System.IEquatable<AppsPage_Product_pages_configuration_AppsPageSections_ProductCards_Product_ProductElementPack>, IAppsPage_Product_pages_configuration_AppsPageSections_ProductCards_Product_ProductElementPack, IAppsPage_Product_pages_configuration_AppsPageSections_ProductCards_Product
    {
        /// <summary>
        /// Arguments are stored as given; LatestVersion in particular is not checked, although
        /// Equals and GetHashCode both call members on it.
        /// </summary>
        public AppsPage_Product_pages_configuration_AppsPageSections_ProductCards_Product_ProductElementPack(global::System.String id, global::Dorbeza.BraveTo.ProductType productType, global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner partner, global::System.String subtitle, global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses> licenses, global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Previews> previews, global::System.String latestVersion)
        {
            Id = id;
            ProductType = productType;
            Partner = partner;
            Subtitle = subtitle;
            Licenses = licenses;
            Previews = previews;
            LatestVersion = latestVersion;
        }
        public string Id { get; }

        public global::Dorbeza.BraveTo.ProductType ProductType { get; }

        public global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner Partner { get; }

        public string Subtitle { get; }

        public global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses> Licenses { get; }

        public global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Previews> Previews { get; }

        public string LatestVersion { get; }

        public virtual bool Equals(AppsPage_Product_pages_configuration_AppsPageSections_ProductCards_Product_ProductElementPack other)
        {
            if (other == null)
            {
                return false;
            }
            if (object.ReferenceEquals(this, other))
            {
                return true;
            }
            if (other.GetType() != GetType())
            {
                return false;
            }
            // Subtitle is the only string here treated as optional; LatestVersion is compared by
            // calling Equals on it, so it must be non-null. The Previews list is compared element
            // by element like Licenses.
            return Id.Equals(other.Id) && ProductType.Equals(other.ProductType) && Partner.Equals(other.Partner) && (Subtitle == null && other.Subtitle == null || Subtitle != null && Subtitle.Equals(other.Subtitle)) && StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Licenses, other.Licenses) && StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Previews, other.Previews) && LatestVersion.Equals(other.LatestVersion);
        }
        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }
            if (object.ReferenceEquals(this, obj))
            {
                return true;
            }
            if (obj.GetType() != GetType())
            {
                return false;
            }
            // Cast follows the exact type check, so an Application or Library product with the
            // same id is never compared field by field here.
            return Equals((AppsPage_Product_pages_configuration_AppsPageSections_ProductCards_Product_ProductElementPack) obj);
        }

        public override int GetHashCode()
        {
            // Hash built in the same order as the Equals comparison, though the order does not
            // affect the result because every step is an XOR.
            int s = 5;
            s ^= 397 * Id.GetHashCode();
            s ^= 397 * ProductType.GetHashCode();
            s ^= 397 * Partner.GetHashCode();
            if (Subtitle != null)
            {
                s ^= 397 * Subtitle.GetHashCode();
            }
            // Null Licenses adds nothing, matching the treatment in every other product class in
            // this set.
            if (Licenses != null)
            {
                foreach(var item in Licenses)
                {
                    s ^= 397 * item.GetHashCode();
                }
            }
            // Previews is iterated without a null check, so it must be non-null; each element's
            // hash times 397 is XOR-ed in, order-independently.
            foreach(var item in Previews)
            {
                s ^= 397 * item.GetHashCode();
            }
            // LatestVersion is hashed unconditionally, which is consistent with Equals requiring
            // it to be non-null.
            s ^= 397 * LatestVersion.GetHashCode();
            return s;
        }
    }
}
namespace Dorbeza.BraveTo
{
    /// <summary>
    /// Library product variant: the shared product fields plus a LatestVersion string and an
    /// optional DownloadSize number.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class AppsPage_Product_pages_configuration_AppsPageSections_ProductCards_Product_ProductLibrary : global::System.IEquatable<AppsPage_Product_pages_configuration_AppsPageSections_ProductCards_Product_ProductLibrary>, IAppsPage_Product_pages_configuration_AppsPageSections_ProductCards_Product_ProductLibrary, IAppsPage_Product_pages_configuration_AppsPageSections_ProductCards_Product
    {
        /// <summary>
        /// DownloadSize arrives as a nullable double and is stored unchanged, so an absent size
        /// stays null instead of becoming 0.
        /// </summary>
        public AppsPage_Product_pages_configuration_AppsPageSections_ProductCards_Product_ProductLibrary(global::System.String id, global::Dorbeza.BraveTo.ProductType productType, global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner partner, global::System.String subtitle, global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses> licenses, global::System.String latestVersion, global::System.Double? downloadSize)
        {
            Id = id;
            ProductType = productType;
            Partner = partner;
            Subtitle = subtitle;
            Licenses = licenses;
            LatestVersion = latestVersion;
            DownloadSize = downloadSize;
        }
        public string Id { get; }

        public global::Dorbeza.BraveTo.ProductType ProductType { get; }

        public global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner Partner { get; }

        public string Subtitle { get; }

        public global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses> Licenses { get; }

        public string LatestVersion { get; }

        /// <summary>
        /// Nullable so that a missing size can be told apart from a size of 0.
        /// </summary>
        public global::System.Double? DownloadSize { get; }

        public virtual bool Equals(AppsPage_Product_pages_configuration_AppsPageSections_ProductCards_Product_ProductLibrary other)
        {
            if (other == null)
            {
                return false;
            }
            if (object.ReferenceEquals(this, other))
            {
                return true;
            }
            if (other.GetType() != GetType())
            {
                return false;
            }
            // object.Equals on the two nullable DownloadSize values treats two nulls as equal and
            // null versus a number as unequal. It compares two numbers with Double.Equals, under
            // which NaN equals NaN, unlike the == operator.
            return Id.Equals(other.Id) && ProductType.Equals(other.ProductType) && Partner.Equals(other.Partner) && (Subtitle == null && other.Subtitle == null || Subtitle != null && Subtitle.Equals(other.Subtitle)) && StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Licenses, other.Licenses) && LatestVersion.Equals(other.LatestVersion) && object.Equals(DownloadSize, other.DownloadSize);
        }
        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }
            if (object.ReferenceEquals(this, obj))
            {
                return true;
            }
            if (obj.GetType() != GetType())
            {
                return false;
            }
            // Exact type already matched, so the cast to the Library class always succeeds.
            return Equals((AppsPage_Product_pages_configuration_AppsPageSections_ProductCards_Product_ProductLibrary) obj);
        }

        public override int GetHashCode()
        {
            // Seed of 5, then each field's hash times 397 is XOR-ed in.
            int s = 5;
            s ^= 397 * Id.GetHashCode();
            s ^= 397 * ProductType.GetHashCode();
            s ^= 397 * Partner.GetHashCode();
            if (Subtitle != null)
            {
                s ^= 397 * Subtitle.GetHashCode();
            }
            // Skipping a null list keeps null and empty Licenses hashing alike.
            if (Licenses != null)
            {
                foreach(var item in Licenses)
                {
                    s ^= 397 * item.GetHashCode();
                }
            }
            // LatestVersion is hashed without a null check, so a null value would throw here just
            // as it would in Equals.
            s ^= 397 * LatestVersion.GetHashCode();
            // Guarded so a null size contributes nothing. For example, a size of 0 still
            // contributes 397 times the hash of 0.0, which is 0, so null and 0 hash the same,
            // while Equals keeps them apart.
            if (DownloadSize != null)
            {
                s ^= 397 * DownloadSize.GetHashCode();
            }
            return s;
        }
    }
}
namespace Dorbeza.BraveTo
{
    /// <summary>
    /// Plugin product variant: the shared product fields plus a PluginAssets list and an optional
    /// WinProps object of a different interface type from the Application product's WinProps.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class AppsPage_Product_pages_configuration_AppsPageSections_ProductCards_Product_ProductPlugin : global::System.IEquatable<AppsPage_Product_pages_configuration_AppsPageSections_ProductCards_Product_ProductPlugin>, IAppsPage_Product_pages_configuration_AppsPageSections_ProductCards_Product_ProductPlugin, IAppsPage_Product_pages_configuration_AppsPageSections_ProductCards_Product
    {
        /// <summary>
        /// Stores the list and object references without copying or validating them.
        /// </summary>
        public AppsPage_Product_pages_configuration_AppsPageSections_ProductCards_Product_ProductPlugin(global::System.String id, global::Dorbeza.BraveTo.ProductType productType, global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner partner, global::System.String subtitle, global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses> licenses, global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_PluginAssets> pluginAssets, global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps_1 winProps)
        {
            Id = id;
            ProductType = productType;
            Partner = partner;
            Subtitle = subtitle;
            Licenses = licenses;
            PluginAssets = pluginAssets;
            WinProps = winProps;
        }
        public string Id { get; }

        public global::Dorbeza.BraveTo.ProductType ProductType { get; }

        public global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner Partner { get; }

        public string Subtitle { get; }

        public global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses> Licenses { get; }

        public global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_PluginAssets> PluginAssets { get; }

        /// <summary>
        /// Typed as the WinProps_1 interface, so it is a separate type from the Application
        /// product's WinProps, and values of the two are compared only within their own classes.
        /// </summary>
        public global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps_1 WinProps { get; }

        public virtual bool Equals(AppsPage_Product_pages_configuration_AppsPageSections_ProductCards_Product_ProductPlugin other)
        {
            if (other == null)
            {
                return false;
            }
            if (object.ReferenceEquals(this, other))
            {
                return true;
            }
            if (other.GetType() != GetType())
            {
                return false;
            }
            // Same structure as the Application comparison: optional Subtitle and WinProps handled
            // for null on either side, and both lists compared element by element.
            return Id.Equals(other.Id) && ProductType.Equals(other.ProductType) && Partner.Equals(other.Partner) && (Subtitle == null && other.Subtitle == null || Subtitle != null && Subtitle.Equals(other.Subtitle)) && StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Licenses, other.Licenses) && StrawberryShake.Internal.ComparisonHelper.SequenceEqual(PluginAssets, other.PluginAssets) && (WinProps == null && other.WinProps == null || WinProps != null && WinProps.Equals(other.WinProps));
        }
        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }
            if (object.ReferenceEquals(this, obj))
            {
                return true;
            }
            if (obj.GetType() != GetType())
            {
                return false;
            }
            // Reached only when the runtime type is exactly the Plugin class.
            return Equals((AppsPage_Product_pages_configuration_AppsPageSections_ProductCards_Product_ProductPlugin) obj);
        }

        public override int GetHashCode()
        {
            // Starts from 5 and folds in each field in the same sequence as Equals.
            int s = 5;
            s ^= 397 * Id.GetHashCode();
            s ^= 397 * ProductType.GetHashCode();
            s ^= 397 * Partner.GetHashCode();
            if (Subtitle != null)
            {
                s ^= 397 * Subtitle.GetHashCode();
            }
            // Null Licenses skipped; otherwise each license adds 397 times its hash.
            if (Licenses != null)
            {
                foreach(var item in Licenses)
                {
                    s ^= 397 * item.GetHashCode();
                }
            }
            // PluginAssets has no null guard, so it must be non-null for hashing to succeed.
            foreach(var item in PluginAssets)
            {
                s ^= 397 * item.GetHashCode();
            }
            // A null WinProps leaves the hash unchanged, consistent with Equals treating two null
            // values as equal.
            if (WinProps != null)
            {
                s ^= 397 * WinProps.GetHashCode();
            }
            return s;
        }
    }
}
namespace Dorbeza.BraveTo
{
    /// <summary>
    /// Project product variant carrying only the five shared product fields, with no type-specific
    /// additions.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class AppsPage_Product_pages_configuration_AppsPageSections_ProductCards_Product_ProductProject : global::System.IEquatable<AppsPage_Product_pages_configuration_AppsPageSections_ProductCards_Product_ProductProject>, IAppsPage_Product_pages_configuration_AppsPageSections_ProductCards_Product_ProductProject, IAppsPage_Product_pages_configuration_AppsPageSections_ProductCards_Product
    {
        /// <summary>
        /// The five arguments are stored as passed, and Licenses may be null.
        /// </summary>
        public AppsPage_Product_pages_configuration_AppsPageSections_ProductCards_Product_ProductProject(global::System.String id, global::Dorbeza.BraveTo.ProductType productType, global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner partner, global::System.String subtitle, global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses> licenses)
        {
            Id = id;
            ProductType = productType;
            Partner = partner;
            Subtitle = subtitle;
            Licenses = licenses;
        }
        public string Id { get; }

        public global::Dorbeza.BraveTo.ProductType ProductType { get; }

        public global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner Partner { get; }

        public string Subtitle { get; }

        public global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses> Licenses { get; }

        public virtual bool Equals(AppsPage_Product_pages_configuration_AppsPageSections_ProductCards_Product_ProductProject other)
        {
            if (other == null)
            {
                return false;
            }
            if (object.ReferenceEquals(this, other))
            {
                return true;
            }
            if (other.GetType() != GetType())
            {
                return false;
            }
            // Id, ProductType and Partner must be non-null for the comparison to run; Subtitle may
            // be null on either side, and Licenses goes through SequenceEqual.
            return Id.Equals(other.Id) && ProductType.Equals(other.ProductType) && Partner.Equals(other.Partner) && (Subtitle == null && other.Subtitle == null || Subtitle != null && Subtitle.Equals(other.Subtitle)) && StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Licenses, other.Licenses);
        }
        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }
            if (object.ReferenceEquals(this, obj))
            {
                return true;
            }
            if (obj.GetType() != GetType())
            {
                return false;
            }
            // The cast is reached only after the exact runtime type match on the Project class.
            return Equals((AppsPage_Product_pages_configuration_AppsPageSections_ProductCards_Product_ProductProject) obj);
        }

        public override int GetHashCode()
        {
            // Seeded with 5 so that a project whose remaining fields all hash to 0 still gets a
            // non-zero code.
            int s = 5;
            s ^= 397 * Id.GetHashCode();
            s ^= 397 * ProductType.GetHashCode();
            s ^= 397 * Partner.GetHashCode();
            if (Subtitle != null)
            {
                s ^= 397 * Subtitle.GetHashCode();
            }
            // A null Licenses list is skipped, so the hash works for projects without licenses.
            if (Licenses != null)
            {
                foreach(var item in Licenses)
                {
                    s ^= 397 * item.GetHashCode();
                }
            }
            // For example, Id hashing to 1 with every other contribution 0 returns 5 ^ 397 = 392,
            // the same value as a card whose first field hashes to 1.
            return s;
        }
    }

}
#pragma warning restore 1591
