/*
 * Represents a discount license price as an immutable value holding an amount, a display string
 * and an optional trial length, with no currency field of its own. Equality and hashing cover
 * those three fields, and the runtime types must match exactly. It implements the specific
 * discount-price interface and the broader discount-price interface, so holders of the broader
 * type can type-test for this class.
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
    public class BetaProducts_Customer_betaProducts_search_Items_Licenses_Price_DiscountPrice_LicensePrice
        : global::System.IEquatable<BetaProducts_Customer_betaProducts_search_Items_Licenses_Price_DiscountPrice_LicensePrice>,
        IBetaProducts_Customer_betaProducts_search_Items_Licenses_Price_DiscountPrice_LicensePrice,
        IBetaProducts_Customer_betaProducts_search_Items_Licenses_Price_DiscountPrice
    {
        /// <summary>
        /// Values are stored unchecked, so formattedPrice and trialDays may be null and amount may
        /// be any double, including NaN.
        /// </summary>
        public BetaProducts_Customer_betaProducts_search_Items_Licenses_Price_DiscountPrice_LicensePrice(
            double amount,
            string formattedPrice,
            global::System.Double? trialDays)
        {
            Amount = amount;
            FormattedPrice = formattedPrice;
            TrialDays = trialDays;
        }

        public double Amount { get; }

        public string FormattedPrice { get; }

        public global::System.Double? TrialDays { get; }

        public virtual bool Equals(
            global::Dorbeza.BraveTo.BetaProducts_Customer_betaProducts_search_Items_Licenses_Price_DiscountPrice_LicensePrice? other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // An exact type match is required, so a subclass instance never compares equal to this
            // class and Equals stays symmetric.
            if (other.GetType() != GetType())
            {
                return false;
            }

            // The amounts are compared through static object.Equals on the boxed doubles, so NaN
            // equals NaN. The display strings are compared ordinally, and two nulls match. The
            // trial lengths are equal when both are null or both hold the same value.
            return
                Equals(Amount, other.Amount) &&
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

            // The cast is guaranteed to succeed, because the check above proved that obj has
            // exactly this type.
            return Equals((global::Dorbeza.BraveTo.BetaProducts_Customer_betaProducts_search_Items_Licenses_Price_DiscountPrice_LicensePrice)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Seed 5, then 397 times each field's hash, XORed in; Amount always contributes,
                // while a null string or trial length contributes nothing. Example: an Amount term
                // of 397 alone gives 5 ^ 397 = 392.
                int hashCode = 5;
                hashCode ^= 397 * Amount.GetHashCode();

                if (FormattedPrice is not null)
                {
                    hashCode ^= 397 * FormattedPrice.GetHashCode();
                }

                // A present TrialDays hashes like its inner double, so it cancels an equal Amount:
                // with both at 7, only the FormattedPrice term remains over the seed.
                if (TrialDays is not null)
                {
                    hashCode ^= 397 * TrialDays.GetHashCode();
                }

                return hashCode;
            }
        }
    }
}
