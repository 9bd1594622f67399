/*
 * Immutable carriers of query-result data for products under review: three product variants (with
 * and without plugin assets and Windows properties), a subscription license, app and plugin asset
 * details, two pairs of base and discount prices, and a single localized price. Every class takes
 * all its values through the constructor and exposes them through get-only properties, so an
 * instance never changes after construction. Each class implements value equality: the typed
 * Equals compares fields, Equals(object) forwards to it, and GetHashCode mixes the same fields.
 * Nested values such as Partner, Licenses and Price are held through interfaces, so comparing a
 * product recurses into those objects' own Equals and GetHashCode. No state is shared between
 * instances, and no call order is required beyond construction.
 */
using System;
using System.Collections.Generic;

namespace Dorbeza.BraveTo
{
    /// <summary>
    /// Information about a product.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial class InReviewProducts_Customer_inReviewProducts_search_Items_ProductPlugin
        : IEquatable<InReviewProducts_Customer_inReviewProducts_search_Items_ProductPlugin>
        , IInReviewProducts_Customer_inReviewProducts_search_Items_ProductPlugin
    {
        /// <summary>
        /// Stores each argument exactly as passed, with no validation and no copying, so Licenses
        /// and PluginAssets keep the caller's list instances and any later change to those lists
        /// shows through this object and its equality and hash results. Equals and GetHashCode
        /// dereference Id, Partner, IconImageUrl, Title and PluginAssets without checks, so callers
        /// must pass non-null values for them; WinProps alone is declared nullable and handled as
        /// optional.
        /// </summary>
        public InReviewProducts_Customer_inReviewProducts_search_Items_ProductPlugin(
            string id,
            global::Dorbeza.BraveTo.ProductType productType,
            global::Dorbeza.BraveTo.IProductQuery_Products_Items_Partner partner,
            global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IProductQuery_Products_Items_Licenses> licenses,
            global::Dorbeza.BraveTo.ProductVersionType productVersionType,
            string iconImageUrl,
            string title,
            global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IProductQuery_Products_Items_PluginAssets> pluginAssets,
            global::Dorbeza.BraveTo.IProductQuery_Products_Items_WinProps_1? winProps)
        {
            this.Id = id;
            this.ProductType = productType;
            this.Partner = partner;
            this.Licenses = licenses;
            this.ProductVersionType = productVersionType;
            this.IconImageUrl = iconImageUrl;
            this.Title = title;
            this.PluginAssets = pluginAssets;
            this.WinProps = winProps;
        }

        /// <inheritdoc cref="IProductBase.Id" />
        public string Id { get; }

        /// <inheritdoc cref="IProductBase.ProductType" />
        public global::Dorbeza.BraveTo.ProductType ProductType { get; }

        /// <inheritdoc cref="IProductBase.Partner" />
        public global::Dorbeza.BraveTo.IProductQuery_Products_Items_Partner Partner { get; }

        /// <inheritdoc cref="IProductBase.Licenses" />
        public global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IProductQuery_Products_Items_Licenses> Licenses { get; }

        /// <inheritdoc cref="IProductBase.ProductVersionType" />
        public global::Dorbeza.BraveTo.ProductVersionType ProductVersionType { get; }

        /// <inheritdoc cref="IProductBase.IconImageUrl" />
        public string IconImageUrl { get; }

        /// <inheritdoc cref="IProductBase.Title" />
        public string Title { get; }

        /// <inheritdoc cref="IProductPlugin.PluginAssets" />
        public global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IProductQuery_Products_Items_PluginAssets> PluginAssets { get; }

        /// <inheritdoc cref="IProductPlugin.WinProps" />
        public global::Dorbeza.BraveTo.IProductQuery_Products_Items_WinProps_1? WinProps { get; }

        /// <summary>
        /// Typed equality behind IEquatable. The checks run cheapest first (null, same reference,
        /// exact runtime type) before any field or list is visited.
        /// </summary>
        public virtual bool Equals(InReviewProducts_Customer_inReviewProducts_search_Items_ProductPlugin? other)
        {
            if (other is null)
            {
                return false;
            }

            // The same instance is equal to itself without walking Licenses or PluginAssets, which
            // keeps self-comparison cheap for long lists.
            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // The runtime types are compared exactly rather than with an "is" test, so an instance
            // of a subclass never equals a base-class instance even when every field matches. This
            // keeps Equals symmetric, because a.Equals(b) and b.Equals(a) give the same answer.
            if (other.GetType() != GetType())
            {
                return false;
            }

            // The && chain stops at the first differing field. Id, IconImageUrl and Title are
            // strings, so string.Equals compares them ordinally and case-sensitively ("Abc"
            // differs from "abc"). List fields are compared through
            // ComparisonHelper.SequenceEqual, which looks at the contents rather than the list
            // references. In the WinProps clause && binds tighter than ||, so it reads as "both
            // null, or this one is non-null and equal". When only other.WinProps is null, the
            // result depends on how WinProps.Equals treats null.
            return Id.Equals(other.Id) &&
                ProductType.Equals(other.ProductType) &&
                Partner.Equals(other.Partner) &&
                global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Licenses, other.Licenses) &&
                ProductVersionType.Equals(other.ProductVersionType) &&
                IconImageUrl.Equals(other.IconImageUrl) &&
                Title.Equals(other.Title) &&
                global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(PluginAssets, other.PluginAssets) &&
                (WinProps is null && other.WinProps is null ||
                WinProps is not null && WinProps.Equals(other.WinProps));
        }

