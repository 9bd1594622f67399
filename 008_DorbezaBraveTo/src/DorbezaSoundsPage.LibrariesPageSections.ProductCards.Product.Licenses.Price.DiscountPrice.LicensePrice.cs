/*
 * Holds one discount price from a query result (an amount, an optional display string and optional
 * trial days) with value-based equality and hashing. Unlike the base price it carries no currency
 * code, so it is compared and hashed on these three fields only. Equals(object) filters null,
 * identity and runtime type, then defers to the typed Equals. GetHashCode covers the same fields,
 * so equal instances hash alike.
 */
using System;
using System.Text.Json;
using StrawberryShake;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class DorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_Product_Licenses_Price_DiscountPrice_LicensePrice
        : global::System.IEquatable<DorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_Product_Licenses_Price_DiscountPrice_LicensePrice>
        , IDorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_Product_Licenses_Price_DiscountPrice_LicensePrice
        , IDorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_Product_Licenses_Price_DiscountPrice
    {
        /// <summary>
        /// Accepts the values as they are. Null is allowed for formattedPrice and trialDays, and
        /// both nullable fields are checked for null before use.
        /// </summary>
        public DorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_Product_Licenses_Price_DiscountPrice_LicensePrice(
            global::System.Double amount,
            global::System.String? formattedPrice,
            global::System.Double? trialDays)
        {
            Amount = amount;
            FormattedPrice = formattedPrice;
            TrialDays = trialDays;
        }

        public global::System.Double Amount { get; }

        public global::System.String? FormattedPrice { get; }

        public global::System.Double? TrialDays { get; }

        public virtual global::System.Boolean Equals(
            DorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_Product_Licenses_Price_DiscountPrice_LicensePrice? other)
        {
            if (other is null)
            {
                return false;
            }

            if (global::System.Object.ReferenceEquals(this, other))
            {
                return true;
            }

            // An exact runtime type match is required, so derived types are never equal to this
            // one.
            if (other.GetType() != GetType())
            {
                return false;
            }

            // Amount uses Double.Equals, so 0.5 equals 0.5 and NaN equals NaN. Two null
            // FormattedPrice values are equal. A null and a non-null value are not, and neither
            // are strings that differ in case. TrialDays null equals only null.
            return Amount.Equals(other.Amount) &&
                ((FormattedPrice is null && other.FormattedPrice is null) ||
                (FormattedPrice is not null && FormattedPrice.Equals(other.FormattedPrice))) &&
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

            // Safe to cast because the preceding GetType check guarantees the exact type.
            return Equals((DorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_Product_Licenses_Price_DiscountPrice_LicensePrice)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            // Overflow from multiplying by 397 wraps silently here rather than raising an
            // exception.
            unchecked
            {
                global::System.Int32 hash = 5;

                // With Amount hashing to 1, hash goes from 5 to 5 ^ 397 = 392.
                hash ^= 397 * Amount.GetHashCode();

                // Skipping null fields means a price with no display string hashes exactly as if
                // the field did not exist.
                if (FormattedPrice is not null)
                {
                    hash ^= 397 * FormattedPrice.GetHashCode();
                }

                // A null TrialDays contributes nothing, in line with null equaling only null in
                // Equals.
                if (TrialDays is not null)
                {
                    hash ^= 397 * TrialDays.GetHashCode();
                }

                return hash;
            }
        }
    }
}
