/*
 * Holds the data for a project product as one immutable object, built from a required GraphQL
 * __typename and 13 optional fields. It carries only the fields shared by every product class
 * here, with no assets, platform props, eula, features, release date or what-is-new text. It
 * implements IProductData, so it can be the Product behind a card.
 */
using System.CodeDom.Compiler;
using System.Collections.Generic;
using StrawberryShake;
using StrawberryShake.Serialization;

namespace Dorbeza.BraveTo.State
{
    /// <summary>
    /// Product type specific for project products
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class ProductProjectData 
        : IProductData
        , IProductBaseData
    {
        /// <summary>
        /// Every parameter after __typename is optional. Passing title "A" alone gives Title "A"
        /// and null for the other 12 fields.
        /// </summary>
        public ProductProjectData(
            string __typename,
            string? id = null,
            global::Dorbeza.BraveTo.ProductType? productType = null,
            global::Dorbeza.BraveTo.State.PartnerInfoData? partner = null,
            string? subtitle = null,
            IReadOnlyList<global::Dorbeza.BraveTo.State.IProductLicenseData>? licenses = null,
            global::Dorbeza.BraveTo.ProductVersionType? productVersionType = null,
            string? iconImageUrl = null,
            string? title = null,
            string? coverImageUrl = null,
            string? description = null,
            global::Dorbeza.BraveTo.State.ProductRatingInfoData? ratingInfo = null,
            global::Dorbeza.BraveTo.State.ProductReviewData? currentUserReview = null,
            IReadOnlyList<global::Dorbeza.BraveTo.State.ProductReviewData>? latestReviews = null)
        {
            // A null __typename throws ArgumentNullException; the remaining arguments are assigned
            // without checks.
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
            Id = id;
            // ProductType is an independent nullable value with no check against this class, so it
            // can be null or any member of the enum.
            ProductType = productType;
            Partner = partner;
            Subtitle = subtitle;
            Licenses = licenses;
            ProductVersionType = productVersionType;
            IconImageUrl = iconImageUrl;
            Title = title;
            CoverImageUrl = coverImageUrl;
            Description = description;
            RatingInfo = ratingInfo;
            CurrentUserReview = currentUserReview;
            LatestReviews = latestReviews;
        }

        /// <summary>
        /// Get-only properties keep the instance fixed after construction.
        /// </summary>
        public string __typename { get; }

        public string? Id { get; }

        public global::Dorbeza.BraveTo.ProductType? ProductType { get; }

        public global::Dorbeza.BraveTo.State.PartnerInfoData? Partner { get; }

        public string? Subtitle { get; }

        public IReadOnlyList<global::Dorbeza.BraveTo.State.IProductLicenseData>? Licenses { get; }

        public global::Dorbeza.BraveTo.ProductVersionType? ProductVersionType { get; }

        public string? IconImageUrl { get; }

        public string? Title { get; }

        public string? CoverImageUrl { get; }

        public string? Description { get; }

        public global::Dorbeza.BraveTo.State.ProductRatingInfoData? RatingInfo { get; }

        public global::Dorbeza.BraveTo.State.ProductReviewData? CurrentUserReview { get; }

        public IReadOnlyList<global::Dorbeza.BraveTo.State.ProductReviewData>? LatestReviews { get; }
    }
}
