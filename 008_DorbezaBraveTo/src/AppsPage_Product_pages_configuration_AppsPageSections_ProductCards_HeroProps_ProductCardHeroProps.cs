using System.CodeDom.Compiler;

namespace Dorbeza.BraveTo;

[GeneratedCode("StrawberryShake", "14.0.0.0")]
public class AppsPage_Product_pages_configuration_AppsPageSections_ProductCards_HeroProps_ProductCardHeroProps
    : global::System.IEquatable<AppsPage_Product_pages_configuration_AppsPageSections_ProductCards_HeroProps_ProductCardHeroProps>
    , IAppsPage_Product_pages_configuration_AppsPageSections_ProductCards_HeroProps_ProductCardHeroProps
    , IAppsPage_Product_pages_configuration_AppsPageSections_ProductCards_HeroProps
{
    public AppsPage_Product_pages_configuration_AppsPageSections_ProductCards_HeroProps_ProductCardHeroProps(
        global::System.String? imageFileUrl,
        global::System.String text,
        global::System.String? videoFileUrl)
    {
        ImageFileUrl = imageFileUrl;
        Text = text;
        VideoFileUrl = videoFileUrl;
    }

    public global::System.String? ImageFileUrl { get; }

    public global::System.String Text { get; }

    public global::System.String? VideoFileUrl { get; }

    public virtual global::System.Boolean Equals(AppsPage_Product_pages_configuration_AppsPageSections_ProductCards_HeroProps_ProductCardHeroProps? other)
    {
        if (other is null)
        {
            return false;
        }

        if (global::System.Object.ReferenceEquals(this, other))
        {
            return true;
        }

        if (other.GetType() != GetType())
        {
            return false;
        }

        return ((this.ImageFileUrl is null && other.ImageFileUrl is null) ||
            (this.ImageFileUrl is not null && this.ImageFileUrl.Equals(other.ImageFileUrl))) &&
            this.Text.Equals(other.Text) &&
            ((this.VideoFileUrl is null && other.VideoFileUrl is null) ||
            (this.VideoFileUrl is not null && this.VideoFileUrl.Equals(other.VideoFileUrl)));
        }

    public override global::System.Boolean Equals(global::System.Object? obj)
    {
        if (obj is null)
        {
            return false;
        }

        if (global::System.Object.ReferenceEquals(this, obj))
        {
            return true;
        }

        if (obj.GetType() != GetType())
        {
            return false;
        }

        return Equals((AppsPage_Product_pages_configuration_AppsPageSections_ProductCards_HeroProps_ProductCardHeroProps)obj);
    }

    public override global::System.Int32 GetHashCode()
    {
        unchecked
        {
            int hash = 5;
            if (ImageFileUrl is not null)
            {
                hash ^= (ImageFileUrl.GetHashCode() * 397);
            }
            hash ^= (Text.GetHashCode() * 397);
            if (VideoFileUrl is not null)
            {
                hash ^= (VideoFileUrl.GetHashCode() * 397);
            }

            return hash;
        }
    }
}
