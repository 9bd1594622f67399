/*
 * Abstract base for the compact product summaries shown in lists and cards. Static factories
 * choose the concrete stub by testing the runtime interface of the query result, and return null
 * when none match. Only Subtitle raises change notifications; the other settable properties are
 * plain, and the badge and flag properties are recomputed on each read.
 */
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using CommunityToolkit.Mvvm.Collections;
using CommunityToolkit.Mvvm.ComponentModel;
using Dorbeza.BraveTo;
using Dorbeza.Models.Cosmos;
using OperatingSystem = Dorbeza.BraveTo.OperatingSystem;

namespace Dorbeza.Models.Products.Stubs;

public abstract partial class ProductStub : ObservableObject
{
    public CosmosID Id { get; set; }
    public string Title { get; set; }
    /// <summary>
    /// The CommunityToolkit source generator creates a public Subtitle property from this field,
    /// and that property raises PropertyChanged when set.
    /// </summary>
    [ObservableProperty]
    private string _subtitle;
    public string PartnerName { get; set; }
    public ImageAsset IconImageAsset { get; set; }
    /// <summary>
    /// Defaults to Empty so the badge properties have a holder to call before any constructor
    /// assigns one.
    /// </summary>
    public CosmosLicenseHolder License { get; set; } = CosmosLicenseHolder.Empty;
    /// <summary>
    /// Computed from License on every read, with no change notification, so replacing License does
    /// not refresh bound views by itself.
    /// </summary>
    public string DiscountBadge => License.GetDiscountBadge();
    public string DiscountBadgeEx => License.GetDiscountBadge(true);
    public DorbezaVersion LatestVersion { get; set; }
    public bool IsBeta => Variant == ProductVariant.Beta;
    public ProductVariant Variant { get; set; }
    public double? PackageSize { get; set; }
    /// <summary>
    /// Only application stubs can be launched; every other product type gives false.
    /// </summary>
    public bool IsLaunchable => Id.Type == ProductType.Application;
    public bool CanTip { get; } = true;

    protected ProductStub() {}

    /// <summary>
    /// Home page cards are tested in the order application, element pack, library, plugin, and the
    /// first match wins. An unknown card type or a null input returns null.
    /// </summary>
    public static ProductStub From(IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product productStub, string title, string iconImageUrl)
    {
        if (productStub is IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_ProductApplication app)
        {
            return new ApplicationStub(app, title, iconImageUrl);
        }
        
        if (productStub is IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_ProductElementPack element)
        {
            return new ElementPackStub(element, title, iconImageUrl);
        }
        
        if (productStub is IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_ProductLibrary library)
        {
            return new LibraryStub(library, title, iconImageUrl);
        }
        
        if (productStub is IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_ProductPlugin plugin)
        {
            return new PluginStub(plugin, title, iconImageUrl);
        }

        return null;
    }

    /// <summary>
    /// These typed overloads limit callers to known query result types while sharing one dispatch
    /// through an object parameter.
    /// </summary>
    public static ProductStub FromCosmosStub(IProductSearch_Products_search_Items productStub, string subtitle = null)
        => FromCosmosStubInternal(productStub, subtitle);
    public static ProductStub FromCosmosStub(IProductUpdates_Products_Items productStub, string subtitle = null)
        => FromCosmosStubInternal(productStub, subtitle);
    public static ProductStub FromCosmosStub(IBetaProducts_Customer_betaProducts_search_Items productStub, string subtitle = null)
        => FromCosmosStubInternal(productStub, subtitle);
    public static ProductStub FromCosmosStub(IInReviewProducts_Customer_inReviewProducts_search_Items productStub, string subtitle = null)
        => FromCosmosStubInternal(productStub, subtitle);
    public static ProductStub FromCosmosStub(IProductQuery_Products_Items productStub, string subtitle = null)
        => FromCosmosStubInternal(productStub, subtitle);
    /// <summary>
    /// The checks run in a fixed order, so a type that implements more than one stub interface is
    /// built as the first match. A null input or an unmatched type gives null.
    /// </summary>
    private static ProductStub FromCosmosStubInternal(object productStub, string subtitle)
    {
        if (productStub is IProductApplicationStub app)
        {
            return new ApplicationStub(app, subtitle);
        }
        
        if (productStub is IProductElementPackStub element)
        {
            return new ElementPackStub(element, subtitle);
        }
        
        if (productStub is IProductLibraryStub library)
        {
            return new LibraryStub(library, subtitle);
        }
        
        if (productStub is IProductPluginStub plugin)
        {
            return new PluginStub(plugin, subtitle);
        }

        return null;
    }
}
