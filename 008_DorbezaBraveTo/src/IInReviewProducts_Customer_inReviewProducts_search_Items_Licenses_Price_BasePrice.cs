using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Transport.Http;
using Dorbeza;

namespace Dorbeza.BraveTo
{
    /// <summary>
    /// Base price of an in-review license. It carries the currency, which the discount price does
    /// not.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public interface IInReviewProducts_Customer_inReviewProducts_search_Items_Licenses_Price_BasePrice
    {
        /// <summary>
        /// The amount
        /// </summary>
        double Amount { get; }

        /// <summary>
        /// The currency code
        /// </summary>
        global::Dorbeza.BraveTo.CurrencyCode Currency { get; }

        /// <summary>
        /// The formatted price
        /// </summary>
        string FormattedPrice { get; }

        /// <summary>
        /// Null when the license offers no trial.
        /// </summary>
        double? TrialDays { get; }
    }
}
