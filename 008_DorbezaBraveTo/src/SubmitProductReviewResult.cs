// The result class of the SubmitProductReview operation: the data its result factory builds for ISubmitProductReviewResult.
#nullable enable
using System.Collections.Generic;
using Dorbeza.BraveTo.State;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial class SubmitProductReviewResult : ISubmitProductReviewResult
    {
        public SubmitProductReviewResult(
            global::System.Boolean? productReviews_submit)
        {
            ProductReviews_submit = productReviews_submit;
        }

        public global::System.Boolean? ProductReviews_submit { get; }
    }
}
