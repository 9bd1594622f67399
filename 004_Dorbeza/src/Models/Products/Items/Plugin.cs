/*
 * Maps a fully loaded plugin query result onto the shared Product model and can reduce it to a
 * PluginStub. Download data comes from the per-OS assets. Version, package size, asset types and
 * the installer flag are taken from the Windows assets only, while Mac assets only decide Mac
 * availability.
 */
using Dorbeza.BraveTo;
using Dorbeza.Extensions;
using Dorbeza.Models.Cosmos;
using Dorbeza.Models.Products.Stubs;
using System;
using System.Collections.Generic;
using System.Linq;
using OperatingSystem = Dorbeza.BraveTo.OperatingSystem;
using Dorbeza.Models.Store;

namespace Dorbeza.Models.Products.Items;

public class Plugin : Product
{
    public bool HasAsset { get; set; }
    public bool HasInstaller { get; set; }
    public string? ApplicationId { get; set; }
    public List<PluginAssetType> AssetTypes { get; set; } = new();
    public string? MinSupportedWindowsVersion { get; set; }
    public string? MinSupportedMacVersion { get; set; }

    public Plugin()
    {

    }

    public Plugin(IProductPluginFull plugin) : base()
    {
        this.Id = new CosmosID(Dorbeza.BraveTo.ProductType.Plugin, plugin.Id);
        this.Title = plugin.Title;
        this.PartnerId = plugin.Partner.Id;
        this.PartnerName = plugin.Partner.Name;
        this.ShortDescription = plugin.ShortDescription;
        this.Description = plugin.Description.TrimEnd();
        this.Website = plugin.Website;
        this.SupportEmail = plugin.Partner.SupportEmail;
        this.IconImageAsset = new ImageAsset(plugin.IconImageUrl);
        this.CoverImageAsset = new ImageAsset(plugin.CoverImageUrl);
        this.License = new CosmosLicenseHolder(plugin.Licenses, plugin.ProductVersionType.ToProductVariant());
        // The version comes from the first Windows asset. With no Windows asset it falls back to
        // 0.0.0.
        this.LatestVersion = new DorbezaVersion(plugin.PluginAssets.FirstOrDefault(x => x.Os == OperatingSystem.Win)?.Version ?? "0.0.0");
        this.Variant = plugin.ProductVersionType.ToProductVariant();
        // The sizes of all Windows assets are summed, so assets of 100 and 50 give 150. Mac assets
        // do not count, and no Windows assets give 0, which PackageSizeFormatted shows as a dash.
        this.PackageSize = plugin.PluginAssets.Where(x => x.Os == OperatingSystem.Win).Sum(x => x.PackageFileSize);
        this.ReleaseDate = DateTime.Parse(plugin.ReleaseDate);
        this.Eula = plugin.Eula;
        this.UserGuideUrl = plugin.UserGuideUrl;
        this.Rating = plugin.RatingInfo?.LikesRatio;
        // Previews that Preview.From cannot map come back null and are dropped.
        this.Previews = new(plugin.Previews.Select(Preview.From).Where(p => p != null).Select(p => p!));
        this.Features = new(plugin.Features);
        if (plugin.LatestReviews != null)
        {
            // Reviews with neither title nor text are skipped. With no LatestReviews, the empty
            // list from the base class stays.
            this.Reviews = plugin.LatestReviews.Where(x => !string.IsNullOrEmpty(x.ReviewText) || !string.IsNullOrEmpty(x.ReviewTitle)).Select(x => new Review(x)).ToList();
        }
        if (plugin.CurrentUserReview != null)
        {
            this.UserReview = new Review(plugin.CurrentUserReview, isUsersReview: true);
            // The user's own review is removed from the general list by author so it is not shown
            // twice.
            this.Reviews.RemoveAll(x => string.Equals(x.AuthorId, this.UserReview.AuthorId));
        }
        if (!string.IsNullOrEmpty(plugin.WhatIsNew))
        {
            if (LatestVersion != default)
            {
                this.Changelogs = new() { new Changelog { Text = plugin.WhatIsNew, Version = LatestVersion.ToString() } };
            }
        }
        // Windows availability equals having at least one Windows asset.
        HasAsset = plugin.PluginAssets.Any(x => x.Os == OperatingSystem.Win);
        AssetTypes = plugin.PluginAssets.Where(x => x.Os == OperatingSystem.Win).Select(x => x.AssetType).ToList();
        ApplicationId = plugin.WinProps?.ApplicationId;
        // The plugin counts as having an installer if any Windows asset type is an installer kind.
        HasInstaller = AssetTypes.Any(x => x.IsInstaller());
        AvailableOnWindows = HasAsset;
        AvailableOnMac = plugin.PluginAssets.Any(x => x.Os == OperatingSystem.Mac);
        // Minimum OS versions stay null when the platform props or their version are missing.
        MinSupportedWindowsVersion = plugin.WinProps?.MinSupportedVersion?.VersionName;
        MinSupportedMacVersion = plugin.MacProps?.MinSupportedVersion?.VersionName;
    }

    public override ProductStub ToProductStub()
    {
        // The stub receives the same AssetTypes list instance, not a copy, and a missing icon
        // becomes the blank asset.
        return new PluginStub
        {
            Id = this.Id,
            Title = this.Title,
            PartnerName = this.PartnerName,
            IconImageAsset = this.IconImageAsset ?? ImageAsset.Blank,
            License = this.License,
            LatestVersion = this.LatestVersion,
            Variant = this.Variant,
            PackageSize = this.PackageSize,
            HasAsset = this.HasAsset,
            HasInstaller = this.HasInstaller,
            AssetTypes = this.AssetTypes,
            ApplicationId = this.ApplicationId,
        };
    }
}
