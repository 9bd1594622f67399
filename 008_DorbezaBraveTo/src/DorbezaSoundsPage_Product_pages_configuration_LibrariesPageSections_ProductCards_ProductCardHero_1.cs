/*
 * Holds one hero product card as an immutable value made of two image URLs, a title, a product and
 * hero settings. Equality and the hash code are both built from all five members, so equal data
 * gives equal, interchangeable keys. Equals(object) filters out null, self and foreign types, then
 * defers to the typed overload.
 */
namespace Dorbeza.BraveTo;

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
public class DorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_ProductCardHero_1
    : global::System.IEquatable<DorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_ProductCardHero_1>
    , IDorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_ProductCardHero_1
{
    /// <summary>
    /// Nothing is validated here; every member is later dereferenced in Equals and GetHashCode, so
    /// null arguments must not be passed.
    /// </summary>
    public DorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_ProductCardHero_1(
        string coverImageUrl,
        string iconImageUrl,
        string title,
        global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product product,
        global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_HeroProps heroProps)
    {
        CoverImageUrl = coverImageUrl;
        IconImageUrl = iconImageUrl;
        Title = title;
        Product = product;
        HeroProps = heroProps;
    }

    public string CoverImageUrl { get; }

    public string IconImageUrl { get; }

    public string Title { get; }

    public global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product Product { get; }

    public global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_HeroProps HeroProps { get; }

    public virtual bool Equals(
        DorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_ProductCardHero_1? other)
    {
        if (other is null)
        {
            return false;
        }

        if (ReferenceEquals(this, other))
        {
            return true;
        }

        // An exact type match is required rather than an is-check, so derived types are never
        // equal to this one.
        if (other.GetType() != GetType())
        {
            return false;
        }

        // HeroProps is the only member that differs from the other card shapes; it is compared by
        // its own Equals, like Product.
        return CoverImageUrl.Equals(other.CoverImageUrl)
            && IconImageUrl.Equals(other.IconImageUrl)
            && Title.Equals(other.Title)
            && Product.Equals(other.Product)
            && HeroProps.Equals(other.HeroProps);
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

        // After this check the cast below cannot fail, and the typed overload repeats the cheap
        // checks before comparing members.
        if (obj.GetType() != GetType())
        {
            return false;
        }

        return Equals((DorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_ProductCardHero_1)obj);
    }

    public override int GetHashCode()
    {
        var hash = 5;
        // Each term is XORed in, so the result does not depend on the order of these lines; any
        // member added to Equals must also be added here, or equal objects could hash differently.
        hash = unchecked(hash ^ 397 * CoverImageUrl.GetHashCode());
        hash = unchecked(hash ^ 397 * IconImageUrl.GetHashCode());
        hash = unchecked(hash ^ 397 * Title.GetHashCode());
        hash = unchecked(hash ^ 397 * Product.GetHashCode());
        hash = unchecked(hash ^ 397 * HeroProps.GetHashCode());

        return hash;
    }
}
