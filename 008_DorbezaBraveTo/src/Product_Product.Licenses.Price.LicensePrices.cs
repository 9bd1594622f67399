/*
 * Pairs a required base price with an optional discount price for a license, both typed by
 * interfaces from another query's selection, and exposes them through ILicensePrices. The pair is
 * immutable after construction and compares by value, delegating to whatever Equals and
 * GetHashCode the two price objects implement.
 */
using System;
using StrawberryShake;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class Product_Product_Licenses_Price_LicensePrices
        : global::System.IEquatable<Product_Product_Licenses_Price_LicensePrices>
        , IProduct_Product_Licenses_Price_LicensePrices
        , IProduct_Product_Licenses_Price
        , ILicensePrices
{
        public Product_Product_Licenses_Price_LicensePrices(
            IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice basePrice,
            IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice? discountPrice)
        {
            BasePrice = basePrice;
            DiscountPrice = discountPrice;
        }

        public IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice BasePrice { get; }

        public IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice? DiscountPrice { get; }

        public virtual global::System.Boolean Equals(Product_Product_Licenses_Price_LicensePrices? other)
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

            // BasePrice is dereferenced with no null check, so it must be non-null here and in
            // GetHashCode; DiscountPrice matches when both are null or when this one equals the
            // other's.
            return (BasePrice.Equals(other.BasePrice)) &&
                ((DiscountPrice is null && other.DiscountPrice is null) ||
                (DiscountPrice is not null && DiscountPrice.Equals(other.DiscountPrice)));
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

            // Exact type matching means this class never equals
            // Product_Product_Licenses_Price_LicensePrices_1, even when both hold the same two
            // prices.
            if (!(obj.GetType() == GetType()))
            {
                return false;
            }

            return Equals((Product_Product_Licenses_Price_LicensePrices)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                 // A missing discount leaves the hash at 5 ^ (397 * BasePrice hash), the same as
                 // for any other pair with an equal base and no discount.
                 var s = 5;
                 s ^= 397 * BasePrice.GetHashCode();

                 if (DiscountPrice is not null)
                 {
                    s ^= 397 * DiscountPrice.GetHashCode();
                 }

                return s;
            }
        }
    }
}
