/*
 * Represents a base license price as an immutable value made of a numeric amount, a currency code,
 * a display string and an optional trial length. Equality and hashing run over all four fields,
 * and the runtime types must match exactly. The class implements both the specific base-price
 * interface and the broader base-price interface, so code that only sees the broader type can
 * still type-test for this class and read its fields.
 */
using System;
using System.CodeDom.Compiler;
using Microsoft.Extensions.DependencyInjection;
using StrawberryShake;
using StrawberryShake.Internal;
using StrawberryShake.Serialization;
using StrawberryShake.Transport;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute(
        "StrawberryShake",
        "14.0.0.0")]
    public class BetaProducts_Customer_betaProducts_search_Items_Licenses_Price_BasePrice_LicensePrice
        : global::System.IEquatable<BetaProducts_Customer_betaProducts_search_Items_Licenses_Price_BasePrice_LicensePrice>,
        IBetaProducts_Customer_betaProducts_search_Items_Licenses_Price_BasePrice_LicensePrice,
        IBetaProducts_Customer_betaProducts_search_Items_Licenses_Price_BasePrice
    {
        /// <summary>
        /// No validation is done: amount may be any double, including negative values or NaN, and
        /// formattedPrice and trialDays may be null.
        /// </summary>
        public BetaProducts_Customer_betaProducts_search_Items_Licenses_Price_BasePrice_LicensePrice(
            double amount,
            global::Dorbeza.BraveTo.CurrencyCode currency,
            string formattedPrice,
            global::System.Double? trialDays)
        {
            Amount = amount;
            Currency = currency;
            FormattedPrice = formattedPrice;
            TrialDays = trialDays;
        }

        public double Amount { get; }

        public global::Dorbeza.BraveTo.CurrencyCode Currency { get; }

        public string FormattedPrice { get; }

        public global::System.Double? TrialDays { get; }

        public virtual bool Equals(
            global::Dorbeza.BraveTo.BetaProducts_Customer_betaProducts_search_Items_Licenses_Price_BasePrice_LicensePrice? other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // Requiring the exact same runtime type keeps Equals symmetric when subclasses exist.
            if (other.GetType() != GetType())
            {
                return false;
            }

            // Amount is a plain double but still goes through static object.Equals, which boxes
            // both sides and uses Double.Equals(object), so NaN equals NaN, unlike ==. Currency
            // compares by enum value, FormattedPrice by ordinal string comparison with null
            // matching null, and TrialDays like Amount, with two nulls also matching.
            return
                Equals(Amount, other.Amount) &&
                Currency.Equals(other.Currency) &&
                (FormattedPrice is null && other.FormattedPrice is null ||
                    FormattedPrice is not null && FormattedPrice.Equals(other.FormattedPrice)) &&
                Equals(TrialDays, other.TrialDays);
        }

        public override bool Equals(object? obj)
        {
            if (obj is null)
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            if (obj.GetType() != GetType())
            {
                return false;
            }

            // The cast is guaranteed to succeed, because the preceding check proved that the types
            // match exactly.
            return Equals((global::Dorbeza.BraveTo.BetaProducts_Customer_betaProducts_search_Items_Licenses_Price_BasePrice_LicensePrice)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Amount and Currency are always mixed in, and the two optional fields only when
                // non-null, each as 397 times its hash XORed onto 5. Because XOR is used, equal
                // terms cancel: with Amount and TrialDays both 30, their two terms are identical
                // and drop out, leaving only the Currency and FormattedPrice terms over the seed.
                int hashCode = 5;
                hashCode ^= 397 * Amount.GetHashCode();
                hashCode ^= 397 * Currency.GetHashCode();

                if (FormattedPrice is not null)
                {
                    hashCode ^= 397 * FormattedPrice.GetHashCode();
                }

                // TrialDays hashes as a Nullable<double>, whose hash equals that of its inner
                // value when present.
                if (TrialDays is not null)
                {
                    hashCode ^= 397 * TrialDays.GetHashCode();
                }

                return hashCode;
            }
        }
    }
}
