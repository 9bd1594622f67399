/*
 * Builds an ElementPack model from the full data of an element pack product, and can reduce it to
 * an ElementPackStub. Unlike applications, element packs get their version straight from the
 * product, carry no package size, and are marked available on both platforms. The only extra field
 * is a link to an audio demo taken from the previews.
 */
using System.ComponentModel;
using CommunityToolkit.Mvvm.ComponentModel;
using Dorbeza.BraveTo;
using Dorbeza.Extensions;
using Dorbeza.Models.Cosmos;
using Dorbeza.Models.Products.Stubs;
using Dorbeza.Models.Store;

namespace Dorbeza.Models.Products.Items;

public class ElementPack : Product
{
    public string AudioDemoUrl { get; set; }

    public ElementPack() {}

    public ElementPack(IProductElementPackFull elementPack)
    {
        Id = new CosmosID(ProductType.Element, elementPack.Id);
        Title = elementPack.Title;
        PartnerId = elementPack.Partner.Id;
        PartnerName = elementPack.Partner.Name;
        ShortDescription = elementPack.ShortDescription;
        Description = elementPack.Description.TrimEnd();
        Website = elementPack.Website;
        SupportEmail = elementPack.Partner.SupportEmail;
        IconImageAsset = new ImageAsset(elementPack.IconImageUrl);
        CoverImageAsset = new ImageAsset(elementPack.CoverImageUrl);
        License = new CosmosLicenseHolder(elementPack.Licenses, elementPack.ProductVersionType.ToProductVariant());
        // The version comes from the product's LatestVersion text rather than from any asset.
        LatestVersion = new DorbezaVersion(elementPack.LatestVersion);
        Variant = elementPack.ProductVersionType.ToProductVariant();
        // Element packs report no size, and a null size differs from a size of 0.
        PackageSize = null;
        ReleaseDate = DateTime.Parse(elementPack.ReleaseDate);
        Eula = elementPack.Eula;
        UserGuideUrl = elementPack.UserGuideUrl;
        Rating = elementPack.RatingInfo?.LikesRatio;
        // The first audio preview supplies the demo link. If there is no audio preview,
        // AudioDemoUrl is null.
        AudioDemoUrl = elementPack.Previews.OfType<IProduct_Product_Previews_ProductPreviewAudio_1>().FirstOrDefault()?.AssetFileUrl;
        // Both platforms are set to true without checking any asset.
        AvailableOnWindows = true;
        AvailableOnMac = true;
    }

    /// <summary>
    /// AudioDemoUrl is not carried into the stub.
    /// </summary>
    public override ProductStub ToProductStub() => new ElementPackStub
    {
        Id = Id,
        Title = Title,
        PartnerName = PartnerName,
        IconImageAsset = IconImageAsset ?? ImageAsset.Blank,
        License = License,
        LatestVersion = LatestVersion,
        Variant = Variant,
        PackageSize = PackageSize
    };
}
