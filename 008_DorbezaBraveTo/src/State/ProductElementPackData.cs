/*
 * Holds the full data for an element pack product as one immutable object. It takes a required
 * GraphQL __typename and 26 optional fields, each stored once and exposed through a get-only
 * property. It implements IProductData, so it can be the Product of a card. Unlike the application
 * and plugin products, it has no asset lists, platform props or Features. Instead it carries a
 * single-element price, a card image, two video URLs and tags.
 */
using System.CodeDom.Compiler;
using System.Collections.Generic;
using StrawberryShake;
using StrawberryShake.Serialization;

namespace Dorbeza.BraveTo.State
{
    /// <summary>
    /// Product type specific for element_pack products
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class ProductElementPackData 
        : IProductData
        , IProductBaseData
    {
        /// <summary>
        /// All parameters after __typename default to null. Passing only __typename "T" and id "42"
        /// yields an object whose Id is "42" while every other property is null.
        /// </summary>
        public ProductElementPackData(
            string __typename,
            string? id = null,
            string? iconImageUrl = null,
            string? title = null,
            global::Dorbeza.BraveTo.State.PartnerInfoData? partner = null,
            global::Dorbeza.BraveTo.State.CountryPriceData? singleElementPrice = null,
            global::Dorbeza.BraveTo.ProductType? productType = null,
            string? subtitle = null,
            IReadOnlyList<global::Dorbeza.BraveTo.State.IProductLicenseData>? licenses = null,
            IReadOnlyList<global::Dorbeza.BraveTo.State.IProductPreviewData>? previews = null,
            string? latestVersion = null,
            global::Dorbeza.BraveTo.ProductVersionType? productVersionType = null,
            string? coverImageUrl = null,
            string? cardImageUrl = null,
            string? whatIsNew = null,
            string? description = null,
            global::Dorbeza.BraveTo.State.ProductRatingInfoData? ratingInfo = null,
            global::Dorbeza.BraveTo.State.ProductReviewData? currentUserReview = null,
            IReadOnlyList<global::Dorbeza.BraveTo.State.ProductReviewData>? latestReviews = null,
            string? eula = null,
            string? releaseDate = null,
            string? shortDescription = null,
            string? userGuideUrl = null,
            string? website = null,
            string? cardVideoUrl = null,
            string? coverVideoUrl = null,
            IReadOnlyList<string>? tags = null)
        {
            // A null __typename throws ArgumentNullException; no other argument is checked.
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
            Id = id;
            IconImageUrl = iconImageUrl;
            Title = title;
            Partner = partner;
            // SingleElementPrice refers to a CountryPriceData whose amount and formatted text are
            // themselves optional, so a non-null price may still carry no amount.
            SingleElementPrice = singleElementPrice;
            ProductType = productType;
            Subtitle = subtitle;
            Licenses = licenses;
            Previews = previews;
            // LatestVersion is a plain string that is neither parsed nor compared here.
            LatestVersion = latestVersion;
            ProductVersionType = productVersionType;
            CoverImageUrl = coverImageUrl;
            // CoverImageUrl and CardImageUrl are separate fields, as are CoverVideoUrl and
            // CardVideoUrl below. When one is null, nothing falls back to the other.
            CardImageUrl = cardImageUrl;
            WhatIsNew = whatIsNew;
            Description = description;
            RatingInfo = ratingInfo;
            CurrentUserReview = currentUserReview;
            LatestReviews = latestReviews;
            Eula = eula;
            ReleaseDate = releaseDate;
            ShortDescription = shortDescription;
            UserGuideUrl = userGuideUrl;
            Website = website;
            CardVideoUrl = cardVideoUrl;
            CoverVideoUrl = coverVideoUrl;
            // Tags is a string list stored as given, so a null list and an empty list stay
            // distinct.
            Tags = tags;
        }

        /// <summary>
        /// Every property is get-only, so the object cannot change after construction; the
        /// constructor assigns list references directly.
        /// </summary>
        public string __typename { get; }

        public string? Id { get; }

        public string? IconImageUrl { get; }

        public string? Title { get; }

        public global::Dorbeza.BraveTo.State.PartnerInfoData? Partner { get; }

        public global::Dorbeza.BraveTo.State.CountryPriceData? SingleElementPrice { get; }

        public global::Dorbeza.BraveTo.ProductType? ProductType { get; }

        public string? Subtitle { get; }

        public IReadOnlyList<global::Dorbeza.BraveTo.State.IProductLicenseData>? Licenses { get; }

        public IReadOnlyList<global::Dorbeza.BraveTo.State.IProductPreviewData>? Previews { get; }

        public string? LatestVersion { get; }

        public global::Dorbeza.BraveTo.ProductVersionType? ProductVersionType { get; }

        public string? CoverImageUrl { get; }

        public string? CardImageUrl { get; }

        public string? WhatIsNew { get; }

        public string? Description { get; }

        public global::Dorbeza.BraveTo.State.ProductRatingInfoData? RatingInfo { get; }

        public global::Dorbeza.BraveTo.State.ProductReviewData? CurrentUserReview { get; }

        public IReadOnlyList<global::Dorbeza.BraveTo.State.ProductReviewData>? LatestReviews { get; }

        public string? Eula { get; }

        public string? ReleaseDate { get; }

        public string? ShortDescription { get; }

        public string? UserGuideUrl { get; }

        public string? Website { get; }

        public string? CardVideoUrl { get; }

        public string? CoverVideoUrl { get; }

        public IReadOnlyList<string>? Tags { get; }
    }
}
