/*
 * Holds a large product card as an immutable value of two image URLs, a title and a product, with
 * no extra settings object. Equals and GetHashCode both cover exactly these four members, so they
 * stay consistent. The object overload screens its argument and forwards to the typed comparison.
 */
namespace Dorbeza.BraveTo;

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
public class DorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_ProductCardLarge_1
    : global::System.IEquatable<DorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_ProductCardLarge_1>
    , IDorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_ProductCardLarge_1
{
    /// <summary>
    /// Values are kept as passed; all four are dereferenced later without null checks, so each must
    /// be non-null.
    /// </summary>
    public DorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_ProductCardLarge_1(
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
        DorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_ProductCardLarge_1? other)
    {
        if (other is null)
        {
            return false;
        }

        if (ReferenceEquals(this, other))
        {
            return true;
        }

        // Types must match exactly, so a subclass instance is never equal to a plain instance.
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

        // Once the type matches, the cast is certain to succeed.
        if (obj.GetType() != GetType())
        {
            return false;
        }

        return Equals((DorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_ProductCardLarge_1)obj);
    }

    public override int GetHashCode()
    {
        var hash = 5;
        // The product 397 times the member hash may overflow; unchecked makes it wrap instead of
        // throwing. Example: the seed 5 XORed with 397 times a hash of 1 gives 392.
        hash = unchecked(hash ^ 397 * CoverImageUrl.GetHashCode());
        hash = unchecked(hash ^ 397 * IconImageUrl.GetHashCode());
        hash = unchecked(hash ^ 397 * Title.GetHashCode());
        hash = unchecked(hash ^ 397 * Product.GetHashCode());

        return hash;
    }
}
