/*
 * Holds one application asset entry as an immutable value: an asset type, an optional package file
 * size and a version string. Equality and hashing are by value over all three fields, so two
 * objects built separately from the same data are equal and share a hash code, which makes them
 * usable as dictionary or set keys. Besides IEquatable, it implements two interfaces, one for this
 * exact shape and one for the wider asset slot, so code holding only the wider interface can
 * type-test for this class and reach its fields.
 */
using System;
using System.CodeDom.Compiler;
using Microsoft.Extensions.DependencyInjection;
using StrawberryShake;
using StrawberryShake.Internal;
using StrawberryShake.Serialization;
using StrawberryShake.Transport;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute(
        "StrawberryShake",
        "14.0.0.0")]
    public class BetaProducts_Customer_betaProducts_search_Items_AppAssets_ApplicationAssetInfo
        : global::System.IEquatable<BetaProducts_Customer_betaProducts_search_Items_AppAssets_ApplicationAssetInfo>,
        IBetaProducts_Customer_betaProducts_search_Items_AppAssets_ApplicationAssetInfo,
        IBetaProducts_Customer_betaProducts_search_Items_AppAssets
    {
        /// <summary>
        /// Stores the arguments as given with no checks, so version and packageFileSize may be
        /// null; Equals and GetHashCode both allow for a null in either.
        /// </summary>
        public BetaProducts_Customer_betaProducts_search_Items_AppAssets_ApplicationAssetInfo(
            global::Dorbeza.BraveTo.ApplicationAssetType assetType,
            global::System.Double? packageFileSize,
            string version)
        {
            AssetType = assetType;
            PackageFileSize = packageFileSize;
            Version = version;
        }

        public global::Dorbeza.BraveTo.ApplicationAssetType AssetType { get; }

        public global::System.Double? PackageFileSize { get; }

        public string Version { get; }

        public virtual bool Equals(
            global::Dorbeza.BraveTo.BetaProducts_Customer_betaProducts_search_Items_AppAssets_ApplicationAssetInfo? other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // The exact runtime type must match, so an instance of a subclass never equals an
            // instance of this class, which keeps Equals symmetric in both directions.
            if (other.GetType() != GetType())
            {
                return false;
            }

            // The nullable size goes through static object.Equals, so two nulls match, null
            // against a value does not, and NaN matches NaN. Version uses ordinal, case-sensitive
            // string comparison, and two null versions count as equal.
            return
                AssetType.Equals(other.AssetType) &&
                Equals(PackageFileSize, other.PackageFileSize) &&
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

            // The cast cannot fail, because the type check above has proved that obj is exactly
            // this type.
            return Equals((global::Dorbeza.BraveTo.BetaProducts_Customer_betaProducts_search_Items_AppAssets_ApplicationAssetInfo)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Each non-null field adds 397 times its hash by XOR onto a seed of 5. Example: a
                // first term of 397 (field hash 1) turns 5 into 5 ^ 397 = 392.
                int hashCode = 5;
                hashCode ^= 397 * AssetType.GetHashCode();

                // A null size adds nothing, so a null size and a size whose hash is 0 give the
                // same hash; Equals still tells them apart.
                if (PackageFileSize is not null)
                {
                    hashCode ^= 397 * PackageFileSize.GetHashCode();
                }

                if (Version is not null)
                {
                    hashCode ^= 397 * Version.GetHashCode();
                }

                return hashCode;
            }
        }
    }
}
