/*
 * Pairs a required base price with an optional discount price as an immutable value, in a shape
 * matching LicensePrices but registered under the _1 interfaces. The prices are held through
 * interfaces, so equality and hashing reach the stored objects' own overrides. Through the shared
 * ILicensePrices interface, callers can read BasePrice and DiscountPrice without knowing which of
 * the two classes they hold.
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
    public class BetaProducts_Customer_betaProducts_search_Items_Licenses_Price_LicensePrices_1
        : global::System.IEquatable<BetaProducts_Customer_betaProducts_search_Items_Licenses_Price_LicensePrices_1>,
        IBetaProducts_Customer_betaProducts_search_Items_Licenses_Price_LicensePrices_1,
        IBetaProducts_Customer_betaProducts_search_Items_Licenses_Price_1,
        ILicensePrices
    {
        /// <summary>
        /// Arguments are stored as passed. A null basePrice would make Equals and GetHashCode
        /// throw, while a null discountPrice is allowed and means there is no discount.
        /// </summary>
        public BetaProducts_Customer_betaProducts_search_Items_Licenses_Price_LicensePrices_1(
            global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice basePrice,
            global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice? discountPrice)
        {
            BasePrice = basePrice;
            DiscountPrice = discountPrice;
        }

        public global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice BasePrice { get; }

        public global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice? DiscountPrice { get; }

        public virtual bool Equals(
            global::Dorbeza.BraveTo.BetaProducts_Customer_betaProducts_search_Items_Licenses_Price_LicensePrices_1? other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // The exact-type rule means that an instance of this class and a LicensePrices object
            // are never equal, even when their prices are identical.
            if (other.GetType() != GetType())
            {
                return false;
            }

            // The base prices are compared through their virtual Equals. The discounts are equal
            // when both are absent, and otherwise only when this side is present and its Equals
            // accepts the other side.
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

            // The cast is guaranteed to succeed, because the check above proved the types
            // identical.
            return Equals((global::Dorbeza.BraveTo.BetaProducts_Customer_betaProducts_search_Items_Licenses_Price_LicensePrices_1)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // The base term 397 * BasePrice hash is always XORed onto 5, and the discount term
                // only when the discount is set. For two equal objects, both terms match, so their
                // hashes agree.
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
