/*
 * Holds the plugin variant of a card's product as an immutable value: identity, product type,
 * partner, optional subtitle, optional license list, plugin asset list and optional Windows-side
 * settings of the _1 shape. Equals requires the same runtime type, compares scalars directly,
 * handles nullable members explicitly and passes lists to ComparisonHelper.SequenceEqual.
 * GetHashCode combines the same members with XOR of 397-scaled hashes, skipping nulls and hashing
 * list elements one by one.
 */
using System.Collections.Generic;
using StrawberryShake.Internal;

namespace Dorbeza.BraveTo;

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
public class DorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_Product_ProductPlugin
    : global::System.IEquatable<DorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_Product_ProductPlugin>
    , IDorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_Product_ProductPlugin
{
    /// <summary>
    /// Subtitle, Licenses and WinProps accept null; Id, ProductType, Partner and PluginAssets are
    /// dereferenced later without checks and must be non-null.
    /// </summary>
    public DorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_Product_ProductPlugin(
        string id,
        global::Dorbeza.BraveTo.ProductType productType,
        global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner partner,
        string? subtitle,
        global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses?>? licenses,
        global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_PluginAssets?> pluginAssets,
        global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps_1? winProps)
    {
        Id = id;
        ProductType = productType;
        Partner = partner;
        Subtitle = subtitle;
        Licenses = licenses;
        PluginAssets = pluginAssets;
        WinProps = winProps;
    }

    public string Id { get; }

    public global::Dorbeza.BraveTo.ProductType ProductType { get; }

    public global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner Partner { get; }

    public string? Subtitle { get; }

    public global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses?>? Licenses { get; }

    public global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_PluginAssets?> PluginAssets { get; }

    public global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps_1? WinProps { get; }

    public virtual bool Equals(
        DorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_Product_ProductPlugin? other)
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

        // Nullable members are equal only when both are null or when this one is non-null and
        // equals the other. Example: this WinProps set and the other null reaches
        // WinProps.Equals(null). Both lists are compared through ComparisonHelper.SequenceEqual.
        return Id.Equals(other.Id)
            && ProductType.Equals(other.ProductType)
            && Partner.Equals(other.Partner)
            && (Subtitle is null && other.Subtitle is null || Subtitle is not null && Subtitle.Equals(other.Subtitle))
            && ComparisonHelper.SequenceEqual(Licenses, other.Licenses)
            && ComparisonHelper.SequenceEqual(PluginAssets, other.PluginAssets)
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

        // The exact type check above guarantees that this cast succeeds.
        return Equals((DorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_Product_ProductPlugin)obj);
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

        // A null license list is skipped, and each present element is hashed individually, so list
        // contents, not list identity, drive the hash.
        if (Licenses is not null)
        {
            foreach (var item in Licenses)
            {
                hash = unchecked(hash ^ 397 * item!.GetHashCode());
            }
        }

        // PluginAssets has no null check here, so an empty list is fine but null is not.
        foreach (var item in PluginAssets)
        {
            hash = unchecked(hash ^ 397 * item!.GetHashCode());
        }

        // WinProps contributes only when present, matching its null-aware comparison in Equals.
        if (WinProps is not null)
        {
            hash = unchecked(hash ^ 397 * WinProps.GetHashCode());
        }

        return hash;
    }
}
