/*
 * Holds the library variant of a card's product as an immutable value: identity, product type,
 * partner, optional subtitle, optional license list, the latest version and an optional download
 * size. Equals checks exact type and then compares each member, with null-aware handling for
 * Subtitle, Licenses and DownloadSize. GetHashCode folds in the same members, adding the optional
 * ones only when present so that it agrees with Equals.
 */
using System.Collections.Generic;
using StrawberryShake.Internal;

namespace Dorbeza.BraveTo;

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
public class DorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_Product_ProductLibrary
    : global::System.IEquatable<DorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_Product_ProductLibrary>
    , IDorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_Product_ProductLibrary
{
    /// <summary>
    /// Subtitle, Licenses and downloadSize may be null or empty; Id, ProductType, Partner and
    /// LatestVersion must be non-null, since both Equals and GetHashCode call methods on them.
    /// </summary>
    public DorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_Product_ProductLibrary(
        string id,
        global::Dorbeza.BraveTo.ProductType productType,
        global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner partner,
        string? subtitle,
        global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses?>? licenses,
        string latestVersion,
        double? downloadSize)
    {
        Id = id;
        ProductType = productType;
        Partner = partner;
        Subtitle = subtitle;
        Licenses = licenses;
        LatestVersion = latestVersion;
        DownloadSize = downloadSize;
    }

    public string Id { get; }

    public global::Dorbeza.BraveTo.ProductType ProductType { get; }

    public global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner Partner { get; }

    public string? Subtitle { get; }

    public global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses?>? Licenses { get; }

    public string LatestVersion { get; }

    public double? DownloadSize { get; }

    public virtual bool Equals(
        DorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_Product_ProductLibrary? other)
    {
        if (other is null)
        {
            return false;
        }

        if (ReferenceEquals(this, other))
        {
            return true;
        }

        if (other.GetType() != GetType())
        {
            return false;
        }

        // Object.Equals on the two nullable doubles is true when both lack a value, false when
        // only one has one, and otherwise compares the values with Double.Equals, which treats two
        // NaN values as equal.
        return Id.Equals(other.Id)
            && ProductType.Equals(other.ProductType)
            && Partner.Equals(other.Partner)
            && (Subtitle is null && other.Subtitle is null || Subtitle is not null && Subtitle.Equals(other.Subtitle))
            && ComparisonHelper.SequenceEqual(Licenses, other.Licenses)
            && LatestVersion.Equals(other.LatestVersion)
            && global::System.Object.Equals(DownloadSize, other.DownloadSize);
    }

    public override bool Equals(
        object? obj)
    {
        if (obj is null)
        {
            return false;
        }

        if (ReferenceEquals(this, obj))
        {
            return true;
        }

        if (obj.GetType() != GetType())
        {
            return false;
        }

        // The cast follows an exact type check, so it always succeeds.
        return Equals((DorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_Product_ProductLibrary)obj);
    }

    public override int GetHashCode()
    {
        var hash = 5;
        hash = unchecked(hash ^ 397 * Id.GetHashCode());
        hash = unchecked(hash ^ 397 * ProductType.GetHashCode());
        hash = unchecked(hash ^ 397 * Partner.GetHashCode());
        if (Subtitle is not null)
        {
            hash = unchecked(hash ^ 397 * Subtitle.GetHashCode());
        }

        if (Licenses is not null)
        {
            foreach (var item in Licenses)
            {
                hash = unchecked(hash ^ 397 * item!.GetHashCode());
            }
        }

        hash = unchecked(hash ^ 397 * LatestVersion.GetHashCode());
        // A size that is absent adds nothing; for a present value, Nullable<double>.GetHashCode
        // gives the hash of the underlying double.
        if (DownloadSize.HasValue)
        {
            hash = unchecked(hash ^ 397 * DownloadSize.GetHashCode());
        }

        return hash;
    }
}
