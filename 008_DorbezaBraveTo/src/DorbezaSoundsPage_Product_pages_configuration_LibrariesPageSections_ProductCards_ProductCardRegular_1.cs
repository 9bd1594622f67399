/*
 * Holds a regular product card as an immutable value of two image URLs, a title and a product.
 * Equality and hashing use the same four members, so instances with equal data are interchangeable
 * as keys. Equals(object) rejects null and other types, then delegates to the typed overload.
 */
namespace Dorbeza.BraveTo;

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
public class DorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_ProductCardRegular_1
    : global::System.IEquatable<DorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_ProductCardRegular_1>
    , IDorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_ProductCardRegular_1
{
    /// <summary>
    /// No validation takes place; because Equals and GetHashCode call into every member, all four
    /// arguments must be non-null.
    /// </summary>
    public DorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_ProductCardRegular_1(
        string coverImageUrl,
        string iconImageUrl,
        string title,
        global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product product)
    {
        CoverImageUrl = coverImageUrl;
        IconImageUrl = iconImageUrl;
        Title = title;
        Product = product;
    }

    public string CoverImageUrl { get; }

    public string IconImageUrl { get; }

    public string Title { get; }

    public global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product Product { get; }

    public virtual bool Equals(
        DorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_ProductCardRegular_1? other)
    {
        if (other is null)
        {
            return false;
        }

        if (ReferenceEquals(this, other))
        {
            return true;
        }

        // Exact runtime type equality is required, so derived classes never compare equal to this
        // one.
        if (other.GetType() != GetType())
        {
            return false;
        }

        return CoverImageUrl.Equals(other.CoverImageUrl)
            && IconImageUrl.Equals(other.IconImageUrl)
            && Title.Equals(other.Title)
            && Product.Equals(other.Product);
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

        // The type check just above guarantees the cast succeeds.
        if (obj.GetType() != GetType())
        {
            return false;
        }

        return Equals((DorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_ProductCardRegular_1)obj);
    }

    public override int GetHashCode()
    {
        var hash = 5;
        // XOR is order-independent, so these lines can be reordered without changing the result;
        // each term is 397 times a member hash, wrapped on overflow by unchecked.
        hash = unchecked(hash ^ 397 * CoverImageUrl.GetHashCode());
        hash = unchecked(hash ^ 397 * IconImageUrl.GetHashCode());
        hash = unchecked(hash ^ 397 * Title.GetHashCode());
        hash = unchecked(hash ^ 397 * Product.GetHashCode());

        return hash;
    }
}
