/*
 * Holds the full data for an application product as one immutable object. The constructor takes
 * the GraphQL __typename, which must not be null, and 25 optional fields, and each becomes a
 * get-only property. Implementing IProductData lets an instance fill the Product property of a
 * product card, and cards in turn sit in page sections. Nested records such as PartnerInfoData,
 * WinAppPropsData and the ApplicationAssetInfoData lists are held as the references passed in.
 */
using System.CodeDom.Compiler;
using System.Collections.Generic;
using StrawberryShake;
using StrawberryShake.Serialization;

namespace Dorbeza.BraveTo.State
{
    /// <summary>
    /// Product type specific for application products
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class ProductApplicationData 
        : IProductData
        , IProductBaseData
    {
        /// <summary>
        /// Every parameter after __typename defaults to null, so callers can pass any subset by
        /// name. For example, __typename "T" with title "X" yields Title "X" while Assets, Id and
        /// every other property stay null.
        /// </summary>
        public ProductApplicationData(
            string __typename,
            IReadOnlyList<global::Dorbeza.BraveTo.State.ApplicationAssetInfoData>? assets = null,
            global::Dorbeza.BraveTo.State.WinAppPropsData? winProps = null,
            string? id = null,
            global::Dorbeza.BraveTo.ProductType? productType = null,
            global::Dorbeza.BraveTo.State.PartnerInfoData? partner = null,
            string? subtitle = null,
            IReadOnlyList<global::Dorbeza.BraveTo.State.IProductLicenseData>? licenses = null,
            IReadOnlyList<global::Dorbeza.BraveTo.State.ApplicationAssetInfoData>? appAssets = null,
            global::Dorbeza.BraveTo.ProductVersionType? productVersionType = null,
            string? iconImageUrl = null,
            string? title = null,
            string? coverImageUrl = null,
            string? whatIsNew = null,
            string? description = null,
            global::Dorbeza.BraveTo.State.ProductRatingInfoData? ratingInfo = null,
            global::Dorbeza.BraveTo.State.ProductReviewData? currentUserReview = null,
            IReadOnlyList<global::Dorbeza.BraveTo.State.ProductReviewData>? latestReviews = null,
            global::Dorbeza.BraveTo.State.MacAppPropsData? macProps = null,
            string? eula = null,
            IReadOnlyList<string>? features = null,
            string? releaseDate = null,
            string? shortDescription = null,
            string? userGuideUrl = null,
            string? website = null,
            IReadOnlyList<global::Dorbeza.BraveTo.State.IProductPreviewData>? previews = null)
        {
            // A null __typename throws ArgumentNullException naming that parameter; no other
            // argument is validated.
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
            // Assets and AppAssets are separate arguments of the same list type and are stored
            // independently. Nothing copies one into the other, so a caller that fills only assets
            // sees AppAssets as null.
            Assets = assets;
            // WinProps and MacProps are independent nullable references, and nothing checks them
            // against the operating system values in the asset lists.
            WinProps = winProps;
            Id = id;
            ProductType = productType;
            Partner = partner;
            Subtitle = subtitle;
            // Licenses and Previews have interface-typed elements, so each entry can be any class
            // that implements IProductLicenseData or IProductPreviewData.
            Licenses = licenses;
            AppAssets = appAssets;
            ProductVersionType = productVersionType;
            IconImageUrl = iconImageUrl;
            Title = title;
            CoverImageUrl = coverImageUrl;
            WhatIsNew = whatIsNew;
            Description = description;
            RatingInfo = ratingInfo;
            // CurrentUserReview and LatestReviews share the ProductReviewData type but are
            // separate references, and the class does not compare them or remove duplicates.
            CurrentUserReview = currentUserReview;
            LatestReviews = latestReviews;
            MacProps = macProps;
            Eula = eula;
            // Features is a plain string list kept exactly as passed, so a null list and an empty
            // list remain distinguishable.
            Features = features;
            // ReleaseDate is a string and is never parsed here, so its format is whatever the
            // caller supplied.
            ReleaseDate = releaseDate;
            ShortDescription = shortDescription;
            UserGuideUrl = userGuideUrl;
            Website = website;
            Previews = previews;
        }

        /// <summary>
        /// No property has a setter, so the object is fixed after construction; a changed product
        /// needs a new instance.
        /// </summary>
        public string __typename { get; }

        public IReadOnlyList<global::Dorbeza.BraveTo.State.ApplicationAssetInfoData>? Assets { get; }

        public global::Dorbeza.BraveTo.State.WinAppPropsData? WinProps { get; }

        public string? Id { get; }

        public global::Dorbeza.BraveTo.ProductType? ProductType { get; }

        public global::Dorbeza.BraveTo.State.PartnerInfoData? Partner { get; }

        public string? Subtitle { get; }

        public IReadOnlyList<global::Dorbeza.BraveTo.State.IProductLicenseData>? Licenses { get; }

        public IReadOnlyList<global::Dorbeza.BraveTo.State.ApplicationAssetInfoData>? AppAssets { get; }

        public global::Dorbeza.BraveTo.ProductVersionType? ProductVersionType { get; }

        public string? IconImageUrl { get; }

        public string? Title { get; }

        public string? CoverImageUrl { get; }

        public string? WhatIsNew { get; }

        public string? Description { get; }

        public global::Dorbeza.BraveTo.State.ProductRatingInfoData? RatingInfo { get; }

        public global::Dorbeza.BraveTo.State.ProductReviewData? CurrentUserReview { get; }

        public IReadOnlyList<global::Dorbeza.BraveTo.State.ProductReviewData>? LatestReviews { get; }

        public global::Dorbeza.BraveTo.State.MacAppPropsData? MacProps { get; }

        public string? Eula { get; }

        public IReadOnlyList<string>? Features { get; }

        public string? ReleaseDate { get; }

        public string? ShortDescription { get; }

        public string? UserGuideUrl { get; }

        public string? Website { get; }

        public IReadOnlyList<global::Dorbeza.BraveTo.State.IProductPreviewData>? Previews { get; }
    }
}
