/*
 * Holds the application variant of a card's product as an immutable value: identity, product type,
 * partner, optional subtitle, optional license list, app asset list and optional Windows-side
 * settings. Equals compares scalars directly, nullable members with explicit null handling and
 * lists element by element through ComparisonHelper.SequenceEqual. GetHashCode folds in the same
 * members, skipping null ones and hashing list elements rather than list objects, so its result
 * stays consistent with Equals.
 */
using System.Collections.Generic;
using StrawberryShake.Internal;

namespace Dorbeza.BraveTo;

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
public class DorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_Product_ProductApplication
    : global::System.IEquatable<DorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_Product_ProductApplication>
    , IDorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_Product_ProductApplication
{
    /// <summary>
    /// Subtitle, Licenses and WinProps may be null; Id, ProductType, Partner and AppAssets are used
    /// without null checks later, so they must be non-null.
    /// </summary>
    public DorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_Product_ProductApplication(
        string id,
        global::Dorbeza.BraveTo.ProductType productType,
        global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner partner,
        string? subtitle,
        global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses?>? licenses,
        global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_AppAssets> appAssets,
        global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps? winProps)
    {
        Id = id;
        ProductType = productType;
        Partner = partner;
        Subtitle = subtitle;
        Licenses = licenses;
        AppAssets = appAssets;
        WinProps = winProps;
    }

    public string Id { get; }

    public global::Dorbeza.BraveTo.ProductType ProductType { get; }

    public global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner Partner { get; }

    public string? Subtitle { get; }

    public global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses?>? Licenses { get; }

    public global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_AppAssets> AppAssets { get; }

    public global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps? WinProps { get; }

    public virtual bool Equals(
        DorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_Product_ProductApplication? other)
    {
        if (other is null)
        {
            return false;
        }

        if (ReferenceEquals(this, other))
        {
            return true;
        }

        // Exact type matching keeps subclass instances from equalling this class.
        if (other.GetType() != GetType())
        {
            return false;
        }

        // Nullable members are equal when both are null or when this one is non-null and equals
        // the other. Example: this Subtitle null and other Subtitle "x" fail both branches and
        // give false. Lists are passed to ComparisonHelper.SequenceEqual rather than compared with
        // their own Equals.
        return Id.Equals(other.Id)
            && ProductType.Equals(other.ProductType)
            && Partner.Equals(other.Partner)
            && (Subtitle is null && other.Subtitle is null || Subtitle is not null && Subtitle.Equals(other.Subtitle))
            && ComparisonHelper.SequenceEqual(Licenses, other.Licenses)
            && ComparisonHelper.SequenceEqual(AppAssets, other.AppAssets)
            && (WinProps is null && other.WinProps is null || WinProps is not null && WinProps.Equals(other.WinProps));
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

        // The preceding type check ensures this cast cannot fail.
        return Equals((DorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_Product_ProductApplication)obj);
    }

    public override int GetHashCode()
    {
        var hash = 5;
        hash = unchecked(hash ^ 397 * Id.GetHashCode());
        hash = unchecked(hash ^ 397 * ProductType.GetHashCode());
        hash = unchecked(hash ^ 397 * Partner.GetHashCode());
        // A null Subtitle adds nothing, so it leaves the hash as it was.
        if (Subtitle is not null)
        {
            hash = unchecked(hash ^ 397 * Subtitle.GetHashCode());
        }

        // Each license element is folded in, so the hash follows element contents rather than the
        // list instance; a null list and an empty list both add nothing and hash the same.
        if (Licenses is not null)
        {
            foreach (var item in Licenses)
            {
                hash = unchecked(hash ^ 397 * item!.GetHashCode());
            }
        }

        // AppAssets is enumerated without a null check, so it must be non-null, though it may be
        // empty.
        foreach (var item in AppAssets)
        {
            hash = unchecked(hash ^ 397 * item!.GetHashCode());
        }

        // WinProps is mixed in only when present, matching its null handling in Equals.
        if (WinProps is not null)
        {
            hash = unchecked(hash ^ 397 * WinProps.GetHashCode());
        }

        return hash;
    }
}
