using System;
using StrawberryShake;

namespace Dorbeza.BraveTo
{
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class Product_Product_CurrentUserReview_ProductReview
        : global::System.IEquatable<Product_Product_CurrentUserReview_ProductReview>, IProduct_Product_CurrentUserReview_ProductReview, IProduct_Product_CurrentUserReview, IProductReview
    {
        public Product_Product_CurrentUserReview_ProductReview(global::System.String id, global::System.String reviewTitle, global::System.String reviewText, ProductRating rating, global::System.String createdDate, global::System.String updatedDate, global::System.String customerId, global::System.String customerName)
        {
            Id = id;
            ReviewTitle = reviewTitle;
            ReviewText = reviewText;
            Rating = rating;
            CreatedDate = createdDate;
            UpdatedDate = updatedDate;
            CustomerId = customerId;
            CustomerName = customerName;
        }

        public global::System.String Id { get; }

        public global::System.String ReviewTitle { get; }

        public global::System.String ReviewText { get; }

        public ProductRating Rating { get; }

        public global::System.String CreatedDate { get; }

        public global::System.String UpdatedDate { get; }

        public global::System.String CustomerId { get; }

        public global::System.String CustomerName { get; }

        public virtual global::System.Boolean Equals(Product_Product_CurrentUserReview_ProductReview other)
        {
            if(other is null)
            {
                return false;
            }

            if(global::System.Object.ReferenceEquals(this, other))
            {
                return true;
            }

            if(other.GetType() != GetType())
            {
                return false;
            }

            if(Id.Equals(other.Id))
            {
                if((ReviewTitle == null && other.ReviewTitle == null) || ReviewTitle != null && ReviewTitle.Equals(other.ReviewTitle))
                {
                    if((ReviewText == null && other.ReviewText == null) || ReviewText != null && ReviewText.Equals(other.ReviewText))
                    {
                        if(Rating.Equals(other.Rating) && CreatedDate.Equals(other.CreatedDate) && UpdatedDate.Equals(other.UpdatedDate) && CustomerId.Equals(other.CustomerId))
                        {
                            if((CustomerName == null && other.CustomerName == null) || CustomerName != null && CustomerName.Equals(other.CustomerName))
                            {

                                return true;
                            }
                        }
                    }
                }
            }

            return false;
        }

        public override global::System.Boolean Equals(object obj)
        {
            if(obj is null)
            {
                return false;
            }

            if(global::System.Object.ReferenceEquals(this, obj))
            {
                return true;
            }

            if(obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((Product_Product_CurrentUserReview_ProductReview)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                var hash = (int)5;

                hash ^= 397 * Id.GetHashCode();

                if(!(ReviewTitle is null))
                {
                    hash ^= 397 * ReviewTitle.GetHashCode();
                }

                if(!(ReviewText is null))
                {
                    hash ^= 397 * ReviewText.GetHashCode();
                }

                hash ^= 397 * Rating.GetHashCode();

                hash ^= 397 * CreatedDate.GetHashCode();

                hash ^= 397 * UpdatedDate.GetHashCode();

                hash ^= 397 * CustomerId.GetHashCode();

                if(!(CustomerName is null))
                {
                    hash ^= 397 * CustomerName.GetHashCode();
                }

                return hash;
            }
        }
    }
}
