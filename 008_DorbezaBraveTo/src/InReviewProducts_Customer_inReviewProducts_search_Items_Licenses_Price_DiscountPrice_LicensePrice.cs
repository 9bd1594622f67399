/*
 * Holds one price entry (an amount, its display text and an optional trial-day count) as an
 * immutable value compared by content. The typed Equals does the field comparison. The object
 * overload filters out null, identity and type mismatches before delegating to it. GetHashCode
 * mixes the same three fields, so instances equal under Equals also hash alike, as hashed
 * collections require.
 */
using System;
using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Serialization;
namespace Dorbeza.BraveTo
{
    /// <summary>
    /// Represents an object type in the schema.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class InReviewProducts_Customer_inReviewProducts_search_Items_Licenses_Price_DiscountPrice_LicensePrice
        : global::System.IEquatable<global::Dorbeza.BraveTo.InReviewProducts_Customer_inReviewProducts_search_Items_Licenses_Price_DiscountPrice_LicensePrice>
        , IInReviewProducts_Customer_inReviewProducts_search_Items_Licenses_Price_DiscountPrice_LicensePrice
        , global::Dorbeza.BraveTo.IInReviewProducts_Customer_inReviewProducts_search_Items_Licenses_Price_DiscountPrice
    {
        /// <summary>
        /// Stores the arguments unchanged, with no validation; formattedPrice may be null because
        /// both Equals and GetHashCode check it before use.
        /// </summary>
        public InReviewProducts_Customer_inReviewProducts_search_Items_Licenses_Price_DiscountPrice_LicensePrice(
            double amount
            , string formattedPrice
            , double? trialDays
        )
        {
            Amount = amount;
            FormattedPrice = formattedPrice;
            TrialDays = trialDays;
        }

        public double Amount { get; }

        public string FormattedPrice { get; }

        public double? TrialDays { get; }
        public virtual bool Equals(
            global::Dorbeza.BraveTo.InReviewProducts_Customer_inReviewProducts_search_Items_Licenses_Price_DiscountPrice_LicensePrice? other)
        {
            if (other is null)
            {
                return false;
            }
            if (object.ReferenceEquals(this, other))
            {
                return true;
            }
            // Requires the exact same runtime type, so this implementation returns false for a
            // derived instance and the comparison stays symmetric.
            if (other.GetType() != GetType())
            {
                return false;
            }

            // object.Equals boxes both doubles and compares them through double.Equals, which
            // treats two NaN amounts as equal. Two null TrialDays also match, while a null never
            // matches a value.
            return
                object.Equals(Amount, other.Amount) &&
                ((FormattedPrice is null && other.FormattedPrice is null) ||
                 (FormattedPrice is not null && FormattedPrice.Equals(other.FormattedPrice))) &&
                object.Equals(TrialDays, other.TrialDays);
        }

        public override bool Equals(
            object? obj)
        {
            if (obj is null)
            {
                return false;
            }
            if (object.ReferenceEquals(this, obj))
            {
                return true;
            }
            if (obj.GetType() != GetType())
            {
                return false;
            }

            // The cast cannot fail, since the runtime type was matched just above.
            return Equals(
                (global::Dorbeza.BraveTo.InReviewProducts_Customer_inReviewProducts_search_Items_Licenses_Price_DiscountPrice_LicensePrice)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Starts at 5 and XORs in 397 times each field hash; unchecked lets the product
                // wrap, so a field hash of 10,000,000 gives 3,970,000,000, kept as -324,967,296.
                // If Amount hashed to 2, the result so far would be 5 ^ 794 = 799.
                var hashCode = (int)5;
                hashCode ^= (int)(397 * Amount.GetHashCode());
                if (FormattedPrice is not null)
                {
                    hashCode ^= (int)(397 * FormattedPrice.GetHashCode());
                }
                // A null TrialDays or FormattedPrice adds nothing, in line with Equals treating
                // two nulls as equal.
                if (TrialDays.HasValue)
                {
                    hashCode ^= (int)(397 * TrialDays.GetHashCode());
                }
                return hashCode;
            }
        }
    }
}
