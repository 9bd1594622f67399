/*
 * Maps two product library query shapes into the shared ProductStub fields. The first takes its
 * title and icon URL as separate arguments and always treats the library as a release build. The
 * second reads title and icon from the stub itself and derives the variant from its version type.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Microsoft.UI.Xaml.Media.Animation;
using Dorbeza.BraveTo;
using Dorbeza.Extensions;
using Dorbeza.Models.Cosmos;
using Dorbeza.Services;
using Dorbeza.Views;
using System.Text.Json.Serialization;
using Windows.System;


namespace Dorbeza.Models.Products.Stubs;

public class LibraryStub : ProductStub
{
    public LibraryStub()
    {
    }


    public LibraryStub(IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_ProductLibrary libraryStub, string title, string iconImageUrl)
    {
        Id = new CosmosID(ProductType.Library, libraryStub.Id);
        Title = title;
        Subtitle = libraryStub.Subtitle;
        PartnerName = libraryStub.Partner.Name;
        IconImageAsset = new ImageAsset(iconImageUrl);
        // The license holder is built for the release variant regardless of the stub's data.
        License = new CosmosLicenseHolder(libraryStub.Licenses, ProductVariant.Release);
        LatestVersion = new DorbezaVersion(libraryStub.LatestVersion);
        Variant = ProductVariant.Release;
        PackageSize = libraryStub.DownloadSize;
    }


    public LibraryStub(IProductLibraryStub libraryStub, string subtitle)
    {
        Id = new CosmosID(ProductType.Library, libraryStub.Id);
        Title = libraryStub.Title;
        Subtitle = subtitle;
        PartnerName = libraryStub.Partner.Name;
        IconImageAsset = new ImageAsset(libraryStub.IconImageUrl);
        // The same variant derived from ProductVersionType is used for both the license holder and
        // Variant, so they cannot disagree.
        License = new CosmosLicenseHolder(libraryStub.Licenses, libraryStub.ProductVersionType.ToProductVariant());
        LatestVersion = new DorbezaVersion(libraryStub.LatestVersion);
        Variant = libraryStub.ProductVersionType.ToProductVariant();
        PackageSize = libraryStub.DownloadSize;
    }
}
