/*
 * Turns the full data of an application product into an Application model, and can reduce that
 * model to an ApplicationStub for lists and cards. Most fields are copied from the source. Windows
 * assets decide the package size, the app asset, the latest version and Windows availability.
 * Reviews are filtered, and the current user's own review is held apart from the rest. A changelog
 * entry is built only when both release notes and a version are present.
 */
using System.Collections.ObjectModel;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Dorbeza.BraveTo;
using Dorbeza.Extensions;
using Dorbeza.Models.Cosmos;
using Dorbeza.Models.Products.Stubs;
using Dorbeza.Models.Store;
using OperatingSystem = Dorbeza.BraveTo.OperatingSystem;

namespace Dorbeza.Models.Products.Items;

public class Application : Product
{
    public bool HasAsset => AppAsset != null;
    public AppAsset? AppAsset { get; set; }
    public string MinSupportedWindowsVersion { get; set; }
    public string MinSupportedMacVersion { get; set; }

    public Application() {}

    public Application(IProductApplicationFull application)
    {
        Id = new CosmosID(ProductType.Application, application.Id);
        Title = application.Title;
        PartnerId = application.Partner.Id;
        PartnerName = application.Partner.Name;
        ShortDescription = application.ShortDescription;
        Description = application.Description.TrimEnd();
        Website = application.Website;
        SupportEmail = application.Partner.SupportEmail;
        IconImageAsset = new ImageAsset(application.IconImageUrl);
        CoverImageAsset = new ImageAsset(application.CoverImageUrl);
        License = new CosmosLicenseHolder(application.Licenses, application.ProductVersionType.ToProductVariant());
        Variant = application.ProductVersionType.ToProductVariant();
        // Only Windows assets count toward the size. With Windows assets of 10 and 5 and a Mac
        // asset of 7, PackageSize is 15. With no Windows asset it is 0, because Sum over an empty
        // sequence gives 0.
        PackageSize = application.AppAssets.Where(x => x.Os == OperatingSystem.Win).Sum(x => x.PackageFileSize);
        // DateTime.Parse uses the current culture and throws FormatException if the text cannot be
        // parsed, so one bad date fails the whole construction.
        ReleaseDate = DateTime.Parse(application.ReleaseDate);
        Eula = application.Eula;
        UserGuideUrl = application.UserGuideUrl;
        Rating = application.RatingInfo?.LikesRatio;

        // Previews that Preview.From cannot turn into a preview come back as null and are dropped
        // here.
        Previews = new (
            application
                .Previews
                .Select(Preview.From)
                .Where(p => p != null)
                .Select(p => p)
        );

        Features = new(application.Features);
        
        if (application.LatestReviews != null)
        {
            // A review is kept if it has either a text or a title; reviews with both empty are
            // left out.
            Reviews = application.LatestReviews
                .Where(x => !string.IsNullOrEmpty(x.ReviewText) || !string.IsNullOrEmpty(x.ReviewTitle))
                .Select(x => new Review(x))
                .ToList();
        }

        if (application.CurrentUserReview is not null)
        {
            // The user's own review is marked with the extra flag and removed from the general
            // list by an exact AuthorId match, so it is not shown twice.
            UserReview = new Review(application.CurrentUserReview, true);
            Reviews.RemoveAll(x => string.Equals(x.AuthorId, UserReview.AuthorId));
        }

        // The first Windows asset supplies both the install asset and the version. LatestVersion
        // stays default when that asset has no version text.
        var appAsset = application.AppAssets.FirstOrDefault(x => x.Os == OperatingSystem.Win);
        if (appAsset is not null)
        {
            AppAsset = new AppAsset(appAsset.AssetType, application.WinProps?.ApplicationId);
            LatestVersion = string.IsNullOrEmpty(appAsset.Version) 
                ? default
                : new DorbezaVersion(appAsset.Version);
        }

        // Windows availability follows the presence of a Windows asset, so an app with only Mac
        // assets reports false here.
        AvailableOnWindows = HasAsset;
        // The Mac flag is set from assets whose system is Mac.
        AvailableOnMac = application.AppAssets.Any(x => x.Os == OperatingSystem.Mac);
        MinSupportedWindowsVersion = application.WinProps?.MinSupportedVersion?.VersionName;
        MinSupportedMacVersion = application.MacProps?.MinSupportedVersion?.VersionName;
        
        // The version check stops an entry with no version. The result is a single entry holding
        // the current notes.
        if (!string.IsNullOrEmpty(application.WhatIsNew) && LatestVersion != default)
        {
            Changelogs = new ObservableCollection<Changelog>([ new() { Text = application.WhatIsNew, Version = LatestVersion.ToString() } ]);
        }
    }

    /// <summary>
    /// The stub keeps only card-level data. A missing icon is replaced by ImageAsset.Blank so that
    /// cards always have an image.
    /// </summary>
    public override ProductStub ToProductStub() => new ApplicationStub
    {
        Id = Id,
        Title = Title,
        PartnerName = PartnerName,
        IconImageAsset = IconImageAsset ?? ImageAsset.Blank,
        License = License,
        LatestVersion = LatestVersion,
        Variant = Variant,
        PackageSize = PackageSize,
        AppAsset = AppAsset
    };
}
