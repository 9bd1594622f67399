/*
 * Pairs a required base price with an optional discount price for one license, as an immutable
 * value. Both prices are typed by interfaces, so equality and hashing defer to whatever concrete
 * objects are stored, through their own virtual Equals and GetHashCode. The class implements
 * ILicensePrices, which LicensePrices_1 in this namespace also implements, so either one can be
 * handled through that common interface.
 */
using System;
using System.CodeDom.Compiler;
using Microsoft.Extensions.DependencyInjection;
using StrawberryShake;
using StrawberryShake.Internal;
using StrawberryShake.Serialization;
using StrawberryShake.Transport;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute(
        "StrawberryShake",
        "14.0.0.0")]
    public class BetaProducts_Customer_betaProducts_search_Items_Licenses_Price_LicensePrices
        : global::System.IEquatable<BetaProducts_Customer_betaProducts_search_Items_Licenses_Price_LicensePrices>,
        IBetaProducts_Customer_betaProducts_search_Items_Licenses_Price_LicensePrices,
        IBetaProducts_Customer_betaProducts_search_Items_Licenses_Price,
        ILicensePrices
    {
        /// <summary>
        /// Neither argument is checked. Equals and GetHashCode call BasePrice without a null test,
        /// so a non-null base price is expected; a null discount price is handled.
        /// </summary>
        public BetaProducts_Customer_betaProducts_search_Items_Licenses_Price_LicensePrices(
            global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice basePrice,
            global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice? discountPrice)
        {
            BasePrice = basePrice;
            DiscountPrice = discountPrice;
        }

        public global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice BasePrice { get; }

        public global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice? DiscountPrice { get; }

        public virtual bool Equals(
            global::Dorbeza.BraveTo.BetaProducts_Customer_betaProducts_search_Items_Licenses_Price_LicensePrices? other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // Because the exact type must match, this class never equals a LicensePrices_1 that
            // holds the same prices, even though both implement ILicensePrices.
            if (other.GetType() != GetType())
            {
                return false;
            }

            // Calling Equals through the interface dispatches to the stored object's override, so
            // how deep the comparison goes depends on that object. DiscountPrice matches when both
            // sides are null, or when this side is set and equals the other side.
            return
                BasePrice.Equals(other.BasePrice) &&
                (DiscountPrice is null && other.DiscountPrice is null ||
                    DiscountPrice is not null && DiscountPrice.Equals(other.DiscountPrice));
        }

        public override bool Equals(object? obj)
        {
            if (obj is null)
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            if (obj.GetType() != GetType())
            {
                return false;
            }

            // The cast cannot fail once the exact-type check above has passed.
            return Equals((global::Dorbeza.BraveTo.BetaProducts_Customer_betaProducts_search_Items_Licenses_Price_LicensePrices)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // The seed is 5, the base price always adds 397 times its hash, and the discount
                // adds the same kind of term only when present. With no discount, the result is 5
                // ^ (397 * base hash).
                int hashCode = 5;
                hashCode ^= 397 * BasePrice.GetHashCode();

                if (DiscountPrice is not null)
                {
                    hashCode ^= 397 * DiscountPrice.GetHashCode();
                }

                return hashCode;
            }
        }
    }
}
