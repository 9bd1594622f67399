/*
 * Represents one product found by a library search as a read-only value. It carries an id, product
 * type, partner, text fields, a release date kept as a string, a feature list, icon URL, latest
 * version, an optional download size and a list of media previews. Equality is structural. Scalar
 * fields compare directly, the partner uses its own Equals, and both lists go through
 * ComparisonHelper.SequenceEqual instead of list identity. GetHashCode mixes the same fields, so
 * instances that compare equal yield equal hashes, as dictionary and set lookups require.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using StrawberryShake;
using StrawberryShake.Internal;

namespace Dorbeza.Cosmos
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class SearchLibraries_Products_search_Items_ProductLibrary
        : global::System.IEquatable<SearchLibraries_Products_search_Items_ProductLibrary>
        , ISearchLibraries_Products_search_Items_ProductLibrary
        , ISearchLibraries_Products_search_Items
    {
        /// <summary>
        /// Every argument is stored as passed, with no copying or validation. The lists are kept by
        /// reference, so changes through a caller's mutable list show up in later comparisons and
        /// hashes. Partner, both lists and every non-nullable string are dereferenced by Equals or
        /// GetHashCode, so they must not be null.
        /// </summary>
        public SearchLibraries_Products_search_Items_ProductLibrary(
            string id,
            global::Dorbeza.Cosmos.ProductType productType,
            ISearchLibraries_Products_search_Items_Partner partner,
            string title,
            string? subtitle,
            string description,
            string releaseDate,
            global::System.Collections.Generic.IReadOnlyList<string> features,
            string iconImageUrl,
            string latestVersion,
            double? downloadSize,
            global::System.Collections.Generic.IReadOnlyList<
                ISearchLibraries_Products_search_Items_Previews> previews)
        {
            Id = id;
            ProductType = productType;
            Partner = partner;
            Title = title;
            Subtitle = subtitle;
            Description = description;
            ReleaseDate = releaseDate;
            Features = features;
            IconImageUrl = iconImageUrl;
            LatestVersion = latestVersion;
            DownloadSize = downloadSize;
            Previews = previews;
        }

        public string Id { get; }

        public global::Dorbeza.Cosmos.ProductType ProductType { get; }

        public ISearchLibraries_Products_search_Items_Partner Partner { get; }

        public string Title { get; }

        public string? Subtitle { get; }

        public string Description { get; }

        public string ReleaseDate { get; }

        public global::System.Collections.Generic.IReadOnlyList<string> Features { get; }

        public string IconImageUrl { get; }

        public string LatestVersion { get; }

        public double? DownloadSize { get; }

        public global::System.Collections.Generic.IReadOnlyList<
            ISearchLibraries_Products_search_Items_Previews> Previews { get; }

        public virtual bool Equals(
            SearchLibraries_Products_search_Items_ProductLibrary? other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // Requiring the exact runtime type means a subclass instance never equals a plain
            // instance with the same data.
            if (other.GetType() != this.GetType())
            {
                return false;
            }

            // Partner is compared through its own Equals, which for a PartnerInfo means name and
            // URL. Subtitle matches when both are null or both are equal. DownloadSize uses
            // Nullable<double>.Equals, where two nulls are equal and a value never equals null.
            // Features and Previews are compared as sequences through
            // ComparisonHelper.SequenceEqual, and each preview class compares by value.
            return
                Id.Equals(other.Id) &&
                ProductType.Equals(other.ProductType) &&
                Partner.Equals(other.Partner) &&
                Title.Equals(other.Title) &&
            (Subtitle is null && other.Subtitle is null ||
                Subtitle is not null && Subtitle.Equals(other.Subtitle)) &&
                Description.Equals(other.Description) &&
                ReleaseDate.Equals(other.ReleaseDate) &&
                ComparisonHelper.SequenceEqual(Features, other.Features) &&
                IconImageUrl.Equals(other.IconImageUrl) &&
                LatestVersion.Equals(other.LatestVersion) &&
                DownloadSize.Equals(other.DownloadSize) &&
                ComparisonHelper.SequenceEqual(Previews, other.Previews);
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

            return Equals((SearchLibraries_Products_search_Items_ProductLibrary)obj);
        }

        public override int GetHashCode()
        {
            // unchecked lets each 397 * hash term wrap on overflow instead of throwing. Every term
            // is XORed into the seed 5.
            unchecked
            {
                var hashCode = 5;
                hashCode ^= 397 * Id.GetHashCode();
                hashCode ^= 397 * ProductType.GetHashCode();
                // The partner adds its own value hash, so two equal partner objects that are
                // different instances still hash alike.
                hashCode ^= 397 * ((Partner.GetHashCode()));
                hashCode ^= 397 * Title.GetHashCode();
                // A null Subtitle is skipped, consistent with Equals, where two null subtitles
                // match.
                if (Subtitle is not null)
                {
                    hashCode ^= 397 * Subtitle.GetHashCode();
                }

                hashCode ^= 397 * Description.GetHashCode();
                hashCode ^= 397 * ReleaseDate.GetHashCode();
                // Each feature string adds its own term, and an empty list adds nothing.
                foreach (var feature in Features)
                {
                    hashCode ^= 397 * ((feature.GetHashCode()));
                }

                hashCode ^= 397 * IconImageUrl.GetHashCode();
                hashCode ^= 397 * LatestVersion.GetHashCode();
                // A missing download size adds nothing. When present, the nullable's hash is that
                // of the wrapped double.
                if (DownloadSize.HasValue)
                {
                    hashCode ^= 397 * DownloadSize.GetHashCode();
                }

                // Each preview adds its value hash, built from title, URL and type, so equal
                // preview lists give equal contributions.
                foreach (var preview in Previews)
                {
                    hashCode ^= 397 * ((preview.GetHashCode()));
                }

                return hashCode;
            }
        }
    }
}
