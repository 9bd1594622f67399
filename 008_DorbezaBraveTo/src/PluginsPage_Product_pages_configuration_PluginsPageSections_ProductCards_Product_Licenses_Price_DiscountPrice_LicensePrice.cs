/*
 * Holds the discount price of a license in a plugins page product card: an amount, a preformatted
 * price string and an optional trial-day count, without the currency that the base-price type
 * carries. The constructor fixes the three values behind get-only properties. Equals compares them
 * after the null, identity and exact-type checks and accepts a null FormattedPrice. GetHashCode
 * adds FormattedPrice and TrialDays only when they are present.
 */
using System;
using StrawberryShake;
using StrawberryShake.Internal;
using StrawberryShake.Transport;
using StrawberryShake.Transport.Http;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class PluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_Product_Licenses_Price_DiscountPrice_LicensePrice
        : global::System.IEquatable<global::Dorbeza.BraveTo.PluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_Product_Licenses_Price_DiscountPrice_LicensePrice>
        , global::Dorbeza.BraveTo.IPluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_Product_Licenses_Price_DiscountPrice_LicensePrice
        , global::Dorbeza.BraveTo.IPluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_Product_Licenses_Price_DiscountPrice
    {
        /// <summary>
        /// Arguments are stored as given. A null formattedPrice is tolerated by Equals and
        /// GetHashCode.
        /// </summary>
        public PluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_Product_Licenses_Price_DiscountPrice_LicensePrice(
            global::System.Double amount,
            global::System.String formattedPrice,
            global::System.Double? trialDays)
        {
            Amount = amount;
            FormattedPrice = formattedPrice;
            TrialDays = trialDays;
        }

        public global::System.Double Amount { get; }

        public global::System.String FormattedPrice { get; }

        public global::System.Double? TrialDays { get; }

        public virtual global::System.Boolean Equals(global::Dorbeza.BraveTo.PluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_Product_Licenses_Price_DiscountPrice_LicensePrice? other)
        {
            if (other is null)
            {
                return false;
            }

            if (global::System.Object.ReferenceEquals(this, other))
            {
                return true;
            }

            if (other.GetType() != GetType())
            {
                return false;
            }

            // Double.Equals treats NaN as equal to NaN, so two NaN amounts match. Two null prices
            // count as a match, while exactly one null gives false. TrialDays uses
            // Nullable<double>.Equals, where null equals only null and otherwise the doubles are
            // compared. The chain stops at the first false.
            return Amount.Equals(other.Amount) &&
                (FormattedPrice == null && other.FormattedPrice == null || FormattedPrice != null && FormattedPrice.Equals(other.FormattedPrice)) &&
                TrialDays.Equals(other.TrialDays);
        }


        public override global::System.Boolean Equals(global::System.Object? obj)
        {
            if (obj is null)
            {
                return false;
            }

            if (global::System.Object.ReferenceEquals(this, obj))
            {
                return true;
            }

            if (obj.GetType() != GetType())
            {
                return false;
            }

            // The exact-type check above guarantees the cast succeeds.
            return Equals((global::Dorbeza.BraveTo.PluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_Product_Licenses_Price_DiscountPrice_LicensePrice)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            global::System.Int32 hash = 5;

            unchecked
            {
                // Only Amount is hashed unconditionally. It is XORed in as 397 times its hash onto
                // the seed 5, wrapping on overflow.
                hash ^= 397 * Amount.GetHashCode();

                // Skipped when null, so a null price never has GetHashCode called on it.
                if (FormattedPrice != null)
                {
                    hash ^= 397 * FormattedPrice.GetHashCode();
                }

                if (TrialDays.HasValue)
                {
                    hash ^= 397 * TrialDays.GetHashCode();
                }
            }

            return hash;
        }
    }
}
