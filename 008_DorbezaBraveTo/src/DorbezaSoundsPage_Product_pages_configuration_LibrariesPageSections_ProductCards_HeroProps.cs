/*
 * Holds one hero entry of a product card as an immutable value: an optional image URL, a text and
 * an optional video URL, all set once in the constructor. Two instances are equal when they have
 * the same runtime type and equal values in all three properties. GetHashCode folds in the same
 * properties, so equal instances hash alike. The object overload of Equals screens out null,
 * identity and type mismatches before handing off to the typed overload.
 */
using StrawberryShake;
using System;
using System.Text.Json;
using Client = Dorbeza.BraveTo.BraveToApi;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class DorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_HeroProps_ProductCardHeroProps
        : global::System.IEquatable<DorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_HeroProps_ProductCardHeroProps>
        , IDorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_HeroProps_ProductCardHeroProps
    {
        public DorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_HeroProps_ProductCardHeroProps(global::System.String? imageFileUrl, global::System.String text, global::System.String? videoFileUrl)
        {
            ImageFileUrl = imageFileUrl;
            Text = text;
            VideoFileUrl = videoFileUrl;
        }

        public global::System.String? ImageFileUrl { get; }

        public global::System.String Text { get; }

        public global::System.String? VideoFileUrl { get; }
        public virtual global::System.Boolean Equals(DorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_HeroProps_ProductCardHeroProps? other)
        {
            if (other == null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // Requiring the exact runtime type keeps equality symmetric: a derived instance never
            // equals a base instance, whichever side calls Equals.
            if (other.GetType() != GetType())
            {
                return false;
            }

            // Each optional URL matches when both sides are null or both hold equal strings;
            // string Equals compares ordinally and case-sensitively.
            return ((ImageFileUrl is null && other.ImageFileUrl is null) || ImageFileUrl != null && ImageFileUrl.Equals(other.ImageFileUrl)) &&
                Text.Equals(other.Text) &&
                ((VideoFileUrl is null && other.VideoFileUrl is null) || VideoFileUrl != null && VideoFileUrl.Equals(other.VideoFileUrl));
        }

        public override global::System.Boolean Equals(global::System.Object? obj)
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

            // The cast cannot fail, since the runtime types were just found identical.
            return Equals((DorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_HeroProps_ProductCardHeroProps)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                // Starts at 5 and XORs in 397 times each non-null property hash, with unchecked
                // letting the product wrap. Null URLs add nothing. Identical image and video URLs
                // cancel under XOR, leaving 5 ^ (397 * Text hash).
                var hash = 5;
                if (ImageFileUrl is not null)
                {
                    hash ^= 397 * ImageFileUrl.GetHashCode();
                }
                hash ^= 397 * Text.GetHashCode();
                if (VideoFileUrl is not null)
                {
                    hash ^= 397 * VideoFileUrl.GetHashCode();
                }
                return hash;
            }
        }
    }
}