        /// <summary>
        /// The overload for callers that only hold an object, such as non-generic collections. It
        /// repeats the null, reference and exact-type checks, so the cast below cannot fail, and
        /// then hands off to the typed Equals so that both overloads always agree.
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

            return Equals((InReviewProducts_Customer_inReviewProducts_search_Items_ProductPlugin)obj);
        }

        /// <summary>
        /// Produces equal hashes for instances that Equals calls equal. It starts from a seed of 5
        /// and, for each field, XORs in the field's hash multiplied by 397. For example, a first
        /// field hash of 1 gives 5 ^ 397 = 392. Every field uses the same multiplier, so swapping
        /// the values of two fields of the same type leaves the hash unchanged. Equals still tells
        /// such instances apart.
        /// </summary>
        public override int GetHashCode()
        {
            // unchecked lets 397 * hash wrap around the int range instead of throwing
            // OverflowException when the project compiles with overflow checking on. Any field
            // hash above about 5.4 million already overflows when multiplied by 397.
            unchecked
            {
                int hash = 5;
                hash ^= (397 * Id.GetHashCode());
                hash ^= (397 * ProductType.GetHashCode());
                hash ^= (397 * Partner.GetHashCode());
                // A null Licenses list adds nothing to the hash. Each element is XORed in with the
                // same multiplier, so the result does not depend on element order, and two equal
                // elements cancel each other out. That only makes collisions more likely, and
                // Equals resolves them.
                if (Licenses is not null)
                {
                    foreach (var element in Licenses)
                    {
                        hash ^= (397 * element.GetHashCode());
                    }
                }

                hash ^= (397 * ProductVersionType.GetHashCode());
                hash ^= (397 * IconImageUrl.GetHashCode());
                hash ^= (397 * Title.GetHashCode());
                // This loop dereferences PluginAssets without a null check, which requires the
                // constructor to receive a non-null list.
                foreach (var element in PluginAssets)
                {
                    hash ^= (397 * element.GetHashCode());
                }

                // A null WinProps is left out of the hash. Two products that both lack WinProps
                // are equal under Equals, and they also get the same hash from this step.
                if (WinProps is not null)
                {
                    hash ^= (397 * WinProps.GetHashCode());
                }

                return hash;
            }
        }

    }
}
namespace Dorbeza.BraveTo
{
    /// <summary>
    /// Information about a product.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial class InReviewProducts_Customer_inReviewProducts_search_Items_ProductProject
        : IEquatable<InReviewProducts_Customer_inReviewProducts_search_Items_ProductProject>
        , IInReviewProducts_Customer_inReviewProducts_search_Items_ProductProject
    {
        /// <summary>
        /// Takes the same seven product fields as the plugin variant, without PluginAssets or
        /// WinProps, and stores them unchanged. Licenses keeps the caller's list instance, and Id,
        /// Partner, IconImageUrl and Title must be non-null because Equals and GetHashCode call
        /// members on them directly.
        /// </summary>
        public InReviewProducts_Customer_inReviewProducts_search_Items_ProductProject(
            string id,
            global::Dorbeza.BraveTo.ProductType productType,
            global::Dorbeza.BraveTo.IProductQuery_Products_Items_Partner partner,
            global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IProductQuery_Products_Items_Licenses> licenses,
            global::Dorbeza.BraveTo.ProductVersionType productVersionType,
            string iconImageUrl,
            string title)
        {
            this.Id = id;
            this.ProductType = productType;
            this.Partner = partner;
            this.Licenses = licenses;
            this.ProductVersionType = productVersionType;
            this.IconImageUrl = iconImageUrl;
            this.Title = title;
        }

        /// <inheritdoc cref="IProductBase.Id" />
        public string Id { get; }

        /// <inheritdoc cref="IProductBase.ProductType" />
        public global::Dorbeza.BraveTo.ProductType ProductType { get; }

        /// <inheritdoc cref="IProductBase.Partner" />
        public global::Dorbeza.BraveTo.IProductQuery_Products_Items_Partner Partner { get; }

        /// <inheritdoc cref="IProductBase.Licenses" />
        public global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IProductQuery_Products_Items_Licenses> Licenses { get; }

        /// <inheritdoc cref="IProductBase.ProductVersionType" />
        public global::Dorbeza.BraveTo.ProductVersionType ProductVersionType { get; }

        /// <inheritdoc cref="IProductBase.IconImageUrl" />
        public string IconImageUrl { get; }

        /// <inheritdoc cref="IProductBase.Title" />
        public string Title { get; }

        /// <summary>
        /// Typed equality for this product variant. It follows the same null, reference and
        /// runtime-type checks as the other classes, then compares the seven fields.
        /// </summary>
        public virtual bool Equals(InReviewProducts_Customer_inReviewProducts_search_Items_ProductProject? other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // Because the exact runtime type must match, a project and a tutorial carrying
            // identical ids, titles, partners and licenses are never equal, even though both
            // expose the same properties. Code that deduplicates products across variants by
            // Equals therefore keeps one entry per variant.
            if (other.GetType() != GetType())
            {
                return false;
            }

            // The && chain stops at the first mismatch. Partner is compared through its own Equals
            // and Licenses by contents, so two separately built lists with matching elements still
            // compare equal.
            return Id.Equals(other.Id) &&
                ProductType.Equals(other.ProductType) &&
                Partner.Equals(other.Partner) &&
                global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Licenses, other.Licenses) &&
                ProductVersionType.Equals(other.ProductVersionType) &&
                IconImageUrl.Equals(other.IconImageUrl) &&
                Title.Equals(other.Title);
        }

