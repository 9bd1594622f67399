/*
 * Defines the common product model that the per-type product classes fill in their constructors.
 * It also holds display helpers that turn raw values into text and flags for the UI. From picks
 * the concrete product class by testing the query result against each full-product interface in
 * turn. It returns null when none of them matches.
 */
using Dorbeza.BraveTo;
using Dorbeza.Helpers;
using Dorbeza.Models.Cosmos;
using Dorbeza.Models.Products.Stubs;
using Dorbeza.Models.Store;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System;
using CommunityToolkit.Mvvm.ComponentModel;

namespace Dorbeza.Models.Products.Items;

public abstract class Product : ObservableObject
{
    public CosmosID Id { get; set; }
    public string Title { get; set; }
    public string PartnerId { get; set; }
    public string PartnerName { get; set; }
    public string? ShortDescription { get; set; }
    public string? Description { get; set; }
    public string? Website { get; set; }
    public ImageAsset? IconImageAsset { get; set; }
    public ImageAsset? CoverImageAsset { get; set; }


    public DorbezaVersion LatestVersion { get; set; }
#pragma warning disable CA1822 // Mark members as static
    /// <summary>
    /// A default version is shown as a dash.
    /// </summary>
    public string LatestVersionString => LatestVersion != default ? LatestVersion.ToString() : "-";
#pragma warning restore CA1822 // Mark members as static

    public bool IsBeta => Variant == ProductVariant.Beta;
    public ProductVariant Variant { get; set; }

    public double? PackageSize { get; set; }
    /// <summary>
    /// A missing or zero size shows a dash instead of a byte string.
    /// </summary>
    public string PackageSizeFormatted => PackageSize.HasValue && PackageSize != 0 ? PackageSize.Value.ToFriendlyByteString() : "-";

    public DateTime? ReleaseDate { get; set; }
    public string? Eula { get; set; }
    public string? UserGuideUrl { get; set; }
    public string? SupportEmail { get; set; }

    public double? Rating { get; set; }
    /// <summary>
    /// The ratio is scaled and rounded to a whole percent, so 0.734 becomes 73%. No rating shows a
    /// dash.
    /// </summary>
    public string RatingFormatted => Rating.HasValue ? $"{Math.Round(Rating.Value * 100)}%" : "-";
    /// <summary>
    /// With no rating, both this and IsRatingNegative are false, because lifted comparisons with
    /// null yield false.
    /// </summary>
    public bool IsRatingPositive => Rating >= 0.5d;
    public bool IsRatingNegative => Rating < 0.5d;
    public Review? UserReview { get; set; }

    public bool HasDescription => !string.IsNullOrEmpty(Description);
    public bool HasPreviews => Previews.Count > 0;
    public bool HasFeatures => Features.Count > 0;
    public bool HasChangelogs => Changelogs.Count > 0;

    public bool AvailableOnWindows { get; set; }
    public bool AvailableOnMac { get; set; }
    /// <summary>
    /// Only application products can be launched.
    /// </summary>
    public bool IsLaunchable => Id.Type == Dorbeza.BraveTo.ProductType.Application;



    public CosmosLicenseHolder License { get; set; } = CosmosLicenseHolder.Empty;
    public ObservableCollection<Preview> Previews { get; set; } = new();
    public List<string> Features { get; set; } = new();
    public List<Review> Reviews { get; set; } = new();
    public ObservableCollection<Changelog> Changelogs { get; set; } = new();
    /// <summary>
    /// This is get-only and starts as true, so only a constructor could change it.
    /// </summary>
    public bool CanTip { get; } = true;

    protected Product() { }

    /// <summary>
    /// The first matching interface wins, so an object that implements several becomes the earliest
    /// listed type.
    /// </summary>
    public static Product? From(IProductBaseFull product)
    {
        if (product is IProductApplicationFull applicationFull)
        {
            return new Application(applicationFull);
        }

        if (product is IProductElementPackFull elementPackFull)
        {
            return new ElementPack(elementPackFull);
        }

        if (product is IProductLibraryFull libraryFull)
        {
            return new Library(libraryFull);
        }

        if (product is IProductPluginFull pluginFull)
        {
            return new Plugin(pluginFull);
        }

        return null;
    }

    /// <summary>
    /// Each product type decides which stub subtype, and which of its fields, the lightweight copy
    /// carries.
    /// </summary>
    public abstract ProductStub ToProductStub();
}
