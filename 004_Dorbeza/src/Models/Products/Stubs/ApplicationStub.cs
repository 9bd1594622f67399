/*
 * Builds an application product stub from one of two input shapes. A home-page product card gets
 * its title and icon passed in separately and is always treated as a release. An application stub
 * supplies its own title and icon, and its version type sets both the license variant and Variant.
 * Both constructors add up the package sizes of every app asset and use only the first asset, if
 * there is one, to set AppAsset and LatestVersion.
 */
using System.Linq;
using Dorbeza.BraveTo;
using Dorbeza.Extensions;
using Dorbeza.Models.Cosmos;

namespace Dorbeza.Models.Products.Stubs;

public class ApplicationStub : ProductStub
{
    /// <summary>
    /// False when the input had no app assets or the parameterless constructor was used.
    /// </summary>
    public bool HasAsset => this.AppAsset != null;
    public AppAsset? AppAsset { get; set; }

    public ApplicationStub()
    {

    }

    public ApplicationStub(IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_ProductApplication applicationStub, string title, string iconImageUrl)
    {
        this.Id = new(ProductType.Application, applicationStub.Id);
        this.Title = title;
        this.Subtitle = applicationStub.Subtitle;
        this.PartnerName = applicationStub.Partner.Name;
        this.IconImageAsset = new(iconImageUrl);
        this.License = new(applicationStub.Licenses, ProductVariant.Release);
        this.Variant = ProductVariant.Release;

        // Sum over an empty asset list gives 0. Assets of 10 and 25 give 35, even though only the
        // first one becomes AppAsset.
        this.PackageSize = applicationStub.AppAssets.Sum(x => x.PackageFileSize);

        var asset = applicationStub.AppAssets.FirstOrDefault();

        if (asset != null)
        {
            // If WinProps is null, the asset is created with a null application id.
            this.AppAsset = new(asset.AssetType, applicationStub.WinProps?.ApplicationId);
            // A null or empty version leaves LatestVersion at its default instead of parsing it.
            // With no asset at all, LatestVersion is never assigned.
            this.LatestVersion = !string.IsNullOrEmpty(asset.Version)
                ? new(asset.Version)
                : default;
        }
    }

    public ApplicationStub(IProductApplicationStub applicationStub, string subtitle)
    {
        this.Id = new(ProductType.Application, applicationStub.Id);
        this.Title = applicationStub.Title;
        this.Subtitle = subtitle;
        this.PartnerName = applicationStub.Partner.Name;
        this.IconImageAsset = new(applicationStub.IconImageUrl);
        // The same converted variant feeds both the license and Variant, so the two always agree
        // for this input shape.
        this.License = new(applicationStub.Licenses, applicationStub.ProductVersionType.ToProductVariant());
        this.Variant = applicationStub.ProductVersionType.ToProductVariant();

        this.PackageSize = applicationStub.AppAssets.Sum(x => x.PackageFileSize);

        var asset = applicationStub.AppAssets.FirstOrDefault();

        if (asset != null)
        {
            this.AppAsset = new(asset.AssetType, applicationStub.WinProps?.ApplicationId);
            this.LatestVersion = !string.IsNullOrEmpty(asset.Version)
                ? new(asset.Version)
                : default;
        }
    }
}