        /// <summary>
        /// Rejects null and objects of any other runtime type before casting, so the cast is safe
        /// and the typed overload decides the result.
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

            return Equals((InReviewProducts_Customer_inReviewProducts_search_Items_ProductProject)obj);
        }

        /// <summary>
        /// Uses the same seed, multiplier and field order as the tutorial variant's hash. A project
        /// and a tutorial with identical values therefore hash alike, and only the type check in
        /// Equals separates them inside a dictionary.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                hash ^= (397 * Id.GetHashCode());
                hash ^= (397 * ProductType.GetHashCode());
                hash ^= (397 * Partner.GetHashCode());
                // A null Licenses list is skipped. Element hashes are XORed in without regard to
                // position, so reordering the licenses does not change the hash.
                if (Licenses is not null)
                {
                    foreach (var element in Licenses)
                    {
                        hash ^= (397 * element.GetHashCode());
                    }
                }

                hash ^= (397 * ProductVersionType.GetHashCode());
                hash ^= (397 * IconImageUrl.GetHashCode());
                hash ^= (397 * Title.GetHashCode());
                return hash;
            }
        }

    }
}
namespace Dorbeza.BraveTo
{
    /// <summary>
    /// Information about a product.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial class InReviewProducts_Customer_inReviewProducts_search_Items_ProductTutorial
        : IEquatable<InReviewProducts_Customer_inReviewProducts_search_Items_ProductTutorial>
        , IInReviewProducts_Customer_inReviewProducts_search_Items_ProductTutorial
    {
        /// <summary>
        /// Builds a tutorial product from the seven shared product fields and stores each reference
        /// as given. As with the other product variants, Id, Partner, IconImageUrl and Title are
        /// dereferenced later without checks, so they must not be null.
        /// </summary>
        public InReviewProducts_Customer_inReviewProducts_search_Items_ProductTutorial(
            string id,
            global::Dorbeza.BraveTo.ProductType productType,
            global::Dorbeza.BraveTo.IProductQuery_Products_Items_Partner partner,
            global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IProductQuery_Products_Items_Licenses> licenses,
            global::Dorbeza.BraveTo.ProductVersionType productVersionType,
            string iconImageUrl,
            string title)
        {
            this.Id = id;
            this.ProductType = productType;
            this.Partner = partner;
            this.Licenses = licenses;
            this.ProductVersionType = productVersionType;
            this.IconImageUrl = iconImageUrl;
            this.Title = title;
        }

        /// <inheritdoc cref="IProductBase.Id" />
        public string Id { get; }

        /// <inheritdoc cref="IProductBase.ProductType" />
        public global::Dorbeza.BraveTo.ProductType ProductType { get; }

        /// <inheritdoc cref="IProductBase.Partner" />
        public global::Dorbeza.BraveTo.IProductQuery_Products_Items_Partner Partner { get; }

        /// <inheritdoc cref="IProductBase.Licenses" />
        public global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IProductQuery_Products_Items_Licenses> Licenses { get; }

        /// <inheritdoc cref="IProductBase.ProductVersionType" />
        public global::Dorbeza.BraveTo.ProductVersionType ProductVersionType { get; }

        /// <inheritdoc cref="IProductBase.IconImageUrl" />
        public string IconImageUrl { get; }

        /// <inheritdoc cref="IProductBase.Title" />
        public string Title { get; }

        /// <summary>
        /// Value equality for the tutorial variant. Null, identity and exact type are checked
        /// before any field is compared.
        /// </summary>
        public virtual bool Equals(InReviewProducts_Customer_inReviewProducts_search_Items_ProductTutorial? other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // The exact-type rule keeps tutorials apart from projects and plugins with the same
            // field values. It also keeps them apart from any subclass of this partial class.
            if (other.GetType() != GetType())
            {
                return false;
            }

            // Every shared product field takes part in equality, and two tutorials with the same
            // id but different titles are not equal. Licenses are compared by contents through the
            // helper rather than by list identity.
            return Id.Equals(other.Id) &&
                ProductType.Equals(other.ProductType) &&
                Partner.Equals(other.Partner) &&
                global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Licenses, other.Licenses) &&
                ProductVersionType.Equals(other.ProductVersionType) &&
                IconImageUrl.Equals(other.IconImageUrl) &&
                Title.Equals(other.Title);
        }

