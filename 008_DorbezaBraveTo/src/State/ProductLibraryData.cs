/*
 * Holds the full data for a library product as one immutable object, built from a required GraphQL
 * __typename and 25 optional fields. Its distinctive parts are the Instruments list, a numeric
 * DownloadSize and a CompatibleWith settings record; each LibraryInstrumentData in the list pairs
 * a definition file with a samples file. Implementing IProductData lets it stand as the Product
 * behind a card in a page section.
 */
using System.CodeDom.Compiler;
using System.Collections.Generic;
using StrawberryShake;
using StrawberryShake.Serialization;

namespace Dorbeza.BraveTo.State
{
    /// <summary>
    /// Product type specific for library products
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class ProductLibraryData 
        : IProductData
        , IProductBaseData
    {
        /// <summary>
        /// Every argument after __typename is optional. For example, passing instruments as an
        /// empty list gives Instruments.Count 0, while omitting it leaves Instruments null.
        /// </summary>
        public ProductLibraryData(
            string __typename,
            string? latestVersion = null,
            IReadOnlyList<global::Dorbeza.BraveTo.State.LibraryInstrumentData>? instruments = null,
            string? id = null,
            global::Dorbeza.BraveTo.ProductType? productType = null,
            global::Dorbeza.BraveTo.State.PartnerInfoData? partner = null,
            string? subtitle = null,
            IReadOnlyList<global::Dorbeza.BraveTo.State.IProductLicenseData>? licenses = null,
            double? downloadSize = null,
            global::Dorbeza.BraveTo.ProductVersionType? productVersionType = null,
            string? iconImageUrl = null,
            string? title = null,
            string? coverImageUrl = null,
            string? whatIsNew = null,
            string? description = null,
            global::Dorbeza.BraveTo.State.ProductRatingInfoData? ratingInfo = null,
            global::Dorbeza.BraveTo.State.ProductReviewData? currentUserReview = null,
            IReadOnlyList<global::Dorbeza.BraveTo.State.ProductReviewData>? latestReviews = null,
            string? eula = null,
            IReadOnlyList<string>? features = null,
            string? releaseDate = null,
            string? shortDescription = null,
            string? userGuideUrl = null,
            string? website = null,
            global::Dorbeza.BraveTo.State.LibraryCompatibilitySettingsData? compatibleWith = null,
            IReadOnlyList<global::Dorbeza.BraveTo.State.IProductPreviewData>? previews = null)
        {
            // A null __typename throws ArgumentNullException. Nothing else is validated, so a
            // negative DownloadSize or a repeated instrument is stored as given.
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
            LatestVersion = latestVersion;
            // Each LibraryInstrumentData entry can have a null DefinitionFileInfo or
            // SamplesFileInfo, so an entry being present does not mean both file records exist.
            Instruments = instruments;
            Id = id;
            ProductType = productType;
            Partner = partner;
            Subtitle = subtitle;
            Licenses = licenses;
            // DownloadSize is a nullable double with no unit conversion or rounding applied here.
            DownloadSize = downloadSize;
            ProductVersionType = productVersionType;
            IconImageUrl = iconImageUrl;
            Title = title;
            CoverImageUrl = coverImageUrl;
            WhatIsNew = whatIsNew;
            Description = description;
            RatingInfo = ratingInfo;
            CurrentUserReview = currentUserReview;
            LatestReviews = latestReviews;
            Eula = eula;
            // Features is a string list kept as passed, and null stays distinct from empty.
            Features = features;
            ReleaseDate = releaseDate;
            ShortDescription = shortDescription;
            UserGuideUrl = userGuideUrl;
            Website = website;
            // CompatibleWith is optional; null means no compatibility record was supplied.
            CompatibleWith = compatibleWith;
            Previews = previews;
        }

        /// <summary>
        /// Get-only properties make the instance immutable once constructed, so a change means
        /// creating a new object.
        /// </summary>
        public string __typename { get; }

        public string? LatestVersion { get; }

        public IReadOnlyList<global::Dorbeza.BraveTo.State.LibraryInstrumentData>? Instruments { get; }

        public string? Id { get; }

        public global::Dorbeza.BraveTo.ProductType? ProductType { get; }

        public global::Dorbeza.BraveTo.State.PartnerInfoData? Partner { get; }

        public string? Subtitle { get; }

        public IReadOnlyList<global::Dorbeza.BraveTo.State.IProductLicenseData>? Licenses { get; }

        public double? DownloadSize { get; }

        public global::Dorbeza.BraveTo.ProductVersionType? ProductVersionType { get; }

        public string? IconImageUrl { get; }

        public string? Title { get; }

        public string? CoverImageUrl { get; }

        public string? WhatIsNew { get; }

        public string? Description { get; }

        public global::Dorbeza.BraveTo.State.ProductRatingInfoData? RatingInfo { get; }

        public global::Dorbeza.BraveTo.State.ProductReviewData? CurrentUserReview { get; }

        public IReadOnlyList<global::Dorbeza.BraveTo.State.ProductReviewData>? LatestReviews { get; }

        public string? Eula { get; }

        public IReadOnlyList<string>? Features { get; }

        public string? ReleaseDate { get; }

        public string? ShortDescription { get; }

        public string? UserGuideUrl { get; }

        public string? Website { get; }

        public global::Dorbeza.BraveTo.State.LibraryCompatibilitySettingsData? CompatibleWith { get; }

        public IReadOnlyList<global::Dorbeza.BraveTo.State.IProductPreviewData>? Previews { get; }
    }
}
