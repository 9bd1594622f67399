using System;
using System.Text.Json;
using System.Runtime.CompilerServices;
using System.CodeDom.Compiler;
using StrawberryShake;
using StrawberryShake.Internal;
using StrawberryShake.Serialization;

namespace Dorbeza.BraveTo
{
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class Product_Product_Licenses_ProductSubscriptionLicense
        : IEquatable<Product_Product_Licenses_ProductSubscriptionLicense>
        , IProduct_Product_Licenses_ProductSubscriptionLicense
    {
        public Product_Product_Licenses_ProductSubscriptionLicense(System.String id, BillingCycle billingCycle, IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_1 price)
        {
            Id = id;
            BillingCycle = billingCycle;
            Price = price;
        }

        public System.String Id { get; }

        public BillingCycle BillingCycle { get; }

        public IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_1 Price { get; }

        public virtual bool Equals(Product_Product_Licenses_ProductSubscriptionLicense? other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            if (other.GetType() != GetType())
            {
                return false;
            }

            if (Id.Equals(other.Id) &&
                BillingCycle.Equals(other.BillingCycle) &&
                (Price == null && other.Price == null || Price != null && Price.Equals(other.Price)))
            {
                return true;
            }

            return false;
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

            return Equals((Product_Product_Licenses_ProductSubscriptionLicense)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                int hash = 5;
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
