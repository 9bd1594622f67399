/*
 * Pairs a base price with an optional discount price for one license, giving the pair value
 * equality and a matching hash. Both prices are held through interfaces, so comparison defers to
 * whichever concrete price objects were passed in, such as the base or discount LicensePrice
 * types. Equals(object) rejects null and other runtime types before calling the typed Equals, and
 * GetHashCode mixes the same two members.
 */
using System;
using System.Text.Json;
using StrawberryShake;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class DorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_Product_Licenses_Price_LicensePrices
        : global::System.IEquatable<DorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_Product_Licenses_Price_LicensePrices>
        , IDorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_Product_Licenses_Price_LicensePrices
        , IDorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_Product_Licenses_Price
        , ILicensePrices
    {
        /// <summary>
        /// No checks are made. basePrice must not be null, because Equals and GetHashCode call
        /// methods on it directly. discountPrice may be null, and both methods handle that.
        /// </summary>
        public DorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_Product_Licenses_Price_LicensePrices(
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
            DorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_Product_Licenses_Price_LicensePrices? other)
        {
            if (other is null)
            {
                return false;
            }

            if (global::System.Object.ReferenceEquals(this, other))
            {
                return true;
            }

            // Requires the exact same runtime type, so this class never equals its sibling
            // LicensePrices_1, even with identical prices.
            if (other.GetType() != GetType())
            {
                return false;
            }

            // BasePrice equality is whatever the concrete price type's Equals decides.
            // DiscountPrice matches when both are null, or when this one is non-null and its
            // Equals accepts the other.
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

            // The earlier GetType check makes this cast always succeed.
            return Equals((DorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_Product_Licenses_Price_LicensePrices)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                global::System.Int32 hash = 5;

                // Example: if BasePrice hashes to 1, hash becomes 5 ^ 397 = 392, and with no
                // discount that is the final value.
                hash ^= 397 * BasePrice.GetHashCode();

                // A missing discount leaves the hash untouched, which keeps it consistent with two
                // null discounts being equal.
                if (DiscountPrice is not null)
                {
                    hash ^= 397 * DiscountPrice.GetHashCode();
                }

                return hash;
            }
        }
    }
}
