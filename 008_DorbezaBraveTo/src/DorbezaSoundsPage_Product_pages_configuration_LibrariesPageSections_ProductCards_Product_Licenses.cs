/*
 * Holds one subscription license offered on a product card as an immutable value: an id, a billing
 * cycle and a price object typed by a home-page interface. Equality requires the same runtime type
 * plus equal id, billing cycle and price. The object overload of Equals filters null, identity and
 * type before delegating to the typed overload. GetHashCode mixes the same three values and leaves
 * out a null price.
 */
using StrawberryShake;
using System;
using System.Text.Json;
using Client = Dorbeza.BraveTo.BraveToApi;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class DorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_Product_Licenses_ProductSubscriptionLicense
        : global::System.IEquatable<DorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_Product_Licenses_ProductSubscriptionLicense>
        , IDorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_Product_Licenses_ProductSubscriptionLicense
    {
        public DorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_Product_Licenses_ProductSubscriptionLicense(global::System.String id, global::Dorbeza.BraveTo.BillingCycle billingCycle, global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_1 price)
        {
            Id = id;
            BillingCycle = billingCycle;
            Price = price;
        }

        public global::System.String Id { get; }

        public global::Dorbeza.BraveTo.BillingCycle BillingCycle { get; }

        public global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_1 Price { get; }
        public virtual global::System.Boolean Equals(DorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_Product_Licenses_ProductSubscriptionLicense? other)
        {
            if (other == null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // The exact type check keeps equality symmetric between this class and any subclass.
            if (other.GetType() != GetType())
            {
                return false;
            }

            // Id and billing cycle are compared directly. Price matches when both sides are null,
            // or when this side's Price.Equals accepts the other, so the price type's own equality
            // decides.
            return Id.Equals(other.Id) &&
                BillingCycle.Equals(other.BillingCycle) &&
                ((Price is null && other.Price is null) || Price != null && Price.Equals(other.Price));
        }

        public override global::System.Boolean Equals(global::System.Object? obj)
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

            // The cast cannot fail, since the runtime types were just checked to be identical.
            return Equals((DorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_Product_Licenses_ProductSubscriptionLicense)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                // Seed 5, then 397 times each hash XORed in, with unchecked letting the product
                // wrap. With a null price the result is 5 ^ (397 * Id hash) ^ (397 * BillingCycle
                // hash).
                var hash = 5;
                hash ^= 397 * Id.GetHashCode();
                hash ^= 397 * BillingCycle.GetHashCode();
                if (Price is not null)
                {
                    hash ^= 397 * Price.GetHashCode();
                }
                return hash;
            }
        }
    }
}
