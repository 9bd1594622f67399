// The result class of the DeleteProductReview operation: the data its result factory builds for IDeleteProductReviewResult.
#nullable enable
using System.Collections.Generic;
using Dorbeza.BraveTo.State;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial class DeleteProductReviewResult : IDeleteProductReviewResult
    {
        public DeleteProductReviewResult(
            global::System.Nullable<bool> productReviews_deleteCustomerReview)
        {
            ProductReviews_deleteCustomerReview = productReviews_deleteCustomerReview;
        }

        public global::System.Nullable<bool> ProductReviews_deleteCustomerReview { get; }
    }
}