        /// <summary>
        /// Entry point for object-typed comparisons, as used by hash-based collections. It filters
        /// null and foreign types, then reuses the typed comparison.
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

            return Equals((InReviewProducts_Customer_inReviewProducts_search_Items_ProductTutorial)obj);
        }

        /// <summary>
        /// Mixes the same seven fields that Equals compares, which keeps the rule that equal
        /// tutorials produce equal hashes. As in the other product types, an empty Licenses list
        /// and a null one contribute the same nothing.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                hash ^= (397 * Id.GetHashCode());
                hash ^= (397 * ProductType.GetHashCode());
                hash ^= (397 * Partner.GetHashCode());
                if (Licenses is not null)
                {
                    foreach (var element in Licenses)
                    {
                        hash ^= (397 * element.GetHashCode());
                    }
                }

                hash ^= (397 * ProductVersionType.GetHashCode());
                hash ^= (397 * IconImageUrl.GetHashCode());
                hash ^= (397 * Title.GetHashCode());
                return hash;
            }
        }

    }
}
namespace Dorbeza.BraveTo
{
    /// <summary>
    /// Represents subscription license offering.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial class InReviewProducts_Customer_inReviewProducts_search_Items_Licenses_ProductSubscriptionLicense
        : IEquatable<InReviewProducts_Customer_inReviewProducts_search_Items_Licenses_ProductSubscriptionLicense>
        , IInReviewProducts_Customer_inReviewProducts_search_Items_Licenses_ProductSubscriptionLicense
    {
        /// <summary>
        /// Holds a license's id, billing cycle and an optional price. Id must be non-null because
        /// Equals and GetHashCode call members on it, while Price may be null.
        /// </summary>
        public InReviewProducts_Customer_inReviewProducts_search_Items_Licenses_ProductSubscriptionLicense(
            string id,
            global::Dorbeza.BraveTo.BillingCycle billingCycle,
            global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_1? price)
        {
            this.Id = id;
            this.BillingCycle = billingCycle;
            this.Price = price;
        }

        /// <inheritdoc cref="IProductLicenseBase.Id" />
        public string Id { get; }

        /// <inheritdoc cref="IProductSubscriptionLicenseFields.BillingCycle" />
        public global::Dorbeza.BraveTo.BillingCycle BillingCycle { get; }

        /// <inheritdoc cref="IProductSubscriptionLicenseFields.Price" />
        public global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_1? Price { get; }

        /// <summary>
        /// Typed equality for a subscription license. It checks null, identity and exact runtime
        /// type before comparing the three fields.
        /// </summary>
        public virtual bool Equals(InReviewProducts_Customer_inReviewProducts_search_Items_Licenses_ProductSubscriptionLicense? other)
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

            // Id is compared ordinally and BillingCycle as an enum value. The Price clause treats
            // two missing prices as equal; if only this side has a price, the comparison is
            // delegated to that price's own Equals with a null argument.
            return Id.Equals(other.Id) &&
                BillingCycle.Equals(other.BillingCycle) &&
                (Price is null && other.Price is null ||
                Price is not null && Price.Equals(other.Price));
        }

