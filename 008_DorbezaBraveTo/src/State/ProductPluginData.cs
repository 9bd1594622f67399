/*
 * Holds the full data for a plugin product as one immutable object: a required GraphQL __typename
 * plus 25 optional fields, each exposed through a get-only property. Its shape mirrors
 * ProductApplicationData, but its asset lists use PluginAssetInfoData and its platform records are
 * WinEffectPropsData and MacEffectPropsData. Implementing IProductData lets it be the Product of a
 * card inside a page section.
 */
using System.CodeDom.Compiler;
using System.Collections.Generic;
using StrawberryShake;
using StrawberryShake.Serialization;

namespace Dorbeza.BraveTo.State
{
    /// <summary>
    /// Product type specific for plugin products
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class ProductPluginData 
        : IProductData
        , IProductBaseData
    {
        /// <summary>
        /// All parameters after __typename default to null. For example, __typename "T" with
        /// features as a two-item list gives Features.Count 2 and leaves Assets, PluginAssets and
        /// every other property null.
        /// </summary>
        public ProductPluginData(
            string __typename,
            IReadOnlyList<global::Dorbeza.BraveTo.State.PluginAssetInfoData>? assets = null,
            global::Dorbeza.BraveTo.State.WinEffectPropsData? winProps = null,
            string? id = null,
            global::Dorbeza.BraveTo.ProductType? productType = null,
            global::Dorbeza.BraveTo.State.PartnerInfoData? partner = null,
            string? subtitle = null,
            IReadOnlyList<global::Dorbeza.BraveTo.State.IProductLicenseData>? licenses = null,
            IReadOnlyList<global::Dorbeza.BraveTo.State.PluginAssetInfoData>? pluginAssets = null,
            global::Dorbeza.BraveTo.ProductVersionType? productVersionType = null,
            string? iconImageUrl = null,
            string? title = null,
            string? coverImageUrl = null,
            string? whatIsNew = null,
            string? description = null,
            global::Dorbeza.BraveTo.State.ProductRatingInfoData? ratingInfo = null,
            global::Dorbeza.BraveTo.State.ProductReviewData? currentUserReview = null,
            IReadOnlyList<global::Dorbeza.BraveTo.State.ProductReviewData>? latestReviews = null,
            global::Dorbeza.BraveTo.State.MacEffectPropsData? macProps = null,
            string? eula = null,
            IReadOnlyList<string>? features = null,
            string? releaseDate = null,
            string? shortDescription = null,
            string? userGuideUrl = null,
            string? website = null,
            IReadOnlyList<global::Dorbeza.BraveTo.State.IProductPreviewData>? previews = null)
        {
            // The null check on __typename is the only validation, and it throws
            // ArgumentNullException naming that parameter.
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
            // Assets and PluginAssets are two arguments of the same list type stored
            // independently, so filling one never fills the other.
            Assets = assets;
            // WinProps is a WinEffectPropsData, which carries an AetherCoreFileUrl where
            // WinAppPropsData has an ApplicationFileUrl.
            WinProps = winProps;
            Id = id;
            ProductType = productType;
            Partner = partner;
            Subtitle = subtitle;
            Licenses = licenses;
            PluginAssets = pluginAssets;
            ProductVersionType = productVersionType;
            IconImageUrl = iconImageUrl;
            Title = title;
            CoverImageUrl = coverImageUrl;
            WhatIsNew = whatIsNew;
            Description = description;
            // RatingInfo, CurrentUserReview and LatestReviews are separate nullable references, so
            // a null RatingInfo says nothing about whether LatestReviews has entries.
            RatingInfo = ratingInfo;
            CurrentUserReview = currentUserReview;
            LatestReviews = latestReviews;
            MacProps = macProps;
            Eula = eula;
            Features = features;
            // ReleaseDate stays a raw string and is not parsed here.
            ReleaseDate = releaseDate;
            ShortDescription = shortDescription;
            UserGuideUrl = userGuideUrl;
            Website = website;
            Previews = previews;
        }

        /// <summary>
        /// No setters exist, so the instance is fixed after construction and a changed plugin needs
        /// a new object.
        /// </summary>
        public string __typename { get; }

        public IReadOnlyList<global::Dorbeza.BraveTo.State.PluginAssetInfoData>? Assets { get; }

        public global::Dorbeza.BraveTo.State.WinEffectPropsData? WinProps { get; }

        public string? Id { get; }

        public global::Dorbeza.BraveTo.ProductType? ProductType { get; }

        public global::Dorbeza.BraveTo.State.PartnerInfoData? Partner { get; }

        public string? Subtitle { get; }

        public IReadOnlyList<global::Dorbeza.BraveTo.State.IProductLicenseData>? Licenses { get; }

        public IReadOnlyList<global::Dorbeza.BraveTo.State.PluginAssetInfoData>? PluginAssets { get; }

        public global::Dorbeza.BraveTo.ProductVersionType? ProductVersionType { get; }

        public string? IconImageUrl { get; }

        public string? Title { get; }

        public string? CoverImageUrl { get; }

        public string? WhatIsNew { get; }

        public string? Description { get; }

        public global::Dorbeza.BraveTo.State.ProductRatingInfoData? RatingInfo { get; }

        public global::Dorbeza.BraveTo.State.ProductReviewData? CurrentUserReview { get; }

        public IReadOnlyList<global::Dorbeza.BraveTo.State.ProductReviewData>? LatestReviews { get; }

        public global::Dorbeza.BraveTo.State.MacEffectPropsData? MacProps { get; }

        public string? Eula { get; }

        public IReadOnlyList<string>? Features { get; }

        public string? ReleaseDate { get; }

        public string? ShortDescription { get; }

        public string? UserGuideUrl { get; }

        public string? Website { get; }

        public IReadOnlyList<global::Dorbeza.BraveTo.State.IProductPreviewData>? Previews { get; }
    }
}
