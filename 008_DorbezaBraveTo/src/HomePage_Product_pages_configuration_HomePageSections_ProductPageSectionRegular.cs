using System.Collections.Generic;
using StrawberryShake.Internal;

#nullable enable

namespace Dorbeza.BraveTo
{
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class HomePage_Product_pages_configuration_HomePageSections_ProductPageSectionRegular
        : System.IEquatable<HomePage_Product_pages_configuration_HomePageSections_ProductPageSectionRegular>, IHomePage_Product_pages_configuration_HomePageSections_ProductPageSectionRegular, IHomePage_Product_pages_configuration_HomePageSections, IProductPageSectionFields, IProductPageSectionRegularFields
    {
        public HomePage_Product_pages_configuration_HomePageSections_ProductPageSectionRegular(string title, global::Dorbeza.BraveTo.ProductCardStyle cardStyle, System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_1?>? productCards, bool? isShuffled)
        {
            Title = title;
            CardStyle = cardStyle;
            ProductCards = productCards;
            IsShuffled = isShuffled;
        }

        public string Title { get; }

        public global::Dorbeza.BraveTo.ProductCardStyle CardStyle { get; }

        public System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_1?>? ProductCards { get; }

        public bool? IsShuffled { get; }

        public virtual bool Equals(HomePage_Product_pages_configuration_HomePageSections_ProductPageSectionRegular? other)
        {
            if (other == null)
            {
                return false;
            }

            if (object.ReferenceEquals(this, other))
            {
                return true;
            }

            if (other.GetType() != GetType())
            {
                return false;
            }

            return Title.Equals(other.Title) && CardStyle.Equals(other.CardStyle) &&
                ComparisonHelper.SequenceEqual(ProductCards, other.ProductCards) && IsShuffled.Equals(other.IsShuffled);
        }

        public override bool Equals(object? obj)
        {
            if (obj == null)
            {
                return false;
            }

            if (object.ReferenceEquals(this, obj))
            {
                return true;
            }

            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((HomePage_Product_pages_configuration_HomePageSections_ProductPageSectionRegular)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                hash ^= 397 * Title.GetHashCode();
                hash ^= 397 * CardStyle.GetHashCode();
                if (ProductCards != null)
                {
                    foreach (var item in ProductCards)
                    {
                        hash ^= 397 * item?.GetHashCode() ?? 0;
                    }
                }

                if (IsShuffled != null)
                {
                    hash ^= 397 * IsShuffled.GetHashCode();
                }

                return hash;
            }
        }
    }
}
