#pragma warning disable 1591

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class AppsPage_Product_pages_configuration_AppsPageSections_ProductCards_Product_Licenses_Price_BasePrice_LicensePrice : global::System.IEquatable<AppsPage_Product_pages_configuration_AppsPageSections_ProductCards_Product_Licenses_Price_BasePrice_LicensePrice>, global::Dorbeza.BraveTo.IAppsPage_Product_pages_configuration_AppsPageSections_ProductCards_Product_Licenses_Price_BasePrice_LicensePrice, global::Dorbeza.BraveTo.IAppsPage_Product_pages_configuration_AppsPageSections_ProductCards_Product_Licenses_Price_BasePrice
    {
        /// <summary>
        /// Takes the values as given with no checks, and a null formattedPrice or trialDays is kept
        /// as null.
        /// </summary>
        public AppsPage_Product_pages_configuration_AppsPageSections_ProductCards_Product_Licenses_Price_BasePrice_LicensePrice(
            double amount,
            global::Dorbeza.BraveTo.CurrencyCode currency,
            string? formattedPrice,
            double? trialDays)
        {
            Amount = amount;
            Currency = currency;
            FormattedPrice = formattedPrice;
            TrialDays = trialDays;
        }

        public double Amount { get; }

        public global::Dorbeza.BraveTo.CurrencyCode Currency { get; }

        public string? FormattedPrice { get; }

        public double? TrialDays { get; }

        public virtual bool Equals(AppsPage_Product_pages_configuration_AppsPageSections_ProductCards_Product_Licenses_Price_BasePrice_LicensePrice? other)
        {
            if(other == null)
            {
                return false;
            }

            if (global::System.Object.ReferenceEquals(this, other))
            {
                return true;
            }

            // Compares exact runtime types rather than using is, so a derived-class instance never
            // equals a base instance and a.Equals(b) always agrees with b.Equals(a).
            if (other.GetType() != GetType())
            {
                return false;
            }

            // Amount and TrialDays go through Object.Equals, which also counts two null trial-day
            // values as equal. FormattedPrice matches when both are null or when the strings are
            // ordinally equal, so "9.99" and "9.99 " differ.
            return
                global::System.Object.Equals(Amount, other.Amount) &&
                Currency.Equals(other.Currency) &&
                (FormattedPrice == null && other.FormattedPrice == null || FormattedPrice != null && FormattedPrice.Equals(other.FormattedPrice)) &&
                global::System.Object.Equals(TrialDays, other.TrialDays);
        }

        public override bool Equals(object? obj)
        {
            if (obj == null)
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

            // The cast cannot fail because the runtime types were just found to be identical.
            return Equals((AppsPage_Product_pages_configuration_AppsPageSections_ProductCards_Product_Licenses_Price_BasePrice_LicensePrice)obj);
        }

        public override int GetHashCode()
        {
            #pragma warning disable 162
            // Unchecked so that 397 times a large hash wraps around instead of throwing when the
            // project builds with overflow checking.
            unchecked
            {
                int hash = 5;
                hash ^= 397 * Amount.GetHashCode();
                hash ^= 397 * Currency.GetHashCode();
                // A null field adds nothing, so objects that both lack a value still hash alike,
                // matching Equals treating two nulls as equal. For example, with FormattedPrice
                // and TrialDays both null the result is 5 ^ 397*Amount hash ^ 397*Currency hash.
                if(FormattedPrice != null)
                {
                    hash ^= 397 * FormattedPrice.GetHashCode();
                }
                if(TrialDays != null)
                {
                    hash ^= 397 * TrialDays.GetHashCode();
                }
                return hash;
            }
            #pragma warning restore 162
        }

    }
}
#pragma warning disable 1591

namespace Dorbeza.BraveTo
{
    /// <summary>
    /// Uses the same equality and hashing scheme as the base price class but has no currency, so
    /// currency plays no part in its equality or its hash.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class AppsPage_Product_pages_configuration_AppsPageSections_ProductCards_Product_Licenses_Price_DiscountPrice_LicensePrice : global::System.IEquatable<AppsPage_Product_pages_configuration_AppsPageSections_ProductCards_Product_Licenses_Price_DiscountPrice_LicensePrice>, global::Dorbeza.BraveTo.IAppsPage_Product_pages_configuration_AppsPageSections_ProductCards_Product_Licenses_Price_DiscountPrice_LicensePrice, global::Dorbeza.BraveTo.IAppsPage_Product_pages_configuration_AppsPageSections_ProductCards_Product_Licenses_Price_DiscountPrice
    {
        public AppsPage_Product_pages_configuration_AppsPageSections_ProductCards_Product_Licenses_Price_DiscountPrice_LicensePrice(
            double amount,
            string? formattedPrice,
            double? trialDays)
        {
            Amount = amount;
            FormattedPrice = formattedPrice;
            TrialDays = trialDays;
        }

        public double Amount { get; }

        public string? FormattedPrice { get; }

        public double? TrialDays { get; }

        public virtual bool Equals(AppsPage_Product_pages_configuration_AppsPageSections_ProductCards_Product_Licenses_Price_DiscountPrice_LicensePrice? other)
        {
            if(other == null)
            {
                return false;
            }

            if (global::System.Object.ReferenceEquals(this, other))
            {
                return true;
            }

            // As in the base price class, an instance of a derived type is rejected here, which
            // keeps equality symmetric.
            if (other.GetType() != GetType())
            {
                return false;
            }

            return
                global::System.Object.Equals(Amount, other.Amount) &&
                (FormattedPrice == null && other.FormattedPrice == null || FormattedPrice != null && FormattedPrice.Equals(other.FormattedPrice)) &&
                global::System.Object.Equals(TrialDays, other.TrialDays);
        }

        public override bool Equals(object? obj)
        {
            if (obj == null)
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

            return Equals((AppsPage_Product_pages_configuration_AppsPageSections_ProductCards_Product_Licenses_Price_DiscountPrice_LicensePrice)obj);
        }

        public override int GetHashCode()
        {
            #pragma warning disable 162
            unchecked
            {
                int hash = 5;
                hash ^= 397 * Amount.GetHashCode();
                // With FormattedPrice and TrialDays both null, the hash is just 5 ^ 397*Amount
                // hash.
                if(FormattedPrice != null)
                {
                    hash ^= 397 * FormattedPrice.GetHashCode();
                }
                if(TrialDays != null)
                {
                    hash ^= 397 * TrialDays.GetHashCode();
                }
                return hash;
            }
            #pragma warning restore 162
        }

    }
}
