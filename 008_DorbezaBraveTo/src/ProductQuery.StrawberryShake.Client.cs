/*
 * Defines immutable result objects for a product query: three product kinds (plugin, project and
 * tutorial), a subscription license, asset info per application version and per plugin, two
 * license price holders, and base and discount prices. Each type takes all of its values in its
 * constructor and exposes them through get-only properties. Each also implements value equality in
 * three parts: a typed Equals that checks for null, the same reference and the exact runtime type
 * before comparing fields; an object Equals that forwards to it; and a GetHashCode that XOR-folds
 * each field's hash, multiplied by 397, onto a seed of 5. Nested values such as partners,
 * licenses, assets and prices are held through interfaces, so their equality and hashes come from
 * whatever implements them, and lists are compared through the StrawberryShake comparison helper.
 * No type shares state with another, and nothing needs a call order beyond construction.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Runtime.CompilerServices;
using System.Text.Json;
using StrawberryShake;

#nullable enable

namespace Dorbeza.BraveTo
{
    /// <summary>
    /// Contains information about a software integration plugin product.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class ProductQuery_Products_Items_ProductPlugin
        : global::System.IEquatable<global::Dorbeza.BraveTo.ProductQuery_Products_Items_ProductPlugin>
        , global::Dorbeza.BraveTo.IProductQuery_Products_Items_ProductPlugin
    {
        /// <summary>
        /// Stores every argument exactly as given, with no validation. The two lists are kept as
        /// the references passed in, so if a caller later changes the underlying lists, the results
        /// of Equals and GetHashCode change with them.
        /// </summary>
        public ProductQuery_Products_Items_ProductPlugin(
            global::System.String id,
            global::Dorbeza.BraveTo.ProductType productType,
            global::Dorbeza.BraveTo.IProductQuery_Products_Items_Partner partner,
            global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IProductQuery_Products_Items_Licenses> licenses,
            global::Dorbeza.BraveTo.ProductVersionType productVersionType,
            global::System.String iconImageUrl,
            global::System.String title,
            global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IProductQuery_Products_Items_PluginAssets> pluginAssets,
            global::Dorbeza.BraveTo.IProductQuery_Products_Items_WinProps_1? winProps)
        {
            Id = id;
            ProductType = productType;
            Partner = partner;
            Licenses = licenses;
            ProductVersionType = productVersionType;
            IconImageUrl = iconImageUrl;
            Title = title;
            PluginAssets = pluginAssets;
            WinProps = winProps;
        }

        /// <summary>
        /// Compared with string Equals, which is ordinal and case-sensitive. Both Equals and
        /// GetHashCode dereference it directly, so it must not be null.
        /// </summary>
        public global::System.String Id { get; }

        public global::Dorbeza.BraveTo.ProductType ProductType { get; }

        /// <summary>
        /// Equality and hashing call this object's own Equals and GetHashCode, so two plugins match
        /// on Partner only as far as the partner implementation defines equality.
        /// </summary>
        public global::Dorbeza.BraveTo.IProductQuery_Products_Items_Partner Partner { get; }

        /// <summary>
        /// GetHashCode skips this list when it is null, while Equals hands it to the comparison
        /// helper either way.
        /// </summary>
        public global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IProductQuery_Products_Items_Licenses> Licenses { get; }

        public global::Dorbeza.BraveTo.ProductVersionType ProductVersionType { get; }

        public global::System.String IconImageUrl { get; }

        public global::System.String Title { get; }

        /// <summary>
        /// Unlike Licenses, GetHashCode walks this list with no null guard, so it must be non-null
        /// whenever the object is hashed.
        /// </summary>
        public global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IProductQuery_Products_Items_PluginAssets> PluginAssets { get; }

        /// <summary>
        /// Optional. Equality treats two null values as equal and a null value against a present
        /// one as unequal.
        /// </summary>
        public global::Dorbeza.BraveTo.IProductQuery_Products_Items_WinProps_1? WinProps { get; }

        /// <summary>
        /// Declared virtual so that a subclass can extend the comparison. The exact-type check
        /// below keeps equality symmetric even when a subclass does so.
        /// </summary>
        public virtual global::System.Boolean Equals(global::Dorbeza.BraveTo.ProductQuery_Products_Items_ProductPlugin? other)
        {
            if (other is null)
            {
                return false;
            }

            // Returning early on the same reference skips the comparison of both lists.
            if (global::System.Object.ReferenceEquals(this, other))
            {
                return true;
            }

            // Requires the same runtime type, not just an assignable one. A subclass instance with
            // identical values therefore never equals a base instance, and a.Equals(b) agrees with
            // b.Equals(a).
            if (!other.GetType().Equals(this.GetType()))
            {
                return false;
            }

            // Compares fields in declaration order and stops at the first mismatch. Both lists go
            // through the sequence helper instead of reference comparison, so two separately built
            // lists with equal items can match. The final clause accepts WinProps only when both
            // are null, or when this side is non-null and equals the other.
            return
                Id.Equals(other.Id) &&
                ProductType.Equals(other.ProductType) &&
                Partner.Equals(other.Partner) &&
                StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Licenses, other.Licenses) &&
                ProductVersionType.Equals(other.ProductVersionType) &&
                IconImageUrl.Equals(other.IconImageUrl) &&
                Title.Equals(other.Title) &&
                StrawberryShake.Internal.ComparisonHelper.SequenceEqual(PluginAssets, other.PluginAssets) &&
                ((WinProps is null && other.WinProps is null) || (WinProps is not null && WinProps.Equals(other.WinProps)));
        }

        /// <summary>
        /// Repeats the null, reference and type checks for untyped callers such as hash-based
        /// collections. Because the runtime type has already been matched exactly, the cast in the
        /// final step cannot fail.
        /// </summary>
        public override global::System.Boolean Equals(global::System.Object? obj)
        {
            if (obj is null)
            {
                return false;
            }
            if (global::System.Object.ReferenceEquals(this, obj))
            {
                return true;
            }
            if (obj.GetType() != this.GetType())
            {
                return false;
            }

            return Equals((global::Dorbeza.BraveTo.ProductQuery_Products_Items_ProductPlugin)obj);
        }

        /// <summary>
        /// Folds one hash term per field with XOR. Because XOR is commutative, the order of items
        /// within a list does not change the result. Hashes of equal objects still match, because
        /// every field that Equals compares contributes here in the same way.
        /// </summary>
        public override global::System.Int32 GetHashCode()
        {
            // The multiplications by 397 can exceed the int range, so this block lets them wrap
            // around instead of throwing in a project compiled with overflow checking.
            unchecked
            {
                // Worked example for a single term: if Id's hash were 1, the hash after that step
                // would be 5 XOR 397, which is 392. Each later field XORs in its own multiple of
                // 397.
                int hash = 5;
                hash ^= 397 * Id.GetHashCode();
                hash ^= 397 * ProductType.GetHashCode();
                hash ^= 397 * Partner.GetHashCode();
                // A null list contributes nothing. Two equal items cancel each other out, so a
                // list holding the same license twice hashes like an empty list; only Equals tells
                // them apart.
                if (Licenses is not null)
                {
                    foreach (global::Dorbeza.BraveTo.IProductQuery_Products_Items_Licenses _item1 in Licenses)
                    {
                        hash ^= 397 * _item1.GetHashCode();
                    }
                }

                hash ^= 397 * ProductVersionType.GetHashCode();
                hash ^= 397 * IconImageUrl.GetHashCode();
                hash ^= 397 * Title.GetHashCode();
                // Iterated without a null check, so a null PluginAssets makes hashing throw a
                // NullReferenceException.
                foreach (global::Dorbeza.BraveTo.IProductQuery_Products_Items_PluginAssets _item2 in PluginAssets)
                {
                    hash ^= 397 * _item2.GetHashCode();
                }

                // When WinProps is absent, the hash is left unchanged, which matches Equals
                // treating two null values as equal.
                if (WinProps is not null)
                {
                    hash ^= 397 * WinProps.GetHashCode();
                }

                return hash;
            }
        }
    }

    /// <summary>
    /// Contains information about a collaboration project stored in origin cloud storage
    /// of a product.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class ProductQuery_Products_Items_ProductProject
        : global::System.IEquatable<global::Dorbeza.BraveTo.ProductQuery_Products_Items_ProductProject>
        , global::Dorbeza.BraveTo.IProductQuery_Products_Items_ProductProject
    {
        /// <summary>
        /// Carries the same seven common product fields as the plugin type, but no plugin assets or
        /// WinProps, so it compares and hashes on those seven fields only.
        /// </summary>
        public ProductQuery_Products_Items_ProductProject(
            global::System.String id,
            global::Dorbeza.BraveTo.ProductType productType,
            global::Dorbeza.BraveTo.IProductQuery_Products_Items_Partner partner,
            global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IProductQuery_Products_Items_Licenses> licenses,
            global::Dorbeza.BraveTo.ProductVersionType productVersionType,
            global::System.String iconImageUrl,
            global::System.String title)
        {
            Id = id;
            ProductType = productType;
            Partner = partner;
            Licenses = licenses;
            ProductVersionType = productVersionType;
            IconImageUrl = iconImageUrl;
            Title = title;
        }

        /// <summary>
        /// Must be non-null, because the equality and hash members below call its methods directly.
        /// </summary>
        public global::System.String Id { get; }

        public global::Dorbeza.BraveTo.ProductType ProductType { get; }

        public global::Dorbeza.BraveTo.IProductQuery_Products_Items_Partner Partner { get; }

        /// <summary>
        /// GetHashCode tolerates a null list here, while Equals passes it to the sequence helper
        /// unguarded.
        /// </summary>
        public global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IProductQuery_Products_Items_Licenses> Licenses { get; }

        public global::Dorbeza.BraveTo.ProductVersionType ProductVersionType { get; }

        public global::System.String IconImageUrl { get; }

        public global::System.String Title { get; }

        /// <summary>
        /// Follows the same null, reference and exact-type sequence as the other types. Because of
        /// the type check, a project never equals a tutorial, even though both carry identical
        /// field sets.
        /// </summary>
        public virtual global::System.Boolean Equals(global::Dorbeza.BraveTo.ProductQuery_Products_Items_ProductProject? other)
        {
            if (other is null)
            {
                return false;
            }

            if (global::System.Object.ReferenceEquals(this, other))
            {
                return true;
            }

            if (!other.GetType().Equals(this.GetType()))
            {
                return false;
            }

            // The seven fields are compared in declaration order, and the expression stops at the
            // first one that differs. Licenses are compared item by item through the helper.
            return
                Id.Equals(other.Id) &&
                ProductType.Equals(other.ProductType) &&
                Partner.Equals(other.Partner) &&
                StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Licenses, other.Licenses) &&
                ProductVersionType.Equals(other.ProductVersionType) &&
                IconImageUrl.Equals(other.IconImageUrl) &&
                Title.Equals(other.Title);
        }

        /// <summary>
        /// Forwards to the typed overload once the object has passed the same three guards, so the
        /// cast always succeeds.
        /// </summary>
        public override global::System.Boolean Equals(global::System.Object? obj)
        {
            if (obj is null)
            {
                return false;
            }
            if (global::System.Object.ReferenceEquals(this, obj))
            {
                return true;
            }
            if (obj.GetType() != this.GetType())
            {
                return false;
            }

            return Equals((global::Dorbeza.BraveTo.ProductQuery_Products_Items_ProductProject)obj);
        }

        /// <summary>
        /// Hashes the same seven fields with the seed-and-XOR scheme; the multiplications wrap
        /// inside the unchecked block.
        /// </summary>
        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                hash ^= 397 * Id.GetHashCode();
                hash ^= 397 * ProductType.GetHashCode();
                hash ^= 397 * Partner.GetHashCode();
                // Skipping a null list keeps hashing from throwing. Each license adds 397 times
                // its own hash, so duplicates cancel in pairs.
                if (Licenses is not null)
                {
                    foreach (global::Dorbeza.BraveTo.IProductQuery_Products_Items_Licenses _item1 in Licenses)
                    {
                        hash ^= 397 * _item1.GetHashCode();
                    }
                }

                hash ^= 397 * ProductVersionType.GetHashCode();
                hash ^= 397 * IconImageUrl.GetHashCode();
                hash ^= 397 * Title.GetHashCode();
                return hash;
            }
        }
    }

    /// <summary>
    /// Contains information about an interactive learning experience product. During a
    /// learning session, relevant support files, audio content and video content are cached.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class ProductQuery_Products_Items_ProductTutorial
        : global::System.IEquatable<global::Dorbeza.BraveTo.ProductQuery_Products_Items_ProductTutorial>
        , global::Dorbeza.BraveTo.IProductQuery_Products_Items_ProductTutorial
    {
        /// <summary>
        /// Holds exactly the same fields as the project type. Keeping it a separate type matters,
        /// because equality requires matching runtime types.
        /// </summary>
        public ProductQuery_Products_Items_ProductTutorial(
            global::System.String id,
            global::Dorbeza.BraveTo.ProductType productType,
            global::Dorbeza.BraveTo.IProductQuery_Products_Items_Partner partner,
            global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IProductQuery_Products_Items_Licenses> licenses,
            global::Dorbeza.BraveTo.ProductVersionType productVersionType,
            global::System.String iconImageUrl,
            global::System.String title)
        {
            Id = id;
            ProductType = productType;
            Partner = partner;
            Licenses = licenses;
            ProductVersionType = productVersionType;
            IconImageUrl = iconImageUrl;
            Title = title;
        }

        /// <summary>
        /// Dereferenced directly in Equals and GetHashCode, so a null value would throw there.
        /// </summary>
        public global::System.String Id { get; }

        public global::Dorbeza.BraveTo.ProductType ProductType { get; }

        public global::Dorbeza.BraveTo.IProductQuery_Products_Items_Partner Partner { get; }

        /// <summary>
        /// Stored as passed in. Hashing walks it only when it is non-null.
        /// </summary>
        public global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IProductQuery_Products_Items_Licenses> Licenses { get; }

        public global::Dorbeza.BraveTo.ProductVersionType ProductVersionType { get; }

        public global::System.String IconImageUrl { get; }

        public global::System.String Title { get; }

        /// <summary>
        /// Rejects null, accepts the same reference, and rejects any other runtime type before
        /// comparing the seven fields one by one.
        /// </summary>
        public virtual global::System.Boolean Equals(global::Dorbeza.BraveTo.ProductQuery_Products_Items_ProductTutorial? other)
        {
            if (other is null)
            {
                return false;
            }

            if (global::System.Object.ReferenceEquals(this, other))
            {
                return true;
            }

            if (!other.GetType().Equals(this.GetType()))
            {
                return false;
            }

            // Compared in order, stopping at the first difference. Id, Partner, IconImageUrl and
            // Title use their own Equals, and Licenses uses the sequence helper.
            return
                Id.Equals(other.Id) &&
                ProductType.Equals(other.ProductType) &&
                Partner.Equals(other.Partner) &&
                StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Licenses, other.Licenses) &&
                ProductVersionType.Equals(other.ProductVersionType) &&
                IconImageUrl.Equals(other.IconImageUrl) &&
                Title.Equals(other.Title);
        }

        /// <summary>
        /// Entry point for untyped comparisons. The exact type match guarantees that the cast to
        /// the tutorial type is valid.
        /// </summary>
        public override global::System.Boolean Equals(global::System.Object? obj)
        {
            if (obj is null)
            {
                return false;
            }
            if (global::System.Object.ReferenceEquals(this, obj))
            {
                return true;
            }
            if (obj.GetType() != this.GetType())
            {
                return false;
            }

            return Equals((global::Dorbeza.BraveTo.ProductQuery_Products_Items_ProductTutorial)obj);
        }

        /// <summary>
        /// Produces the same hash for tutorials and projects with equal fields, because both use
        /// one scheme. Equals still separates them by type.
        /// </summary>
        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                hash ^= 397 * Id.GetHashCode();
                hash ^= 397 * ProductType.GetHashCode();
                hash ^= 397 * Partner.GetHashCode();
                // A null list is skipped, and an empty list leaves the running hash unchanged.
                if (Licenses is not null)
                {
                    foreach (global::Dorbeza.BraveTo.IProductQuery_Products_Items_Licenses _item1 in Licenses)
                    {
                        hash ^= 397 * _item1.GetHashCode();
                    }
                }

                hash ^= 397 * ProductVersionType.GetHashCode();
                hash ^= 397 * IconImageUrl.GetHashCode();
                hash ^= 397 * Title.GetHashCode();
                return hash;
            }
        }
    }

    /// <summary>
    /// Contains information about a subscription license in the studio product.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class ProductQuery_Products_Items_Licenses_ProductSubscriptionLicense
        : global::System.IEquatable<global::Dorbeza.BraveTo.ProductQuery_Products_Items_Licenses_ProductSubscriptionLicense>
        , global::Dorbeza.BraveTo.IProductQuery_Products_Items_Licenses_ProductSubscriptionLicense
    {
        /// <summary>
        /// Stores the id, billing cycle and price as given; nothing is checked.
        /// </summary>
        public ProductQuery_Products_Items_Licenses_ProductSubscriptionLicense(
            global::System.String id,
            global::Dorbeza.BraveTo.BillingCycle billingCycle,
            global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_1 price)
        {
            Id = id;
            BillingCycle = billingCycle;
            Price = price;
        }

        public global::System.String Id { get; }

        /// <summary>
        /// Compared and hashed through the enum's own Equals and GetHashCode.
        /// </summary>
        public global::Dorbeza.BraveTo.BillingCycle BillingCycle { get; }

        /// <summary>
        /// Declared non-nullable, yet Equals and GetHashCode both handle a null value, so an
        /// instance built with a null price still compares and hashes without throwing.
        /// </summary>
        public global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_1 Price { get; }

        /// <inheritdoc />
        public virtual global::System.Boolean Equals(global::Dorbeza.BraveTo.ProductQuery_Products_Items_Licenses_ProductSubscriptionLicense? other)
        {
            // Same guard sequence as the product types: null, then reference identity, then exact
            // runtime type.
            if (other is null)
            {
                return false;
            }

            if (global::System.Object.ReferenceEquals(this, other))
            {
                return true;
            }

            if (!other.GetType().Equals(this.GetType()))
            {
                return false;
            }

            // Id must be non-null because it is dereferenced. For Price, two nulls count as equal;
            // a null on one side only, or prices that differ, make the result false.
            return
                Id.Equals(other.Id) &&
                BillingCycle.Equals(other.BillingCycle) &&
                ((Price is null && other.Price is null) || (Price is not null && Price.Equals(other.Price)));
        }

        /// <inheritdoc />
        public override global::System.Boolean Equals(global::System.Object? obj)
        {
            // Forwards to the typed overload after the shared guards, so the cast cannot fail.
            if (obj is null)
            {
                return false;
            }
            if (global::System.Object.ReferenceEquals(this, obj))
            {
                return true;
            }
            if (obj.GetType() != this.GetType())
            {
                return false;
            }

            return Equals((global::Dorbeza.BraveTo.ProductQuery_Products_Items_Licenses_ProductSubscriptionLicense)obj);
        }

        /// <inheritdoc />
        public override global::System.Int32 GetHashCode()
        {
            // Example: with Id hash a, BillingCycle hash b and a null Price, the result is 5 ^
            // 397a ^ 397b.
            unchecked
            {
                int hash = 5;
                hash ^= 397 * Id.GetHashCode();
                hash ^= 397 * BillingCycle.GetHashCode();
                // A missing price adds no term, which stays consistent with two null prices being
                // equal.
                if (Price is not null)
                {
                    hash ^= 397 * Price.GetHashCode();
                }

                return hash;
            }
        }
    }

    /// <summary>
    /// Defines the availability and assets per application version.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class ProductQuery_Products_Items_AppAssets_ApplicationAssetInfo
        : global::System.IEquatable<global::Dorbeza.BraveTo.ProductQuery_Products_Items_AppAssets_ApplicationAssetInfo>
        , global::Dorbeza.BraveTo.IProductQuery_Products_Items_AppAssets_ApplicationAssetInfo
    {
        /// <summary>
        /// Takes the asset type, an optional package size and a version string, and stores them
        /// unchanged.
        /// </summary>
        public ProductQuery_Products_Items_AppAssets_ApplicationAssetInfo(
            global::Dorbeza.BraveTo.ApplicationAssetType assetType,
            global::System.Double? packageFileSize,
            global::System.String version)
        {
            AssetType = assetType;
            PackageFileSize = packageFileSize;
            Version = version;
        }

        public global::Dorbeza.BraveTo.ApplicationAssetType AssetType { get; }

        /// <summary>
        /// Nullable, and compared with Object.Equals on the boxed values. Null against null is
        /// equal, null against a number is not, and boxed double equality treats NaN as equal to
        /// NaN.
        /// </summary>
        public global::System.Double? PackageFileSize { get; }

        /// <summary>
        /// Declared non-nullable but null-checked in both Equals and GetHashCode, so a null version
        /// is tolerated.
        /// </summary>
        public global::System.String Version { get; }

        /// <summary>
        /// Accepts only an instance of exactly this runtime type before comparing the three fields.
        /// </summary>
        public virtual global::System.Boolean Equals(global::Dorbeza.BraveTo.ProductQuery_Products_Items_AppAssets_ApplicationAssetInfo? other)
        {
            if (other is null)
            {
                return false;
            }

            if (global::System.Object.ReferenceEquals(this, other))
            {
                return true;
            }

            if (!other.GetType().Equals(this.GetType()))
            {
                return false;
            }

            // AssetType is compared through the enum's Equals and PackageFileSize through
            // Object.Equals. Version is equal only when both are null or both hold the same
            // ordinal string.
            return
                AssetType.Equals(other.AssetType) &&
                global::System.Object.Equals(PackageFileSize, other.PackageFileSize) &&
                ((Version is null && other.Version is null) || (Version is not null && Version.Equals(other.Version)));
        }

        /// <summary>
        /// Forwards untyped comparisons to the typed overload once the type has been matched.
        /// </summary>
        public override global::System.Boolean Equals(global::System.Object? obj)
        {
            if (obj is null)
            {
                return false;
            }
            if (global::System.Object.ReferenceEquals(this, obj))
            {
                return true;
            }
            if (obj.GetType() != this.GetType())
            {
                return false;
            }

            return Equals((global::Dorbeza.BraveTo.ProductQuery_Products_Items_AppAssets_ApplicationAssetInfo)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            // Example: with an asset type hash of 1, no size and no version, the result is 5 XOR
            // 397, which is 392. A present size or version XORs in its own 397 multiple.
            unchecked
            {
                int hash = 5;
                hash ^= 397 * AssetType.GetHashCode();
                // For a non-null value, Nullable's GetHashCode returns the hash of the underlying
                // double. A null size adds nothing.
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
    /// Defines the availability and assets per plugin.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class ProductQuery_Products_Items_PluginAssets_PluginAssetInfo
        : global::System.IEquatable<global::Dorbeza.BraveTo.ProductQuery_Products_Items_PluginAssets_PluginAssetInfo>
        , global::Dorbeza.BraveTo.IProductQuery_Products_Items_PluginAssets_PluginAssetInfo
    {
        /// <summary>
        /// Same shape as the application asset info, but typed by a plugin asset type. It is a
        /// separate type, so the two never compare equal to each other.
        /// </summary>
        public ProductQuery_Products_Items_PluginAssets_PluginAssetInfo(
            global::Dorbeza.BraveTo.PluginAssetType assetType,
            global::System.Double? packageFileSize,
            global::System.String version)
        {
            AssetType = assetType;
            PackageFileSize = packageFileSize;
            Version = version;
        }

        public global::Dorbeza.BraveTo.PluginAssetType AssetType { get; }

        /// <summary>
        /// The file size of the archive file making up this asset.
        /// </summary>
        public global::System.Double? PackageFileSize { get; }

        public global::System.String Version { get; }

        /// <summary>
        /// Applies the null, reference and exact-type guards, then compares AssetType,
        /// PackageFileSize and Version.
        /// </summary>
        public virtual global::System.Boolean Equals(global::Dorbeza.BraveTo.ProductQuery_Products_Items_PluginAssets_PluginAssetInfo? other)
        {
            if (other is null)
            {
                return false;
            }

            if (global::System.Object.ReferenceEquals(this, other))
            {
                return true;
            }

            if (!other.GetType().Equals(this.GetType()))
            {
                return false;
            }

            // The size is compared through boxed Object.Equals, so two missing sizes match.
            // Version accepts two nulls or equal ordinal strings.
            return
                AssetType.Equals(other.AssetType) &&
                global::System.Object.Equals(PackageFileSize, other.PackageFileSize) &&
                ((Version is null && other.Version is null) || (Version is not null && Version.Equals(other.Version)));
        }

        /// <summary>
        /// Guards and then casts; the cast is valid because the exact runtime type has already been
        /// checked.
        /// </summary>
        public override global::System.Boolean Equals(global::System.Object? obj)
        {
            if (obj is null)
            {
                return false;
            }
            if (global::System.Object.ReferenceEquals(this, obj))
            {
                return true;
            }
            if (obj.GetType() != this.GetType())
            {
                return false;
            }

            return Equals((global::Dorbeza.BraveTo.ProductQuery_Products_Items_PluginAssets_PluginAssetInfo)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            // Optional fields are skipped when null, so an instance whose size and version are
            // both missing hashes to 5 ^ 397 * AssetType.GetHashCode().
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
    /// Contains information about the available and discounted price for different license
    /// types.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class ProductQuery_Products_Items_Licenses_Price_LicensePrices
        : global::System.IEquatable<global::Dorbeza.BraveTo.ProductQuery_Products_Items_Licenses_Price_LicensePrices>
        , global::Dorbeza.BraveTo.IProductQuery_Products_Items_Licenses_Price_LicensePrices
    {
        /// <summary>
        /// Takes a required base price and an optional discount price, both through interfaces, and
        /// keeps both references as given.
        /// </summary>
        public ProductQuery_Products_Items_Licenses_Price_LicensePrices(
            global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice basePrice,
            global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice? discountPrice)
        {
            BasePrice = basePrice;
            DiscountPrice = discountPrice;
        }

        /// <summary>
        /// Dereferenced in both Equals and GetHashCode, so it must not be null.
        /// </summary>
        public global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice BasePrice { get; }

        /// <summary>
        /// Optional. Equality accepts two null values, and hashing skips the value when it is null.
        /// </summary>
        public global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice? DiscountPrice { get; }

        /// <summary>
        /// Rejects null and foreign runtime types, accepts the same reference, then compares the
        /// two prices.
        /// </summary>
        public virtual global::System.Boolean Equals(global::Dorbeza.BraveTo.ProductQuery_Products_Items_Licenses_Price_LicensePrices? other)
        {
            if (other is null)
            {
                return false;
            }

            if (global::System.Object.ReferenceEquals(this, other))
            {
                return true;
            }

            if (!other.GetType().Equals(this.GetType()))
            {
                return false;
            }

            // BasePrice must match through its own Equals. DiscountPrice matches when both are
            // null or when this side equals the other.
            return
                BasePrice.Equals(other.BasePrice) &&
                ((DiscountPrice is null && other.DiscountPrice is null) || (DiscountPrice is not null && DiscountPrice.Equals(other.DiscountPrice)));
        }

        /// <summary>
        /// Forwards to the typed comparison after the shared guards.
        /// </summary>
        public override global::System.Boolean Equals(global::System.Object? obj)
        {
            if (obj is null)
            {
                return false;
            }
            if (global::System.Object.ReferenceEquals(this, obj))
            {
                return true;
            }
            if (obj.GetType() != this.GetType())
            {
                return false;
            }

            return Equals((global::Dorbeza.BraveTo.ProductQuery_Products_Items_Licenses_Price_LicensePrices)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            // Example: with a base price hash of 1 and no discount, the result is 5 XOR 397, which
            // is 392. A discount with hash d changes it to 392 ^ 397d.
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
    /// Contains information about the available and discounted price for different license
    /// types.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class ProductQuery_Products_Items_Licenses_Price_LicensePrices_1
        : global::System.IEquatable<global::Dorbeza.BraveTo.ProductQuery_Products_Items_Licenses_Price_LicensePrices_1>
        , global::Dorbeza.BraveTo.IProductQuery_Products_Items_Licenses_Price_LicensePrices_1
    {
        /// <summary>
        /// Same fields and logic as the license prices type above, but a distinct type. The
        /// exact-type check means that an instance of one never equals an instance of the other,
        /// even when their prices match.
        /// </summary>
        public ProductQuery_Products_Items_Licenses_Price_LicensePrices_1(
            global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice basePrice,
            global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice? discountPrice)
        {
            BasePrice = basePrice;
            DiscountPrice = discountPrice;
        }

        /// <summary>
        /// Must be non-null, because it is dereferenced without a guard.
        /// </summary>
        public global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice BasePrice { get; }

        /// <summary>
        /// Optional. When it is null, it adds nothing to the hash, and it matches only another
        /// null.
        /// </summary>
        public global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice? DiscountPrice { get; }

        /// <summary>
        /// Compares only against instances of exactly this runtime type, after the null and
        /// reference checks.
        /// </summary>
        public virtual global::System.Boolean Equals(global::Dorbeza.BraveTo.ProductQuery_Products_Items_Licenses_Price_LicensePrices_1? other)
        {
            if (other is null)
            {
                return false;
            }

            if (global::System.Object.ReferenceEquals(this, other))
            {
                return true;
            }

            if (!other.GetType().Equals(this.GetType()))
            {
                return false;
            }

            // The base price is required to be equal. The discount is equal when absent on both
            // sides or equal through its own Equals.
            return
                BasePrice.Equals(other.BasePrice) &&
                ((DiscountPrice is null && other.DiscountPrice is null) || (DiscountPrice is not null && DiscountPrice.Equals(other.DiscountPrice)));
        }

        /// <summary>
        /// Lets untyped callers reach the typed comparison; the cast follows an exact type match.
        /// </summary>
        public override global::System.Boolean Equals(global::System.Object? obj)
        {
            if (obj is null)
            {
                return false;
            }
            if (global::System.Object.ReferenceEquals(this, obj))
            {
                return true;
            }
            if (obj.GetType() != this.GetType())
            {
                return false;
            }

            return Equals((global::Dorbeza.BraveTo.ProductQuery_Products_Items_Licenses_Price_LicensePrices_1)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                // Uses the same seed and multiplier as the other license prices type, so instances
                // of the two types with equal fields hash alike but still compare unequal.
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
    /// Contains list prices for a certain pricebook.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class ProductQuery_Products_Items_Licenses_Price_BasePrice_LicensePrice
        : global::System.IEquatable<global::Dorbeza.BraveTo.ProductQuery_Products_Items_Licenses_Price_BasePrice_LicensePrice>
        , global::Dorbeza.BraveTo.IProductQuery_Products_Items_Licenses_Price_BasePrice_LicensePrice
    {
        /// <summary>
        /// Takes an amount, a currency, an optional display string and optional trial days, and
        /// stores them without validation.
        /// </summary>
        public ProductQuery_Products_Items_Licenses_Price_BasePrice_LicensePrice(
            global::System.Double amount,
            global::Dorbeza.BraveTo.CurrencyCode currency,
            global::System.String? formattedPrice,
            global::System.Double? trialDays)
        {
            Amount = amount;
            Currency = currency;
            FormattedPrice = formattedPrice;
            TrialDays = trialDays;
        }

        /// <summary>
        /// A plain double that Equals compares through Object.Equals on boxed values; boxed double
        /// equality treats NaN as equal to NaN.
        /// </summary>
        public global::System.Double Amount { get; }

        public global::Dorbeza.BraveTo.CurrencyCode Currency { get; }

        /// <summary>
        /// Optional. Two null strings compare equal, and a null string adds no term to the hash.
        /// </summary>
        public global::System.String? FormattedPrice { get; }

        /// <summary>
        /// Optional and compared through Object.Equals, so two missing values are equal.
        /// </summary>
        public global::System.Double? TrialDays { get; }

        /// <summary>
        /// Applies the null, reference and exact-type guards before comparing all four fields.
        /// </summary>
        public virtual global::System.Boolean Equals(global::Dorbeza.BraveTo.ProductQuery_Products_Items_Licenses_Price_BasePrice_LicensePrice? other)
        {
            if (other is null)
            {
                return false;
            }

            if (global::System.Object.ReferenceEquals(this, other))
            {
                return true;
            }

            if (!other.GetType().Equals(this.GetType()))
            {
                return false;
            }

            // Amount and TrialDays go through Object.Equals, Currency through the enum's Equals,
            // and FormattedPrice through the null-aware ordinal string clause.
            return
                global::System.Object.Equals(Amount, other.Amount) &&
                Currency.Equals(other.Currency) &&
                ((FormattedPrice is null && other.FormattedPrice is null) || (FormattedPrice is not null && FormattedPrice.Equals(other.FormattedPrice))) &&
                global::System.Object.Equals(TrialDays, other.TrialDays);
        }

        /// <summary>
        /// Forwards to the typed overload; the preceding type check makes the cast valid.
        /// </summary>
        public override global::System.Boolean Equals(global::System.Object? obj)
        {
            if (obj is null)
            {
                return false;
            }
            if (global::System.Object.ReferenceEquals(this, obj))
            {
                return true;
            }
            if (obj.GetType() != this.GetType())
            {
                return false;
            }

            return Equals((global::Dorbeza.BraveTo.ProductQuery_Products_Items_Licenses_Price_BasePrice_LicensePrice)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            // Example: with an amount hash a, a currency hash c and both optional fields null, the
            // result is 5 ^ 397a ^ 397c.
            unchecked
            {
                int hash = 5;
                hash ^= 397 * Amount.GetHashCode();
                hash ^= 397 * Currency.GetHashCode();
                if (FormattedPrice is not null)
                {
                    hash ^= 397 * FormattedPrice.GetHashCode();
                }

                // For a non-null value, Nullable's GetHashCode returns the underlying double's
                // hash. A null value leaves the hash unchanged.
                if (TrialDays is not null)
                {
                    hash ^= 397 * TrialDays.GetHashCode();
                }

                return hash;
            }
        }
    }

    /// <summary>
    /// Contains discounted prices for a certain pricebook.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class ProductQuery_Products_Items_Licenses_Price_DiscountPrice_LicensePrice
        : global::System.IEquatable<global::Dorbeza.BraveTo.ProductQuery_Products_Items_Licenses_Price_DiscountPrice_LicensePrice>
        , global::Dorbeza.BraveTo.IProductQuery_Products_Items_Licenses_Price_DiscountPrice_LicensePrice
    {
        /// <summary>
        /// Holds the same fields as the base price but no currency, so a discount price carries no
        /// currency of its own.
        /// </summary>
        public ProductQuery_Products_Items_Licenses_Price_DiscountPrice_LicensePrice(
            global::System.Double amount,
            global::System.String? formattedPrice,
            global::System.Double? trialDays)
        {
            Amount = amount;
            FormattedPrice = formattedPrice;
            TrialDays = trialDays;
        }

        /// <summary>
        /// Compared through boxed Object.Equals and hashed with no null check, since a double
        /// always has a value.
        /// </summary>
        public global::System.Double Amount { get; }

        public global::System.String? FormattedPrice { get; }

        public global::System.Double? TrialDays { get; }

        /// <summary>
        /// Rejects null and any other runtime type, accepts the same reference, then compares the
        /// amount, the display string and the trial days.
        /// </summary>
        public virtual global::System.Boolean Equals(global::Dorbeza.BraveTo.ProductQuery_Products_Items_Licenses_Price_DiscountPrice_LicensePrice? other)
        {
            if (other is null)
            {
                return false;
            }

            if (global::System.Object.ReferenceEquals(this, other))
            {
                return true;
            }

            if (!other.GetType().Equals(this.GetType()))
            {
                return false;
            }

            // The amount must match. FormattedPrice matches when both are null or both hold the
            // same ordinal string, and TrialDays uses the null-aware Object.Equals.
            return
                global::System.Object.Equals(Amount, other.Amount) &&
                ((FormattedPrice is null && other.FormattedPrice is null) || (FormattedPrice is not null && FormattedPrice.Equals(other.FormattedPrice))) &&
                global::System.Object.Equals(TrialDays, other.TrialDays);
        }

        /// <summary>
        /// Shared untyped entry point; it casts only after confirming the exact runtime type.
        /// </summary>
        public override global::System.Boolean Equals(global::System.Object? obj)
        {
            if (obj is null)
            {
                return false;
            }
            if (global::System.Object.ReferenceEquals(this, obj))
            {
                return true;
            }
            if (obj.GetType() != this.GetType())
            {
                return false;
            }

            return Equals((global::Dorbeza.BraveTo.ProductQuery_Products_Items_Licenses_Price_DiscountPrice_LicensePrice)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                // Example: with an amount hash of 1 and no display string or trial days, the
                // result is 5 XOR 397, which is 392.
                int hash = 5;
                hash ^= 397 * Amount.GetHashCode();
                if (FormattedPrice is not null)
                {
                    hash ^= 397 * FormattedPrice.GetHashCode();
                }

                if (TrialDays is not null)
                {
                    hash ^= 397 * TrialDays.GetHashCode();
                }

                return hash;
            }
        }
    }
}
