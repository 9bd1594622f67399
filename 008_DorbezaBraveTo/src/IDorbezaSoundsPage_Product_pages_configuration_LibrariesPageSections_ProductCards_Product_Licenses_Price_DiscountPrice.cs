/*
 * Discounted license price on the sounds page. It holds an amount, formatted text and optional
 * trial days, but has no currency field, unlike the base price, which does.
 */
using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Transport.Http;
using Dorbeza;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public interface IDorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_Product_Licenses_Price_DiscountPrice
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
