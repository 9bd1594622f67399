/*
 * Holds one base price read from a query result (an amount, a currency code, an optional display
 * string and optional trial days) and gives it value equality, so two instances built from the
 * same data compare and hash alike. The typed Equals compares the fields. Equals(object) only
 * screens out null, identity and a mismatched runtime type before handing over to it. GetHashCode
 * mixes the same fields, so equal instances always produce equal hashes.
 */
using System;
using System.Text.Json;
using StrawberryShake;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class DorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_Product_Licenses_Price_BasePrice_LicensePrice
        : global::System.IEquatable<DorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_Product_Licenses_Price_BasePrice_LicensePrice>
        , IDorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_Product_Licenses_Price_BasePrice_LicensePrice
        , IDorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_Product_Licenses_Price_BasePrice
    {
        /// <summary>
        /// Stores the arguments as given, with no validation. A null formattedPrice or trialDays is
        /// kept, and that null state takes part in equality and hashing.
        /// </summary>
        public DorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_Product_Licenses_Price_BasePrice_LicensePrice(
            global::System.Double amount,
            global::Dorbeza.BraveTo.CurrencyCode currency,
            global::System.String? formattedPrice,
            global::System.Double? trialDays)
        {
            Amount = amount;
            Currency = currency;
            FormattedPrice = formattedPrice;
            TrialDays = trialDays;
        }

        public global::System.Double Amount { get; }

        public global::Dorbeza.BraveTo.CurrencyCode Currency { get; }

        public global::System.String? FormattedPrice { get; }

        public global::System.Double? TrialDays { get; }

        public virtual global::System.Boolean Equals(
            DorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_Product_Licenses_Price_BasePrice_LicensePrice? other)
        {
            if (other is null)
            {
                return false;
            }

            // The same reference returns true before any field is read.
            if (global::System.Object.ReferenceEquals(this, other))
            {
                return true;
            }

            // The runtime types must match exactly, so a subclass instance never equals an
            // instance of this class, even with identical fields.
            if (other.GetType() != GetType())
            {
                return false;
            }

            // Double.Equals treats NaN as equal to NaN, unlike ==. FormattedPrice is compared
            // ordinally and case-sensitively, and two nulls count as equal. TrialDays compares as
            // a nullable, so null matches only null.
            return Amount.Equals(other.Amount) &&
                Currency.Equals(other.Currency) &&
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

            // The cast cannot fail, because the type check above has already proven that obj is
            // exactly this type.
            return Equals((DorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_Product_Licenses_Price_BasePrice_LicensePrice)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            // unchecked lets 397 times a large hash wrap around instead of throwing when overflow
            // checking is turned on for the build.
            unchecked
            {
                global::System.Int32 hash = 5;

                // Worked example: if Amount hashes to 1, hash becomes 5 ^ 397 = 392. If Currency
                // then hashes to 2, the line below gives 392 ^ 794 = 658.
                hash ^= 397 * Amount.GetHashCode();
                hash ^= 397 * Currency.GetHashCode();

                // A null FormattedPrice adds nothing, which keeps the hash consistent with Equals
                // treating two nulls as equal. String hashes can differ between process runs, so
                // the result must not be stored.
                if (FormattedPrice is not null)
                {
                    hash ^= 397 * FormattedPrice.GetHashCode();
                }

                if (TrialDays is not null)
                {
                    hash ^= 397 * TrialDays.GetHashCode();
                }

                return hash;
            }
        }
    }
}
