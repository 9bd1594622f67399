/*
 * Maps a fully loaded library query result onto the shared Product model and can reduce it to a
 * lightweight LibraryStub. The constructor copies most fields one to one, then derives the
 * reviews, the user's own review, an optional changelog and the platform flags. License and
 * Variant both come from the same version-type conversion.
 */
using Dorbeza.Extensions;
using Dorbeza.Models.Cosmos;
using Dorbeza.Models.Products.Stubs;
using System;
using System.Linq;
using Dorbeza.Models.Store;

namespace Dorbeza.Models.Products.Items;

public class Library : Product
{
    public bool AvailableOnStaffPad { get; set; }
    public Library()
    {

    }
    public Library(Dorbeza.BraveTo.IProductLibraryFull library) : base()
    {
        this.Id = new CosmosID(Dorbeza.BraveTo.ProductType.Library, library.Id);
        this.Title = library.Title;
        this.PartnerId = library.Partner.Id;
        this.PartnerName = library.Partner.Name;
        this.ShortDescription = library.ShortDescription;
        this.Description = library.Description.TrimEnd();
        this.Website = library.Website;
        this.SupportEmail = library.Partner.SupportEmail;
        this.IconImageAsset = new ImageAsset(library.IconImageUrl);
        this.CoverImageAsset = new ImageAsset(library.CoverImageUrl);
        this.License = new CosmosLicenseHolder(library.Licenses, library.ProductVersionType.ToProductVariant());
        this.LatestVersion = new DorbezaVersion(library.LatestVersion);
        this.Variant = library.ProductVersionType.ToProductVariant();
        this.PackageSize = library.DownloadSize;
        // DateTime.Parse throws on a release date it cannot read, which stops the whole
        // construction.
        this.ReleaseDate = DateTime.Parse(library.ReleaseDate);
        this.Eula = library.Eula;
        this.UserGuideUrl = library.UserGuideUrl;
        this.Rating = library.RatingInfo?.LikesRatio;
        // Previews that Preview.From cannot map come back null and are dropped.
        this.Previews = new(library.Previews.Select(Preview.From).Where(p => p != null).Select(p => p!));
        this.Features = new(library.Features);
        if (library.LatestReviews != null)
        {
            // Only reviews with a title or text are kept. When LatestReviews is null, Reviews
            // stays the empty list from the base class.
            this.Reviews = library.LatestReviews.Where(x => !string.IsNullOrEmpty(x.ReviewText) || !string.IsNullOrEmpty(x.ReviewTitle)).Select(x => new Review(x)).ToList();
        }
        if (library.CurrentUserReview != null)
        {
            this.UserReview = new Review(library.CurrentUserReview, isUsersReview: true);
            // The user's review is held separately, so any entry by the same author is removed
            // from the general list.
            this.Reviews.RemoveAll(x => string.Equals(x.AuthorId, this.UserReview.AuthorId));
        }
        if (!string.IsNullOrEmpty(library.WhatIsNew))
        {
            // A changelog entry needs a version label, so it is built only when a latest version
            // was set.
            if (LatestVersion != default)
            {
                this.Changelogs = new() { new Changelog { Text = library.WhatIsNew, Version = LatestVersion.ToString() } };
            }
        }
        // Libraries are marked available on both platforms whatever the data says.
        AvailableOnWindows = true;
        AvailableOnMac = true;
        AvailableOnStaffPad = library.CompatibleWith.StaffPad;
    }

    public override ProductStub ToProductStub()
    {
        // The stub never carries a null icon; a missing icon becomes the blank asset.
        return new LibraryStub
        {
            Id = this.Id,
            Title = this.Title,
            PartnerName = this.PartnerName,
            IconImageAsset = this.IconImageAsset ?? ImageAsset.Blank,
            License = this.License,
            LatestVersion = this.LatestVersion,
            Variant = this.Variant,
            PackageSize = this.PackageSize
        };
    }
}
