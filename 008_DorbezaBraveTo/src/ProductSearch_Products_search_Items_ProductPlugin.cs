/*
 * Represents one search hit of the plugin kind. It carries the shared product fields plus a plugin
 * asset list and Windows properties, all set once in the constructor. The typed Equals checks
 * every field in order, with SequenceEqual for Licenses and PluginAssets and null-tolerant checks
 * for WinProps and Subtitle. The object overload screens null, identity and exact type before
 * delegating to it. GetHashCode mixes the same fields, so objects equal under Equals share a hash.
 * Implementing several item and stub interfaces lets callers treat it through any of them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Serialization;
namespace Dorbeza.BraveTo
{
    /// <summary>
    /// Represents an object type in the schema.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class ProductSearch_Products_search_Items_ProductPlugin
        : global::System.IEquatable<global::Dorbeza.BraveTo.ProductSearch_Products_search_Items_ProductPlugin>
        , IProductSearch_Products_search_Items_ProductPlugin
        , global::Dorbeza.BraveTo.IProductSearch_Products_search_Items
        , global::Dorbeza.BraveTo.IProductPluginStub
        , global::Dorbeza.BraveTo.IProductBaseStub
    {
        /// <summary>
        /// Assigns the arguments unchanged with no validation. Id, Partner, IconImageUrl, Title,
        /// CoverImageUrl and PluginAssets are used without null checks in GetHashCode and must be
        /// non-null. WinProps, Subtitle and Licenses are skipped there when null.
        /// </summary>
        public ProductSearch_Products_search_Items_ProductPlugin(
            string id
            , global::Dorbeza.BraveTo.ProductType productType
            , global::Dorbeza.BraveTo.IProductQuery_Products_Items_Partner partner
            , global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IProductQuery_Products_Items_Licenses> licenses
            , global::Dorbeza.BraveTo.ProductVersionType productVersionType
            , string iconImageUrl
            , string title
            , global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IProductQuery_Products_Items_PluginAssets> pluginAssets
            , global::Dorbeza.BraveTo.IProductQuery_Products_Items_WinProps_1 winProps
            , string coverImageUrl
            , string subtitle
        )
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
            CoverImageUrl = coverImageUrl;
            Subtitle = subtitle;
        }

        /// <summary>
        /// The unique identifier of the product
        /// </summary>
        public string Id { get; }

        /// <summary>
        /// The product type
        /// </summary>
        public global::Dorbeza.BraveTo.ProductType ProductType { get; }

        /// <summary>
        /// The publisher that owns the product
        /// </summary>
        public global::Dorbeza.BraveTo.IProductQuery_Products_Items_Partner Partner { get; }

        /// <summary>
        /// This product's availible licenses
        /// </summary>
        public global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IProductQuery_Products_Items_Licenses> Licenses { get; }

        /// <summary>
        /// The type of release
        /// </summary>
        public global::Dorbeza.BraveTo.ProductVersionType ProductVersionType { get; }

        /// <summary>
        /// The URL pointing to the product's icon image
        /// </summary>
        public string IconImageUrl { get; }

        /// <summary>
        /// The title of the product
        /// </summary>
        public string Title { get; }

        /// <summary>
        /// This plugin's asset links
        /// </summary>
        public global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IProductQuery_Products_Items_PluginAssets> PluginAssets { get; }

        /// <summary>
        /// This plugin's windows properties
        /// </summary>
        public global::Dorbeza.BraveTo.IProductQuery_Products_Items_WinProps_1 WinProps { get; }

        /// <summary>
        /// The URL pointing to the product's cover image
        /// </summary>
        public string CoverImageUrl { get; }

        /// <summary>
        /// A short description of the product
        /// </summary>
        public string Subtitle { get; }
        public virtual bool Equals(
            global::Dorbeza.BraveTo.ProductSearch_Products_search_Items_ProductPlugin? other)
        {
            if (other is null)
            {
                return false;
            }
            if (object.ReferenceEquals(this, other))
            {
                return true;
            }
            // Requires the exact runtime type, so a subclass instance never matches in this
            // implementation.
            if (other.GetType() != GetType())
            {
                return false;
            }

            // Short-circuits in declaration order; e.g. plugins that differ only in Title fail at
            // that test and PluginAssets is never compared. String fields compare ordinally, and a
            // null WinProps or Subtitle matches only another null.
            return
                Id.Equals(other.Id) &&
                ProductType.Equals(other.ProductType) &&
                Partner.Equals(other.Partner) &&
                global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Licenses, other.Licenses) &&
                ProductVersionType.Equals(other.ProductVersionType) &&
                IconImageUrl.Equals(other.IconImageUrl) &&
                Title.Equals(other.Title) &&
                global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(PluginAssets, other.PluginAssets) &&
                ((WinProps is null && other.WinProps is null) ||
                 (WinProps is not null && WinProps.Equals(other.WinProps))) &&
                CoverImageUrl.Equals(other.CoverImageUrl) &&
                ((Subtitle is null && other.Subtitle is null) ||
                 (Subtitle is not null && Subtitle.Equals(other.Subtitle)))
            ;
        }

        public override bool Equals(
            object? obj)
        {
            if (obj is null)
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

            // Cannot throw InvalidCastException, because the exact type was confirmed above.
            return Equals(
                (global::Dorbeza.BraveTo.ProductSearch_Products_search_Items_ProductPlugin)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Begins at 5 and XORs in 397 times each field hash. Inside unchecked the product
                // wraps, so 397 * 10,000,000 becomes -324,967,296 instead of raising
                // OverflowException.
                var hashCode = (int)5;
                hashCode ^= (int)(397 * Id.GetHashCode());
                hashCode ^= (int)(397 * ProductType.GetHashCode());
                hashCode ^= (int)(397 * Partner.GetHashCode());
                // Null Licenses are skipped. Otherwise each license is XORed in separately, so [A,
                // B] and [B, A] hash the same and a duplicated license cancels to 0.
                if (Licenses is not null)
                {
                    foreach (var item_Licenses in Licenses)
                    {
                        hashCode ^= (int)(397 * item_Licenses.GetHashCode());
                    }
                }
                hashCode ^= (int)(397 * ProductVersionType.GetHashCode());
                hashCode ^= (int)(397 * IconImageUrl.GetHashCode());
                hashCode ^= (int)(397 * Title.GetHashCode());
                // PluginAssets has no null guard, so a null list throws NullReferenceException
                // here. Its elements are combined order-free by XOR.
                foreach (var item_PluginAssets in PluginAssets)
                {
                    hashCode ^= (int)(397 * item_PluginAssets.GetHashCode());
                }
                // WinProps and Subtitle are omitted when null, in line with Equals treating two
                // nulls as equal.
                if (WinProps is not null)
                {
                    hashCode ^= (int)(397 * WinProps.GetHashCode());
                }
                hashCode ^= (int)(397 * CoverImageUrl.GetHashCode());
                if (Subtitle is not null)
                {
                    hashCode ^= (int)(397 * Subtitle.GetHashCode());
                }
                return hashCode;
            }
        }
    }
}
