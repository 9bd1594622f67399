/*
 * Holds one base license price from a StrawberryShake-generated GraphQL client as an immutable
 * value: the constructor sets the four properties once, and nothing reassigns them. Equals and
 * GetHashCode read the same four fields, so instances built from equal values compare equal and
 * hash alike.
 */
using System;
using StrawberryShake;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class Product_Product_Licenses_Price_BasePrice_LicensePrice
        : global::System.IEquatable<Product_Product_Licenses_Price_BasePrice_LicensePrice>
        , IProduct_Product_Licenses_Price_BasePrice_LicensePrice
        , IProduct_Product_Licenses_Price_BasePrice
{
        public Product_Product_Licenses_Price_BasePrice_LicensePrice(
            global::System.Double amount,
            Dorbeza.BraveTo.CurrencyCode currency,
            string formattedPrice,
            global::System.Double? trialDays)
        {
            Amount = amount;
            Currency = currency;
            FormattedPrice = formattedPrice;
            TrialDays = trialDays;
        }

        public global::System.Double Amount { get; }

        public Dorbeza.BraveTo.CurrencyCode Currency { get; }

        public string FormattedPrice { get; }

        public global::System.Double? TrialDays { get; }

        /// <summary>
        /// Null gives false, the same reference gives true, and a different runtime type gives
        /// false, so a derived-class instance never equals a plain one even with identical fields.
        /// </summary>
        public virtual global::System.Boolean Equals(Product_Product_Licenses_Price_BasePrice_LicensePrice? other)
        {
            if (other is null)
            {
                return false;
            }

            if (object.ReferenceEquals(this, other))
            {
                return true;
            }

            if (!(other.GetType() == GetType()))
            {
                return false;
            }

            // object.Equals defers to Double.Equals, so NaN matches NaN. Two null TrialDays or
            // FormattedPrice values count as equal, while null against a value does not, and
            // non-null strings compare ordinally and case-sensitively.
            return (object.Equals(Amount, other.Amount)) &&
                (Currency.Equals(other.Currency)) &&
                ((FormattedPrice is null && other.FormattedPrice is null) ||
                (FormattedPrice is not null && FormattedPrice.Equals(other.FormattedPrice))) &&
                (object.Equals(TrialDays, other.TrialDays));
        }

        public override global::System.Boolean Equals(object? obj)
        {
            if (obj is null)
            {
                return false;
            }

            if (object.ReferenceEquals(this, obj))
            {
                return true;
            }

            if (!(obj.GetType() == GetType()))
            {
                return false;
            }

            return Equals((Product_Product_Licenses_Price_BasePrice_LicensePrice)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                 // Starts at 5 and XORs in 397 times each present field's hash, skipping null
                 // fields so two nulls stay consistent with Equals; for example, a field hash of 1
                 // turns 5 into 5 ^ 397 = 392.
                 var s = 5;
                 s ^= 397 * Amount.GetHashCode();
                 s ^= 397 * Currency.GetHashCode();

                 if (FormattedPrice is not null)
                 {
                    s ^= 397 * FormattedPrice.GetHashCode();
                 }

                 if (TrialDays != null)
                 {
                    s ^= 397 * TrialDays.GetHashCode();
                 }

                return s;
            }
        }
    }
}
