/*
 * Builds an element pack stub from either a home-page product card, which is always a release, or
 * a pack stub, whose version type sets the variant. Unlike applications, packs carry no assets:
 * PackageSize is always the default, and LatestVersion comes straight from the pack's own field.
 */
using Dorbeza.BraveTo;
using Dorbeza.Extensions;
using Dorbeza.Models.Cosmos;

namespace Dorbeza.Models.Products.Stubs;

public class ElementPackStub : ProductStub
{
    public ElementPackStub()
    {

    }

    public ElementPackStub(IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_ProductElementPack elementPackStub, string title, string iconImageUrl)
    {
        this.Id = new(ProductType.Elementpack, elementPackStub.Id);
        this.Title = title;
        this.Subtitle = elementPackStub.Subtitle;
        this.PartnerName = elementPackStub.Partner.Name;
        this.IconImageAsset = new(iconImageUrl);
        // A home-page card fixes the license variant to Release, matching the Variant set below.
        this.License = new(elementPackStub.Licenses, ProductVariant.Release);
        // No empty-string check is made here, unlike the application stub, so the version value is
        // always passed to the constructor.
        this.LatestVersion = new(elementPackStub.LatestVersion);
        this.Variant = ProductVariant.Release;
        // Packs report no size, so PackageSize stays at its default.
        this.PackageSize = default;
    }

    public ElementPackStub(IProductElementPackStub elementPackStub, string subtitle)
    {
        this.Id = new(ProductType.Elementpack, elementPackStub.Id);
        this.Title = elementPackStub.Title;
        this.Subtitle = subtitle;
        this.PartnerName = elementPackStub.Partner.Name;
        this.IconImageAsset = new(elementPackStub.IconImageUrl);
        this.License = new(elementPackStub.Licenses, elementPackStub.ProductVersionType.ToProductVariant());
        this.LatestVersion = new(elementPackStub.LatestVersion);
        this.Variant = elementPackStub.ProductVersionType.ToProductVariant();
        this.PackageSize = default;
    }
}
