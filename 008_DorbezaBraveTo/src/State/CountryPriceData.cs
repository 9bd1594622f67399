/*
 * Holds a price as an immutable record with a nullable amount, a nullable currency code and a
 * nullable display string; only the GraphQL __typename is required. ProductElementPackData uses it
 * for SingleElementPrice.
 */
using System.CodeDom.Compiler;
using StrawberryShake;
using StrawberryShake.Serialization;

namespace Dorbeza.BraveTo.State
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class CountryPriceData 
    {
        public CountryPriceData(
            string __typename,
            double? amount = null,
            global::Dorbeza.BraveTo.CurrencyCode? currency = null,
            string? formattedPrice = null)
        {
            // Amount, Currency and FormattedPrice are stored independently, so nothing keeps
            // FormattedPrice in step with Amount.
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
            Amount = amount;
            Currency = currency;
            FormattedPrice = formattedPrice;
        }

        public string __typename { get; }

        public double? Amount { get; }

        public global::Dorbeza.BraveTo.CurrencyCode? Currency { get; }

        public string? FormattedPrice { get; }
    }
}
