using System.CodeDom.Compiler;

namespace Dorbeza.BraveTo;

[GeneratedCode("StrawberryShake", "14.0.0.0")]
public class AppsPage_Product_pages_configuration_AppsPageSections_ProductCards_Product_Licenses_ProductSubscriptionLicense
    : global::System.IEquatable<AppsPage_Product_pages_configuration_AppsPageSections_ProductCards_Product_Licenses_ProductSubscriptionLicense>
    , IAppsPage_Product_pages_configuration_AppsPageSections_ProductCards_Product_Licenses_ProductSubscriptionLicense
    , IAppsPage_Product_pages_configuration_AppsPageSections_ProductCards_Product_Licenses
    , IProductLicense
    , IProductSubscriptionLicenseFields
{
    public AppsPage_Product_pages_configuration_AppsPageSections_ProductCards_Product_Licenses_ProductSubscriptionLicense(
        global::System.String id,
        global::Dorbeza.BraveTo.BillingCycle billingCycle,
        global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_1 price)
    {
        Id = id;
        BillingCycle = billingCycle;
        Price = price;
    }

    public global::System.String Id { get; }

    public global::Dorbeza.BraveTo.BillingCycle BillingCycle { get; }

    public global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_1 Price { get; }

    public virtual global::System.Boolean Equals(AppsPage_Product_pages_configuration_AppsPageSections_ProductCards_Product_Licenses_ProductSubscriptionLicense? other)
    {
        if (other is null)
        {
            return false;
        }

        if (global::System.Object.ReferenceEquals(this, other))
        {
            return true;
        }

        if (other.GetType() != GetType())
        {
            return false;
        }

        return Id.Equals(other.Id) &&
            BillingCycle.Equals(other.BillingCycle) &&
            ((this.Price is null && other.Price is null) ||
            (this.Price is not null && this.Price.Equals(other.Price)));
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

        return Equals((AppsPage_Product_pages_configuration_AppsPageSections_ProductCards_Product_Licenses_ProductSubscriptionLicense)obj);
    }

    public override global::System.Int32 GetHashCode()
    {
        unchecked
        {
            int hash = 5;
            hash ^= (Id.GetHashCode() * 397);
            hash ^= (BillingCycle.GetHashCode() * 397);
            if (Price is not null)
            {
                hash ^= (Price.GetHashCode() * 397);
            }

            return hash;
        }
    }
}
