/*
 * Carries one discounted license price as an immutable value set once by the constructor; unlike
 * the base price it has no currency, so equality and hashing use only Amount, FormattedPrice and
 * TrialDays.
 */
using System;
using StrawberryShake;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class Product_Product_Licenses_Price_DiscountPrice_LicensePrice
        : global::System.IEquatable<Product_Product_Licenses_Price_DiscountPrice_LicensePrice>
        , IProduct_Product_Licenses_Price_DiscountPrice_LicensePrice
        , IProduct_Product_Licenses_Price_DiscountPrice
{
        public Product_Product_Licenses_Price_DiscountPrice_LicensePrice(
            global::System.Double amount,
            string formattedPrice,
            global::System.Double? trialDays)
        {
            Amount = amount;
            FormattedPrice = formattedPrice;
            TrialDays = trialDays;
        }

        public global::System.Double Amount { get; }

        public string FormattedPrice { get; }

        public global::System.Double? TrialDays { get; }

        /// <summary>
        /// Rejects null and mismatched runtime types before comparing fields, and short-circuits on
        /// the same reference, so equal data in a subclass still compares unequal.
        /// </summary>
        public virtual global::System.Boolean Equals(Product_Product_Licenses_Price_DiscountPrice_LicensePrice? other)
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

            // Amount goes through object.Equals, so two NaN amounts are equal; FormattedPrice and
            // TrialDays each treat two nulls as equal and a null against a value as unequal.
            return (object.Equals(Amount, other.Amount)) &&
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

            return Equals((Product_Product_Licenses_Price_DiscountPrice_LicensePrice)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                 // unchecked lets 397 times a large hash wrap rather than throw: a field hash of
                 // 10,000,000 gives 3,970,000,000, which wraps to -324,967,296 before the XOR.
                 var s = 5;
                 s ^= 397 * Amount.GetHashCode();

                 // Skipping null fields keeps the hash consistent with Equals, where two nulls
                 // match.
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
