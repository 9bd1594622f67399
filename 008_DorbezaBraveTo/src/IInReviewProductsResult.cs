/*
 * Root result of IInReviewProductsQuery. The search field is nullable, so an absent search has to
 * be told apart from a search with no items.
 */
using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Transport.Http;
using Dorbeza;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public interface IInReviewProductsResult
    {
        /// <summary>
        /// Search for products
        /// </summary>
        global::Dorbeza.BraveTo.IInReviewProducts_Customer_inReviewProducts_search? Customer_inReviewProducts_search { get; }
    }
}
