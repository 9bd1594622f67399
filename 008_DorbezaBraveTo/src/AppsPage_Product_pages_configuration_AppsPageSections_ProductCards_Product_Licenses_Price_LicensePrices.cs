using System.CodeDom.Compiler;

namespace Dorbeza.BraveTo;

[GeneratedCode("StrawberryShake", "14.0.0.0")]
public class AppsPage_Product_pages_configuration_AppsPageSections_ProductCards_Product_Licenses_Price_LicensePrices
    : global::System.IEquatable<AppsPage_Product_pages_configuration_AppsPageSections_ProductCards_Product_Licenses_Price_LicensePrices>
    , IAppsPage_Product_pages_configuration_AppsPageSections_ProductCards_Product_Licenses_Price_LicensePrices
    , IAppsPage_Product_pages_configuration_AppsPageSections_ProductCards_Product_Licenses_Price
    , ILicensePrices
{
    public AppsPage_Product_pages_configuration_AppsPageSections_ProductCards_Product_Licenses_Price_LicensePrices(
        global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice basePrice,
        global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice? discountPrice)
    {
        BasePrice = basePrice;
        DiscountPrice = discountPrice;
    }

    public global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice BasePrice { get; }

    public global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice? DiscountPrice { get; }

    public virtual global::System.Boolean Equals(AppsPage_Product_pages_configuration_AppsPageSections_ProductCards_Product_Licenses_Price_LicensePrices? other)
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

        return BasePrice.Equals(other.BasePrice) &&
            ((this.DiscountPrice is null && other.DiscountPrice is null) ||
            (this.DiscountPrice is not null && this.DiscountPrice.Equals(other.DiscountPrice)));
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

        return Equals((AppsPage_Product_pages_configuration_AppsPageSections_ProductCards_Product_Licenses_Price_LicensePrices)obj);
    }

    public override global::System.Int32 GetHashCode()
    {
        unchecked
        {
            int hash = 5;
            hash ^= (BasePrice.GetHashCode() * 397);
            if (DiscountPrice is not null)
            {
                hash ^= (DiscountPrice.GetHashCode() * 397);
            }

            return hash;
        }
    }
}
