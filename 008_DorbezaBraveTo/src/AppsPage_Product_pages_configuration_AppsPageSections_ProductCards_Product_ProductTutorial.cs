using System.CodeDom.Compiler;

namespace Dorbeza.BraveTo;

[GeneratedCode("StrawberryShake", "14.0.0.0")]
public class AppsPage_Product_pages_configuration_AppsPageSections_ProductCards_Product_ProductTutorial
    : global::System.IEquatable<AppsPage_Product_pages_configuration_AppsPageSections_ProductCards_Product_ProductTutorial>
    , IAppsPage_Product_pages_configuration_AppsPageSections_ProductCards_Product_ProductTutorial
    , IAppsPage_Product_pages_configuration_AppsPageSections_ProductCards_Product
{
    public AppsPage_Product_pages_configuration_AppsPageSections_ProductCards_Product_ProductTutorial(
        global::System.String id,
        global::Dorbeza.BraveTo.ProductType productType,
        global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner partner,
        global::System.String? subtitle,
        global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses> licenses)
    {
        Id = id;
        ProductType = productType;
        Partner = partner;
        Subtitle = subtitle;
        Licenses = licenses;
    }

    public global::System.String Id { get; }

    public global::Dorbeza.BraveTo.ProductType ProductType { get; }

    public global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner Partner { get; }

    public global::System.String? Subtitle { get; }

    public global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses> Licenses { get; }

    public virtual global::System.Boolean Equals(AppsPage_Product_pages_configuration_AppsPageSections_ProductCards_Product_ProductTutorial? other)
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
            ProductType.Equals(other.ProductType) &&
            Partner.Equals(other.Partner) &&
            ((this.Subtitle is null && other.Subtitle is null) ||
            (this.Subtitle is not null && this.Subtitle.Equals(other.Subtitle))) &&
            global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Licenses, other.Licenses);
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

        return Equals((AppsPage_Product_pages_configuration_AppsPageSections_ProductCards_Product_ProductTutorial)obj);
    }

    public override global::System.Int32 GetHashCode()
    {
        unchecked
        {
            int hash = 5;
            hash ^= (Id.GetHashCode() * 397);
            hash ^= (ProductType.GetHashCode() * 397);
            hash ^= (Partner.GetHashCode() * 397);
            if (Subtitle is not null)
            {
                hash ^= (Subtitle.GetHashCode() * 397);
            }

            if (Licenses is not null)
            {
                foreach (var license in Licenses)
                {
                    hash ^= (license.GetHashCode() * 397);
                }
            }

            return hash;
        }
    }
}
