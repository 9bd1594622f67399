/*
 * Holds one plugin asset entry as an immutable value with a plugin asset type, an optional package
 * file size and a version string. Equality and hashing are by value over those fields, with the
 * runtime type required to match exactly. The class implements the specific plugin-asset interface
 * and the wider plugin-asset slot interface, so code holding only the wider type can type-test for
 * this class and reach its fields.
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
    public class BetaProducts_Customer_betaProducts_search_Items_PluginAssets_PluginAssetInfo
        : global::System.IEquatable<BetaProducts_Customer_betaProducts_search_Items_PluginAssets_PluginAssetInfo>,
        IBetaProducts_Customer_betaProducts_search_Items_PluginAssets_PluginAssetInfo,
        IBetaProducts_Customer_betaProducts_search_Items_PluginAssets
    {
        /// <summary>
        /// No checks are made, so a null version or size is stored as is; equality and hashing
        /// treat each of these as possibly absent.
        /// </summary>
        public BetaProducts_Customer_betaProducts_search_Items_PluginAssets_PluginAssetInfo(
            global::Dorbeza.BraveTo.PluginAssetType assetType,
            global::System.Double? packageFileSize,
            string version)
        {
            AssetType = assetType;
            PackageFileSize = packageFileSize;
            Version = version;
        }

        public global::Dorbeza.BraveTo.PluginAssetType AssetType { get; }

        public global::System.Double? PackageFileSize { get; }

        public string Version { get; }

        public virtual bool Equals(
            global::Dorbeza.BraveTo.BetaProducts_Customer_betaProducts_search_Items_PluginAssets_PluginAssetInfo? other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // A strict runtime-type comparison keeps equality symmetric: a subclass instance and a
            // base instance never compare equal.
            if (other.GetType() != GetType())
            {
                return false;
            }

            // The enum values are compared directly. The sizes go through static object.Equals, so
            // null matches only null and NaN matches NaN. The versions must match ordinally and
            // case-sensitively, and two nulls count as equal.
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

            // The cast is guaranteed to work, because the exact-type check above has passed.
            return Equals((global::Dorbeza.BraveTo.BetaProducts_Customer_betaProducts_search_Items_PluginAssets_PluginAssetInfo)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Starting from 5, each present field XORs in 397 times its hash. Since XOR
                // ignores order, the sequence in which fields are mixed does not affect the
                // result.
                int hashCode = 5;
                hashCode ^= 397 * AssetType.GetHashCode();

                // Skipping a null size leaves the hash unchanged, so a missing size hashes like a
                // size whose hash is 0; Equals still separates the two cases.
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
