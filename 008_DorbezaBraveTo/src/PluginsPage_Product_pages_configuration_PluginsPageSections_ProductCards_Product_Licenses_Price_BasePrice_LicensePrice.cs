/*
 * Holds the base price of a license in a plugins page product card: an amount, a currency code, a
 * preformatted price string and an optional number of trial days, all set once by the constructor.
 * The class is the concrete type behind the base-price interface. Equals compares all four values
 * under an exact runtime-type match and accepts a null FormattedPrice. GetHashCode skips a null
 * FormattedPrice and an empty TrialDays.
 */
using System;
using StrawberryShake;
using StrawberryShake.Internal;
using StrawberryShake.Transport;
using StrawberryShake.Transport.Http;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class PluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_Product_Licenses_Price_BasePrice_LicensePrice
        : global::System.IEquatable<global::Dorbeza.BraveTo.PluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_Product_Licenses_Price_BasePrice_LicensePrice>
        , global::Dorbeza.BraveTo.IPluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_Product_Licenses_Price_BasePrice_LicensePrice
        , global::Dorbeza.BraveTo.IPluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_Product_Licenses_Price_BasePrice
    {
        /// <summary>
        /// Only stores its arguments. amount and currency are value types and cannot be null, and a
        /// null formattedPrice is handled by Equals and GetHashCode.
        /// </summary>
        public PluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_Product_Licenses_Price_BasePrice_LicensePrice(
            global::System.Double amount,
            global::Dorbeza.BraveTo.CurrencyCode currency,
            global::System.String formattedPrice,
            global::System.Double? trialDays)
        {
            Amount = amount;
            Currency = currency;
            FormattedPrice = formattedPrice;
            TrialDays = trialDays;
        }

        public global::System.Double Amount { get; }

        public global::Dorbeza.BraveTo.CurrencyCode Currency { get; }

        public global::System.String FormattedPrice { get; }

        public global::System.Double? TrialDays { get; }

        public virtual global::System.Boolean Equals(global::Dorbeza.BraveTo.PluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_Product_Licenses_Price_BasePrice_LicensePrice? other)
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

            // Amount uses Double.Equals, under which NaN equals NaN. For FormattedPrice, two nulls
            // match, and a null on just one side gives false through the left null test or
            // String.Equals(null). TrialDays uses Nullable<double>.Equals, so two nulls match and
            // null never matches a number.
            return Amount.Equals(other.Amount) &&
                Currency.Equals(other.Currency) &&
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

            return Equals((global::Dorbeza.BraveTo.PluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_Product_Licenses_Price_BasePrice_LicensePrice)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            global::System.Int32 hash = 5;

            unchecked
            {
                // Amount and Currency always contribute 397 times their hash. The nullable members
                // below add a term only when they are present.
                hash ^= 397 * Amount.GetHashCode();

                hash ^= 397 * Currency.GetHashCode();

                if (FormattedPrice != null)
                {
                    hash ^= 397 * FormattedPrice.GetHashCode();
                }

                // When TrialDays is null this step is skipped. When it has a value,
                // Nullable<double>.GetHashCode returns the hash of the underlying double.
                if (TrialDays.HasValue)
                {
                    hash ^= 397 * TrialDays.GetHashCode();
                }
            }

            return hash;
        }
    }
}