        /// <summary>
        /// Object overload that forwards to the typed comparison once the argument is known to be
        /// non-null and of exactly this type.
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

            return Equals((InReviewProducts_Customer_inReviewProducts_search_Items_Licenses_ProductSubscriptionLicense)obj);
        }

        /// <summary>
        /// Hashes Id and BillingCycle unconditionally and Price only when present. For example, two
        /// licenses with the same id and cycle and no price both hash to 5 ^ (397 * Id hash) ^ (397
        /// * BillingCycle hash).
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                hash ^= (397 * Id.GetHashCode());
                hash ^= (397 * BillingCycle.GetHashCode());
                // Skipping a null Price matches Equals, where two null prices count as equal.
                if (Price is not null)
                {
                    hash ^= (397 * Price.GetHashCode());
                }

                return hash;
            }
        }

    }
}
namespace Dorbeza.BraveTo
{
    /// <summary>
    /// Information about an app asset.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial class InReviewProducts_Customer_inReviewProducts_search_Items_AppAssets_ApplicationAssetInfo
        : IEquatable<InReviewProducts_Customer_inReviewProducts_search_Items_AppAssets_ApplicationAssetInfo>
        , IInReviewProducts_Customer_inReviewProducts_search_Items_AppAssets_ApplicationAssetInfo
    {
        /// <summary>
        /// Holds an app asset's type, optional package size and optional version, all stored as
        /// passed. Only AssetType is a non-nullable value, so an asset may carry neither a size nor
        /// a version.
        /// </summary>
        public InReviewProducts_Customer_inReviewProducts_search_Items_AppAssets_ApplicationAssetInfo(
            global::Dorbeza.BraveTo.ApplicationAssetType assetType,
            double? packageFileSize,
            string? version)
        {
            this.AssetType = assetType;
            this.PackageFileSize = packageFileSize;
            this.Version = version;
        }

        /// <inheritdoc cref="IApplicationAssetFields.AssetType" />
        public global::Dorbeza.BraveTo.ApplicationAssetType AssetType { get; }

        /// <inheritdoc cref="IApplicationAssetFields.PackageFileSize" />
        public double? PackageFileSize { get; }

        /// <inheritdoc cref="IApplicationAssetFields.Version" />
        public string? Version { get; }

        /// <summary>
        /// Typed equality for application assets. It runs the usual null, identity and exact-type
        /// checks before comparing fields.
        /// </summary>
        public virtual bool Equals(InReviewProducts_Customer_inReviewProducts_search_Items_AppAssets_ApplicationAssetInfo? other)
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

            // PackageFileSize is a double?, so Nullable.Equals returns true when both sides are
            // null and false when only one is. Otherwise it uses double.Equals, which counts NaN
            // as equal to NaN, unlike the == operator. Version is compared with the same
            // null-aware pattern used for other optional references.
            return AssetType.Equals(other.AssetType) &&
                PackageFileSize.Equals(other.PackageFileSize) &&
                (Version is null && other.Version is null ||
                Version is not null && Version.Equals(other.Version));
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

            return Equals((InReviewProducts_Customer_inReviewProducts_search_Items_AppAssets_ApplicationAssetInfo)obj);
        }

