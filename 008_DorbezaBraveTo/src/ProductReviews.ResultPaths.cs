// Result-path interfaces of the ProductReviews operation that the generated classes implement and the
// factories return; each lists the fields common to every type that implements it.
#nullable enable
using System.Collections.Generic;
using Dorbeza.BraveTo.State;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IProductReviews_ProductReviews_search_Items
    {
        /// <summary>
        /// CreatedDate and UpdatedDate are plain strings rather than date types, so any parsing or
        /// date ordering is left to the code that reads them.
        /// </summary>
        string CreatedDate { get; }
        string CustomerId { get; }
        string CustomerName { get; }
        string Id { get; }
        ProductRating Rating { get; }
        string ReviewText { get; }
        string ReviewTitle { get; }
        string UpdatedDate { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IProductReviews_ProductReviews_search_Items_ProductReview : IProductReviews_ProductReviews_search_Items
    {
        /// <summary>
        /// Redeclares all eight members of the base item interface with identical signatures,
        /// hiding the inherited ones; a class implementing this interface can satisfy both
        /// declarations with one public property per member.
        /// </summary>
        string CreatedDate { get; }
        string CustomerId { get; }
        string CustomerName { get; }
        string Id { get; }
        ProductRating Rating { get; }
        string ReviewText { get; }
        string ReviewTitle { get; }
        string UpdatedDate { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IProductReviews_ProductReviews_search_ProductReviewsSearchResult : IProductReviews_ProductReviews_search
    {
        /// <summary>
        /// Elements are typed with the base item interface, so a consumer needing the
        /// ProductReview-specific interface has to test or cast each one.
        /// </summary>
        IReadOnlyList<IProductReviews_ProductReviews_search_Items> Items { get; }
    }

}
