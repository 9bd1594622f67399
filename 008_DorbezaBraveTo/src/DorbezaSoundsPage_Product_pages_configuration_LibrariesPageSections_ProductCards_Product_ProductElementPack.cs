/*
 * Holds the element-pack variant of a card's product as an immutable value: identity, product
 * type, partner, optional subtitle, optional license list, a preview list and the latest version
 * string. Equals checks exact type, then compares plain members with Equals, the nullable Subtitle
 * with explicit null handling and both lists through ComparisonHelper.SequenceEqual. GetHashCode
 * mixes in the same members in the same spirit, hashing list elements individually and skipping
 * null members.
 */
using System.Collections.Generic;
using StrawberryShake.Internal;

namespace Dorbeza.BraveTo;

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
public class DorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_Product_ProductElementPack
    : global::System.IEquatable<DorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_Product_ProductElementPack>
    , IDorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_Product_ProductElementPack
{
    /// <summary>
    /// Only Subtitle and Licenses may be null; Id, ProductType, Partner, Previews and LatestVersion
    /// are dereferenced later without checks.
    /// </summary>
    public DorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_Product_ProductElementPack(
        string id,
        global::Dorbeza.BraveTo.ProductType productType,
        global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner partner,
        string? subtitle,
        global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses?>? licenses,
        global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Previews?> previews,
        string latestVersion)
    {
        Id = id;
        ProductType = productType;
        Partner = partner;
        Subtitle = subtitle;
        Licenses = licenses;
        Previews = previews;
        LatestVersion = latestVersion;
    }

    public string Id { get; }

    public global::Dorbeza.BraveTo.ProductType ProductType { get; }

    public global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner Partner { get; }

    public string? Subtitle { get; }

    public global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses?>? Licenses { get; }

    public global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Previews?> Previews { get; }

    public string LatestVersion { get; }

    public virtual bool Equals(
        DorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_Product_ProductElementPack? other)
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

        // Subtitle counts as equal when both are null or this one is non-null and equal to the
        // other; Previews and Licenses go to ComparisonHelper.SequenceEqual, and LatestVersion is
        // a direct string comparison.
        return Id.Equals(other.Id)
            && ProductType.Equals(other.ProductType)
            && Partner.Equals(other.Partner)
            && (Subtitle is null && other.Subtitle is null || Subtitle is not null && Subtitle.Equals(other.Subtitle))
            && ComparisonHelper.SequenceEqual(Licenses, other.Licenses)
            && ComparisonHelper.SequenceEqual(Previews, other.Previews)
            && LatestVersion.Equals(other.LatestVersion);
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

        // The type was confirmed above, so this cast is safe to perform.
        return Equals((DorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_Product_ProductElementPack)obj);
    }

    public override int GetHashCode()
    {
        var hash = 5;
        hash = unchecked(hash ^ 397 * Id.GetHashCode());
        hash = unchecked(hash ^ 397 * ProductType.GetHashCode());
        hash = unchecked(hash ^ 397 * Partner.GetHashCode());
        // Skipping a null Subtitle keeps the hash defined for optional data.
        if (Subtitle is not null)
        {
            hash = unchecked(hash ^ 397 * Subtitle.GetHashCode());
        }

        // An absent license list contributes nothing, giving it the same hash as an empty list,
        // which is allowed because unequal objects may share a hash.
        if (Licenses is not null)
        {
            foreach (var item in Licenses)
            {
                hash = unchecked(hash ^ 397 * item!.GetHashCode());
            }
        }

        // Previews is iterated without a null check, so it must be non-null; each element adds 397
        // times its hash.
        foreach (var item in Previews)
        {
            hash = unchecked(hash ^ 397 * item!.GetHashCode());
        }

        // LatestVersion is required, so it is always mixed in.
        hash = unchecked(hash ^ 397 * LatestVersion.GetHashCode());

        return hash;
    }
}
