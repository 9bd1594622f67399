using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Transport.Http;
using Dorbeza;

namespace Dorbeza.BraveTo
{
    /// <summary>
    /// Base price in a sounds page license, with its currency.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public interface IDorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_Product_Licenses_Price_BasePrice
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
        /// Null when the license has no trial.
        /// </summary>
        double? TrialDays { get; }
    }
}
