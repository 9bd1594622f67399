using System.CodeDom.Compiler;

namespace Dorbeza.BraveTo;

[GeneratedCode("StrawberryShake", "14.0.0.0")]
public class AppsPage_Product_pages_configuration_AppsPageSections_ProductCards_Product_Licenses_Price_LicensePrices_1
    : global::System.IEquatable<AppsPage_Product_pages_configuration_AppsPageSections_ProductCards_Product_Licenses_Price_LicensePrices_1>
    , IAppsPage_Product_pages_configuration_AppsPageSections_ProductCards_Product_Licenses_Price_LicensePrices_1
    , IAppsPage_Product_pages_configuration_AppsPageSections_ProductCards_Product_Licenses_Price_1
    , ILicensePrices
{
    public AppsPage_Product_pages_configuration_AppsPageSections_ProductCards_Product_Licenses_Price_LicensePrices_1(
        global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice basePrice,
        global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice? discountPrice)
    {
        BasePrice = basePrice;
        DiscountPrice = discountPrice;
    }

    public global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice BasePrice { get; }

    public global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice? DiscountPrice { get; }

    public virtual global::System.Boolean Equals(AppsPage_Product_pages_configuration_AppsPageSections_ProductCards_Product_Licenses_Price_LicensePrices_1? other)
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

        return Equals((AppsPage_Product_pages_configuration_AppsPageSections_ProductCards_Product_Licenses_Price_LicensePrices_1)obj);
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
