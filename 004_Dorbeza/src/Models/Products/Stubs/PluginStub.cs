/*
 * Builds the card-level summary of a plugin from one of two sources: a home page card, or a
 * product stub from search-style queries. Both constructors work out version, size and asset flags
 * from the plugin assets in the same way. They differ in where title, icon, subtitle and variant
 * come from.
 */
using Dorbeza.BraveTo;
using Dorbeza.Extensions;
using Dorbeza.Models.Cosmos;
using OperatingSystem = Dorbeza.BraveTo.OperatingSystem;

namespace Dorbeza.Models.Products.Stubs;

public class PluginStub : ProductStub
{
    public bool HasAsset { get; set; }
    public bool HasInstaller { get; set; }
    public List<PluginAssetType> AssetTypes { get; set; } = new();
    public string ApplicationId { get; set; }

    public PluginStub() {}

    /// <summary>
    /// Title and icon URL come from the caller, because the home page section supplies them apart
    /// from the card's product data.
    /// </summary>
    public PluginStub(IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_ProductPlugin pluginStub, string title, string iconImageUrl)
    {
        Id = new CosmosID(ProductType.Plugin, pluginStub.Id);
        Title = title;
        Subtitle = pluginStub.Subtitle;
        PartnerName = pluginStub.Partner.Name;
        IconImageAsset = new ImageAsset(iconImageUrl);

        // Home page cards carry no version type, so this path always treats the plugin as the released
        // variant; free or paid then follows its licences.
        License = new CosmosLicenseHolder(pluginStub.Licenses, ProductVariant.Release);
        // The first asset's version is used, and "0.0.0" is used when there are no assets or the
        // version is null.
        LatestVersion = new DorbezaVersion(pluginStub.PluginAssets.FirstOrDefault()?.Version ?? "0.0.0");
        Variant = ProductVariant.Release;
        // Unlike Application, this sums assets for every operating system; with no assets it is 0.
        PackageSize = pluginStub.PluginAssets.Sum(x => x.PackageFileSize);

        HasAsset = pluginStub.PluginAssets.Any();
        AssetTypes = pluginStub.PluginAssets.Select(x => x.AssetType).ToList();
        ApplicationId = pluginStub.WinProps?.ApplicationId;
        // True if at least one asset type counts as an installer by the IsInstaller extension.
        HasInstaller = AssetTypes.Any(x => x.IsInstaller());
    }

    /// <summary>
    /// Title and icon come from the stub itself. The variant comes from its version type, so beta
    /// plugins are recognised on this path.
    /// </summary>
    public PluginStub(IProductPluginStub pluginStub, string subtitle)
    {
        Id = new CosmosID(ProductType.Plugin, pluginStub.Id);
        Title = pluginStub.Title;
        Subtitle = subtitle;
        PartnerName = pluginStub.Partner.Name;
        IconImageAsset = new ImageAsset(pluginStub.IconImageUrl);

        License = new(pluginStub.Licenses, pluginStub.ProductVersionType.ToProductVariant());
        LatestVersion = new DorbezaVersion(pluginStub.PluginAssets.FirstOrDefault()?.Version ?? "0.0.0");
        Variant = pluginStub.ProductVersionType.ToProductVariant();
        PackageSize = pluginStub.PluginAssets.Sum(x => x.PackageFileSize);

        HasAsset = pluginStub.PluginAssets.Any();
        AssetTypes = pluginStub.PluginAssets.Select(x => x.AssetType).ToList();
        ApplicationId = pluginStub.WinProps?.ApplicationId;
        HasInstaller = AssetTypes.Any(x => x.IsInstaller());
    }
}
