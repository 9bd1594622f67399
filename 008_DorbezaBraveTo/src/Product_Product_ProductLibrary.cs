using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using System.Runtime.CompilerServices;
using System.CodeDom.Compiler;
using StrawberryShake;
using StrawberryShake.Internal;
using StrawberryShake.Serialization;

namespace Dorbeza.BraveTo
{
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class Product_Product_ProductLibrary
        : IEquatable<Product_Product_ProductLibrary>
        , IProduct_Product_ProductLibrary
    {
        public Product_Product_ProductLibrary(System.String coverImageUrl, System.String description, System.String iconImageUrl, System.String id, IProduct_Product_Partner partner, System.Collections.Generic.IReadOnlyList<IProduct_Product_Licenses> licenses, ProductVersionType productVersionType, System.String title, IProduct_Product_RatingInfo ratingInfo, IProduct_Product_CurrentUserReview currentUserReview, System.Collections.Generic.IReadOnlyList<IProduct_Product_LatestReviews> latestReviews, System.String eula, System.Collections.Generic.IReadOnlyList<System.String> features, System.String latestVersion, System.String releaseDate, System.String shortDescription, System.String userGuideUrl, System.String website, System.Nullable<System.Double> downloadSize, IProduct_Product_CompatibleWith compatibleWith, System.Collections.Generic.IReadOnlyList<IProduct_Product_Previews_2> previews, System.String whatIsNew)
        {
            CoverImageUrl = coverImageUrl;
            Description = description;
            IconImageUrl = iconImageUrl;
            Id = id;
            Partner = partner;
            Licenses = licenses;
            ProductVersionType = productVersionType;
            Title = title;
            RatingInfo = ratingInfo;
            CurrentUserReview = currentUserReview;
            LatestReviews = latestReviews;
            Eula = eula;
            Features = features;
            LatestVersion = latestVersion;
            ReleaseDate = releaseDate;
            ShortDescription = shortDescription;
            UserGuideUrl = userGuideUrl;
            Website = website;
            DownloadSize = downloadSize;
            CompatibleWith = compatibleWith;
            Previews = previews;
            WhatIsNew = whatIsNew;
        }

        public System.String CoverImageUrl { get; }

        public System.String Description { get; }

        public System.String IconImageUrl { get; }

        public System.String Id { get; }

        public IProduct_Product_Partner Partner { get; }

        public System.Collections.Generic.IReadOnlyList<IProduct_Product_Licenses> Licenses { get; }

        public ProductVersionType ProductVersionType { get; }

        public System.String Title { get; }

        public IProduct_Product_RatingInfo RatingInfo { get; }

        public IProduct_Product_CurrentUserReview CurrentUserReview { get; }

        public System.Collections.Generic.IReadOnlyList<IProduct_Product_LatestReviews> LatestReviews { get; }

        public System.String Eula { get; }

        public System.Collections.Generic.IReadOnlyList<System.String> Features { get; }

        public System.String LatestVersion { get; }

        public System.String ReleaseDate { get; }

        public System.String ShortDescription { get; }

        public System.String UserGuideUrl { get; }

        public System.String Website { get; }

        public System.Nullable<System.Double> DownloadSize { get; }

        public IProduct_Product_CompatibleWith CompatibleWith { get; }

        public System.Collections.Generic.IReadOnlyList<IProduct_Product_Previews_2> Previews { get; }

        public System.String WhatIsNew { get; }

        public virtual bool Equals(Product_Product_ProductLibrary? other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            if (other.GetType() != GetType())
            {
                return false;
            }

            if (CoverImageUrl.Equals(other.CoverImageUrl) &&
                Description.Equals(other.Description) &&
                IconImageUrl.Equals(other.IconImageUrl) &&
                Id.Equals(other.Id) &&
                Partner.Equals(other.Partner) &&
                ComparisonHelper.SequenceEqual(Licenses, other.Licenses) &&
                ProductVersionType.Equals(other.ProductVersionType) &&
                Title.Equals(other.Title) &&
                (RatingInfo == null && other.RatingInfo == null || RatingInfo != null && RatingInfo.Equals(other.RatingInfo)) &&
                (CurrentUserReview == null && other.CurrentUserReview == null || CurrentUserReview != null && CurrentUserReview.Equals(other.CurrentUserReview)) &&
                ComparisonHelper.SequenceEqual(LatestReviews, other.LatestReviews) &&
                (Eula == null && other.Eula == null || Eula != null && Eula.Equals(other.Eula)) &&
                ComparisonHelper.SequenceEqual(Features, other.Features) &&
                LatestVersion.Equals(other.LatestVersion) &&
                ReleaseDate.Equals(other.ReleaseDate) &&
                ShortDescription.Equals(other.ShortDescription) &&
                (UserGuideUrl == null && other.UserGuideUrl == null || UserGuideUrl != null && UserGuideUrl.Equals(other.UserGuideUrl)) &&
                (Website == null && other.Website == null || Website != null && Website.Equals(other.Website)) &&
                Equals(DownloadSize, other.DownloadSize) &&
                CompatibleWith.Equals(other.CompatibleWith) &&
                ComparisonHelper.SequenceEqual(Previews, other.Previews) &&
                (WhatIsNew == null && other.WhatIsNew == null || WhatIsNew != null && WhatIsNew.Equals(other.WhatIsNew)))
            {
                return true;
            }

            return false;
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

            return Equals((Product_Product_ProductLibrary)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                hash ^= 397 * CoverImageUrl.GetHashCode();
                hash ^= 397 * Description.GetHashCode();
                hash ^= 397 * IconImageUrl.GetHashCode();
                hash ^= 397 * Id.GetHashCode();
                hash ^= 397 * Partner.GetHashCode();
                if (Licenses is not null)
                {
                    foreach (var item in Licenses)
                    {
                        hash ^= 397 * item.GetHashCode();
                    }
                }
                hash ^= 397 * ProductVersionType.GetHashCode();
                hash ^= 397 * Title.GetHashCode();
                if (RatingInfo is not null)
                {
                    hash ^= 397 * RatingInfo.GetHashCode();
                }
                if (CurrentUserReview is not null)
                {
                    hash ^= 397 * CurrentUserReview.GetHashCode();
                }
                if (LatestReviews is not null)
                {
                    foreach (var item in LatestReviews)
                    {
                        hash ^= 397 * item.GetHashCode();
                    }
                }
                if (Eula is not null)
                {
                    hash ^= 397 * Eula.GetHashCode();
                }
                foreach (var item in Features)
                {
                    hash ^= 397 * item.GetHashCode();
                }
                hash ^= 397 * LatestVersion.GetHashCode();
                hash ^= 397 * ReleaseDate.GetHashCode();
                hash ^= 397 * ShortDescription.GetHashCode();
                if (UserGuideUrl is not null)
                {
                    hash ^= 397 * UserGuideUrl.GetHashCode();
                }
                if (Website is not null)
                {
                    hash ^= 397 * Website.GetHashCode();
                }
                if (DownloadSize.HasValue)
                {
                    hash ^= 397 * DownloadSize.GetHashCode();
                }
                hash ^= 397 * CompatibleWith.GetHashCode();
                foreach (var item in Previews)
                {
                    hash ^= 397 * item.GetHashCode();
                }
                if (WhatIsNew is not null)
                {
                    hash ^= 397 * WhatIsNew.GetHashCode();
                }

                return hash;
            }
        }
    }
}