        /// <summary>
        /// Hashes AssetType always and adds the size and version only when they are present.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                hash ^= (397 * AssetType.GetHashCode());
                // When PackageFileSize is null it adds nothing to the hash.
                // Nullable<double>.GetHashCode returns the underlying double's hash when there is
                // a value, so a size of 12.5 contributes 397 times the hash of 12.5.
                if (PackageFileSize.HasValue)
                {
                    hash ^= (397 * PackageFileSize.GetHashCode());
                }

                // Skipping a null Version keeps two assets without versions hashing alike, as
                // Equals requires.
                if (Version is not null)
                {
                    hash ^= (397 * Version.GetHashCode());
                }

                return hash;
            }
        }

    }
}
namespace Dorbeza.BraveTo
{
    /// <summary>
    /// Information about a plugin asset.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial class InReviewProducts_Customer_inReviewProducts_search_Items_PluginAssets_PluginAssetInfo
        : IEquatable<InReviewProducts_Customer_inReviewProducts_search_Items_PluginAssets_PluginAssetInfo>
        , IInReviewProducts_Customer_inReviewProducts_search_Items_PluginAssets_PluginAssetInfo
    {
        /// <summary>
        /// Same layout as the application asset class, but AssetType is a PluginAssetType. The two
        /// asset classes are distinct types, so their instances never compare equal to each other.
        /// </summary>
        public InReviewProducts_Customer_inReviewProducts_search_Items_PluginAssets_PluginAssetInfo(
            global::Dorbeza.BraveTo.PluginAssetType assetType,
            double? packageFileSize,
            string? version)
        {
            this.AssetType = assetType;
            this.PackageFileSize = packageFileSize;
            this.Version = version;
        }

        /// <inheritdoc cref="IPluginAssetFields.AssetType" />
        public global::Dorbeza.BraveTo.PluginAssetType AssetType { get; }

        /// <inheritdoc cref="IPluginAssetFields.PackageFileSize" />
        public double? PackageFileSize { get; }

        /// <inheritdoc cref="IPluginAssetFields.Version" />
        public string? Version { get; }

        /// <summary>
        /// Typed equality for plugin assets, with null, identity and exact-type checks before
        /// comparing the three fields.
        /// </summary>
        public virtual bool Equals(InReviewProducts_Customer_inReviewProducts_search_Items_PluginAssets_PluginAssetInfo? other)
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

            // An asset with a null size and one with size 0 differ, because Nullable.Equals treats
            // null and 0.0 as different values. The same holds for a null Version versus an empty
            // string.
            return AssetType.Equals(other.AssetType) &&
                PackageFileSize.Equals(other.PackageFileSize) &&
                (Version is null && other.Version is null ||
                Version is not null && Version.Equals(other.Version));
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

            return Equals((InReviewProducts_Customer_inReviewProducts_search_Items_PluginAssets_PluginAssetInfo)obj);
        }

        /// <summary>
        /// The hash includes only the fields that are present; optional fields are added behind
        /// HasValue and null guards, so missing values leave the running hash unchanged.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                hash ^= (397 * AssetType.GetHashCode());
                if (PackageFileSize.HasValue)
                {
                    hash ^= (397 * PackageFileSize.GetHashCode());
                }

                if (Version is not null)
                {
                    hash ^= (397 * Version.GetHashCode());
                }

