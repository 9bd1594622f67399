/*
 * Holds the same base-and-discount price pair as Product_Product_Licenses_Price_LicensePrices
 * under a different set of interfaces, including IProduct_Product_Licenses_Price_1 and
 * ILicensePrices. Both prices are fixed by the constructor; the discount may be null, while the
 * base is expected to be present.
 */
using System;
using StrawberryShake;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class Product_Product_Licenses_Price_LicensePrices_1
        : global::System.IEquatable<Product_Product_Licenses_Price_LicensePrices_1>
        , IProduct_Product_Licenses_Price_LicensePrices_1
        , IProduct_Product_Licenses_Price_1
        , ILicensePrices
{
        public Product_Product_Licenses_Price_LicensePrices_1(
            IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice basePrice,
            IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice? discountPrice)
        {
            BasePrice = basePrice;
            DiscountPrice = discountPrice;
        }

        public IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice BasePrice { get; }

        public IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice? DiscountPrice { get; }

        /// <summary>
        /// Returns false for null or a different runtime type, so code reading both variants
        /// through ILicensePrices sees them as unequal even when their prices match.
        /// </summary>
        public virtual global::System.Boolean Equals(Product_Product_Licenses_Price_LicensePrices_1? other)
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

            // Delegates to the price objects' own Equals; a null BasePrice would throw here, while
            // DiscountPrice is equal when both sides are null.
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

            if (!(obj.GetType() == GetType()))
            {
                return false;
            }

            return Equals((Product_Product_Licenses_Price_LicensePrices_1)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                 // Seeded with 5; each present price contributes 397 times its hash by XOR, and
                 // unchecked wraps overflow silently, so a discount hash of 10,000,000 XORs in
                 // -324,967,296.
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
