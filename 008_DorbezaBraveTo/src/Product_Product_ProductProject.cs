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
    public class Product_Product_ProductProject
        : IEquatable<Product_Product_ProductProject>
        , IProduct_Product_ProductProject
    {
        public Product_Product_ProductProject(System.String coverImageUrl, System.String description, System.String iconImageUrl, System.String id, IProduct_Product_Partner partner, System.Collections.Generic.IReadOnlyList<IProduct_Product_Licenses> licenses, ProductVersionType productVersionType, System.String title, IProduct_Product_RatingInfo ratingInfo, IProduct_Product_CurrentUserReview currentUserReview, System.Collections.Generic.IReadOnlyList<IProduct_Product_LatestReviews> latestReviews)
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

        public virtual bool Equals(Product_Product_ProductProject? other)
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
                ComparisonHelper.SequenceEqual(LatestReviews, other.LatestReviews))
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

            return Equals((Product_Product_ProductProject)obj);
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

                return hash;
            }
        }
    }
}
