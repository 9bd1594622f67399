/*
 * Discounted license price for an in-review product. It holds an amount, formatted text and
 * optional trial days, but no currency, unlike the matching base price.
 */
using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Transport.Http;
using Dorbeza;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public interface IInReviewProducts_Customer_inReviewProducts_search_Items_Licenses_Price_DiscountPrice
    {
        /// <summary>
        /// The amount
        /// </summary>
        double Amount { get; }

        /// <summary>
        /// The formatted price
        /// </summary>
        string FormattedPrice { get; }

        double? TrialDays { get; }
    }
}
