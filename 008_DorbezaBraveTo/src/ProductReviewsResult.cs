// The result class of the ProductReviews operation: the data its result factory builds for IProductReviewsResult.
#nullable enable
using System.Collections.Generic;
using Dorbeza.BraveTo.State;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial class ProductReviewsResult : IProductReviewsResult
    {
        public ProductReviewsResult(
            global::Dorbeza.BraveTo.IProductReviews_ProductReviews_search productReviews_search)
        {
            ProductReviews_search = productReviews_search;
        }

        public global::Dorbeza.BraveTo.IProductReviews_ProductReviews_search ProductReviews_search { get; }
    }
}
