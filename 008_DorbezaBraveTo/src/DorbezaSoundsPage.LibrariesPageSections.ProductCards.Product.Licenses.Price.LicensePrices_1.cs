/*
 * Pairs a base price with an optional discount price, with the same equality and hashing rules as
 * LicensePrices, but as a distinct type that implements the _1 price interface alongside
 * ILicensePrices. Consumers that only need the prices can use ILicensePrices for either type.
 * Equals(object) screens null, identity and runtime type, and the typed Equals then compares the
 * two prices through their own Equals.
 */
using System;
using System.Text.Json;
using StrawberryShake;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class DorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_Product_Licenses_Price_LicensePrices_1
        : global::System.IEquatable<DorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_Product_Licenses_Price_LicensePrices_1>
        , IDorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_Product_Licenses_Price_LicensePrices_1
        , IDorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_Product_Licenses_Price_1
        , ILicensePrices
    {
        /// <summary>
        /// Nothing is validated. A null basePrice would make Equals and GetHashCode throw, while a
        /// null discountPrice is handled by both.
        /// </summary>
        public DorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_Product_Licenses_Price_LicensePrices_1(
            IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice
                basePrice,
            IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice
                discountPrice)
        {
            BasePrice = basePrice;
            DiscountPrice = discountPrice;
        }

        public
            IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice
            BasePrice { get; }

        public
            IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice
            DiscountPrice { get; }

        public virtual global::System.Boolean Equals(
            DorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_Product_Licenses_Price_LicensePrices_1? other)
        {
            if (other is null)
            {
                return false;
            }

            if (global::System.Object.ReferenceEquals(this, other))
            {
                return true;
            }

            // The exact runtime type must match, so this never equals an instance of
            // LicensePrices, even when both hold the same price objects.
            if (other.GetType() != GetType())
            {
                return false;
            }

            // Both prices are compared through their concrete types' Equals. Two absent discounts
            // are equal, but an absent discount against a present one is not.
            return BasePrice.Equals(other.BasePrice) &&
                ((DiscountPrice is null && other.DiscountPrice is null) ||
                (DiscountPrice is not null && DiscountPrice.Equals(other.DiscountPrice)));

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

            // The cast is guaranteed by the type check just above.
            return Equals((DorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_Product_Licenses_Price_LicensePrices_1)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                global::System.Int32 hash = 5;

                // Worked example: BasePrice hashing to 2 gives 5 ^ 794 = 799.
                hash ^= 397 * BasePrice.GetHashCode();

                // Skipping a null discount keeps the hash consistent with Equals treating two
                // nulls as equal.
                if (DiscountPrice is not null)
                {
                    hash ^= 397 * DiscountPrice.GetHashCode();
                }

                return hash;
            }
        }
    }
}
