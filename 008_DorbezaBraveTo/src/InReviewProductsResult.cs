// The result class of the InReviewProducts operation: the data its result factory builds for IInReviewProductsResult.
#nullable enable
using System.Collections.Generic;
using Dorbeza.BraveTo.State;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial class InReviewProductsResult : IInReviewProductsResult
    {
        public InReviewProductsResult(
            global::Dorbeza.BraveTo.IInReviewProducts_Customer_inReviewProducts_search? customer_inReviewProducts_search)
        {
            Customer_inReviewProducts_search = customer_inReviewProducts_search;
        }

        public global::Dorbeza.BraveTo.IInReviewProducts_Customer_inReviewProducts_search? Customer_inReviewProducts_search { get; }
    }
}