                return hash;
            }
        }

    }
}
namespace Dorbeza.BraveTo
{
    /// <summary>
    /// Represents products prices for all markets and all locations. Applies only to subscriptions offerings.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial class InReviewProducts_Customer_inReviewProducts_search_Items_Licenses_Price_LicensePrices
        : IEquatable<InReviewProducts_Customer_inReviewProducts_search_Items_Licenses_Price_LicensePrices>
        , IInReviewProducts_Customer_inReviewProducts_search_Items_Licenses_Price_LicensePrices
    {
        /// <summary>
        /// Pairs a required base price with an optional discount price. Both references are stored
        /// as given, and BasePrice must be non-null because Equals and GetHashCode call it
        /// directly.
        /// </summary>
        public InReviewProducts_Customer_inReviewProducts_search_Items_Licenses_Price_LicensePrices(
            global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice basePrice,
            global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice? discountPrice)
        {
            this.BasePrice = basePrice;
            this.DiscountPrice = discountPrice;
        }

        /// <inheritdoc cref="ILicensePrices.BasePrice" />
        public global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice BasePrice { get; }

        /// <inheritdoc cref="ILicensePrices.DiscountPrice" />
        public global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice? DiscountPrice { get; }

        /// <summary>
        /// Typed equality for a price pair. It runs the null, identity and exact runtime type
        /// checks first.
        /// </summary>
        public virtual bool Equals(InReviewProducts_Customer_inReviewProducts_search_Items_Licenses_Price_LicensePrices? other)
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

            // BasePrice must be equal under its own Equals. DiscountPrice matches when both are
            // null, or when this side's discount equals the other's. A pair with a discount never
            // equals one without, unless the discount's Equals accepts null.
            return BasePrice.Equals(other.BasePrice) &&
                (DiscountPrice is null && other.DiscountPrice is null ||
                DiscountPrice is not null && DiscountPrice.Equals(other.DiscountPrice));
        }

        /// <summary>
        /// Object overload that checks for null and exact type before casting to this class and
        /// deferring to the typed comparison.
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

            return Equals((InReviewProducts_Customer_inReviewProducts_search_Items_Licenses_Price_LicensePrices)obj);
        }

        /// <summary>
        /// BasePrice always contributes to the hash, and DiscountPrice only when set. Without a
        /// discount the hash is 5 ^ (397 * BasePrice hash).
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                hash ^= (397 * BasePrice.GetHashCode());
                if (DiscountPrice is not null)
                {
                    hash ^= (397 * DiscountPrice.GetHashCode());
                }

                return hash;
            }
        }

    }
}
namespace Dorbeza.BraveTo
{
    /// <summary>
    /// Represents products prices for all markets and all locations. Applies only to subscriptions offerings.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial class InReviewProducts_Customer_inReviewProducts_search_Items_Licenses_Price_LicensePrices_1
        : IEquatable<InReviewProducts_Customer_inReviewProducts_search_Items_Licenses_Price_LicensePrices_1>
        , IInReviewProducts_Customer_inReviewProducts_search_Items_Licenses_Price_LicensePrices_1
    {
        /// <summary>
        /// Same two fields as the LicensePrices class above. Because Equals compares runtime types,
        /// an instance of this class never equals a LicensePrices instance holding the same prices.
        /// </summary>
        public InReviewProducts_Customer_inReviewProducts_search_Items_Licenses_Price_LicensePrices_1(
            global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice basePrice,
            global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice? discountPrice)
        {
            this.BasePrice = basePrice;
            this.DiscountPrice = discountPrice;
        }

        /// <inheritdoc cref="ILicensePrices.BasePrice" />
        public global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice BasePrice { get; }

        /// <inheritdoc cref="ILicensePrices.DiscountPrice" />
        public global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice? DiscountPrice { get; }

        /// <summary>
        /// Typed equality, with the null, identity and exact-type checks running before the price
        /// fields are read.
        /// </summary>
        public virtual bool Equals(InReviewProducts_Customer_inReviewProducts_search_Items_Licenses_Price_LicensePrices_1? other)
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

            // Requires equal base prices and treats a missing discount on both sides as a match.
            // Comparison stops as soon as the base prices differ.
            return BasePrice.Equals(other.BasePrice) &&
                (DiscountPrice is null && other.DiscountPrice is null ||
                DiscountPrice is not null && DiscountPrice.Equals(other.DiscountPrice));
        }

