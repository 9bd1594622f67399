/*
 * Holds one element-pack product card as an immutable value: the constructor stores two image
 * URLs, a title, a product and element-pack settings, and get-only properties expose them
 * unchanged. Both Equals overloads and GetHashCode use all five members, so cards built from equal
 * data compare equal and hash alike. The object overload only screens its argument and forwards to
 * the typed overload.
 */
namespace Dorbeza.BraveTo;

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
public class DorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_ProductCardElementPack_1
    : global::System.IEquatable<DorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_ProductCardElementPack_1>
    , IDorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_ProductCardElementPack_1
{
    /// <summary>
    /// Arguments are stored as given, with no checks; Equals and GetHashCode call methods on every
    /// member, so all five must be non-null.
    /// </summary>
    public DorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_ProductCardElementPack_1(
        string coverImageUrl,
        string iconImageUrl,
        string title,
        global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product product,
        global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_ElementPackProps elementPackProps)
    {
        CoverImageUrl = coverImageUrl;
        IconImageUrl = iconImageUrl;
        Title = title;
        Product = product;
        ElementPackProps = elementPackProps;
    }

    public string CoverImageUrl { get; }

    public string IconImageUrl { get; }

    public string Title { get; }

    public global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product Product { get; }

    public global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_ElementPackProps ElementPackProps { get; }

    public virtual bool Equals(
        DorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_ProductCardElementPack_1? other)
    {
        if (other is null)
        {
            return false;
        }

        if (ReferenceEquals(this, other))
        {
            return true;
        }

        // Runtime types must match exactly, so a subclass instance never equals an instance of
        // this class, even with identical members.
        if (other.GetType() != GetType())
        {
            return false;
        }

        // Evaluation stops at the first differing member; Product and ElementPackProps decide
        // through their own Equals.
        return CoverImageUrl.Equals(other.CoverImageUrl)
            && IconImageUrl.Equals(other.IconImageUrl)
            && Title.Equals(other.Title)
            && Product.Equals(other.Product)
            && ElementPackProps.Equals(other.ElementPackProps);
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

        return Equals((DorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_ProductCardElementPack_1)obj);
    }

    public override int GetHashCode()
    {
        var hash = 5;
        // Multiplication binds tighter than XOR, so each step mixes in 397 times the member hash;
        // unchecked lets that product wrap rather than throw. Example: a member hash of 1 turns
        // the seed 5 into 5 ^ 397 = 392.
        hash = unchecked(hash ^ 397 * CoverImageUrl.GetHashCode());
        hash = unchecked(hash ^ 397 * IconImageUrl.GetHashCode());
        hash = unchecked(hash ^ 397 * Title.GetHashCode());
        hash = unchecked(hash ^ 397 * Product.GetHashCode());
        hash = unchecked(hash ^ 397 * ElementPackProps.GetHashCode());

        return hash;
    }
}