        /// <summary>
        /// Forwards to the typed comparison after rejecting null and objects whose runtime type is
        /// not exactly this class.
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

            return Equals((InReviewProducts_Customer_inReviewProducts_search_Items_Licenses_Price_LicensePrices_1)obj);
        }

        /// <summary>
        /// The hash matches that of LicensePrices for identical prices, since both use the same
        /// seed, multiplier and fields. The type check in Equals keeps the two apart.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                hash ^= (397 * BasePrice.GetHashCode());
                if (DiscountPrice is not null)
                {
                    hash ^= (397 * DiscountPrice.GetHashCode());
                }

                return hash;
            }
        }

    }
}
namespace Dorbeza.BraveTo
{
    /// <summary>
    /// Localized product price in the specified currency (defaults to the one matching specified market and location)
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial class InReviewProducts_Customer_inReviewProducts_search_Items_Licenses_Price_BasePrice_LicensePrice
        : IEquatable<InReviewProducts_Customer_inReviewProducts_search_Items_Licenses_Price_BasePrice_LicensePrice>
        , IInReviewProducts_Customer_inReviewProducts_search_Items_Licenses_Price_BasePrice_LicensePrice
    {
        /// <summary>
        /// Holds one localized price: a required amount and currency, plus an optional display
        /// string and optional trial days. All four values are stored unchanged.
        /// </summary>
        public InReviewProducts_Customer_inReviewProducts_search_Items_Licenses_Price_BasePrice_LicensePrice(
            double amount,
            global::Dorbeza.BraveTo.CurrencyCode currency,
            string? formattedPrice,
            double? trialDays)
        {
            this.Amount = amount;
            this.Currency = currency;
            this.FormattedPrice = formattedPrice;
            this.TrialDays = trialDays;
        }

        /// <inheritdoc cref="ILicensePrice.Amount" />
        public double Amount { get; }

        /// <inheritdoc cref="ILicensePrice.Currency" />
        public global::Dorbeza.BraveTo.CurrencyCode Currency { get; }

        /// <inheritdoc cref="ILicensePrice.FormattedPrice" />
        public string? FormattedPrice { get; }

        /// <inheritdoc cref="ILicensePrice.TrialDays" />
        public double? TrialDays { get; }

        /// <summary>
        /// Typed equality for a single price. It checks null, identity and exact runtime type
        /// before comparing values.
        /// </summary>
        public virtual bool Equals(InReviewProducts_Customer_inReviewProducts_search_Items_Licenses_Price_BasePrice_LicensePrice? other)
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

            // Amount is compared with double.Equals, which is exact: a value computed as 0.1 + 0.2
            // differs from the literal 0.3. Currency is compared as an enum. FormattedPrice uses
            // the null-aware string pattern. TrialDays, a double?, equals only when both are null
            // or both hold the same value.
            return Amount.Equals(other.Amount) &&
                Currency.Equals(other.Currency) &&
                (FormattedPrice is null && other.FormattedPrice is null ||
                FormattedPrice is not null && FormattedPrice.Equals(other.FormattedPrice)) &&
                TrialDays.Equals(other.TrialDays);
        }

        /// <summary>
        /// Object-typed entry point that filters null and foreign types, then defers to the typed
        /// comparison so both paths give the same answer.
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

            return Equals((InReviewProducts_Customer_inReviewProducts_search_Items_Licenses_Price_BasePrice_LicensePrice)obj);
        }

        /// <summary>
        /// Mixes Amount and Currency always, and FormattedPrice and TrialDays only when present,
        /// following the same rules Equals uses for the optional fields.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                hash ^= (397 * Amount.GetHashCode());
                hash ^= (397 * Currency.GetHashCode());
                if (FormattedPrice is not null)
                {
                    hash ^= (397 * FormattedPrice.GetHashCode());
                }

                // A null TrialDays is skipped, so a price with no trial hashes like one whose
                // other fields match and whose trial is also absent. A trial of 0 days is a value
                // and is mixed in.
                if (TrialDays.HasValue)
                {
                    hash ^= (397 * TrialDays.GetHashCode());
                }

                return hash;
            }
        }

    }
}
