using System;

#nullable enable

namespace Dorbeza.BraveTo
{
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class HomePage_Product_pages_configuration_HomePageSections_ProductCards_ProductCardLarge
        : System.IEquatable<HomePage_Product_pages_configuration_HomePageSections_ProductCards_ProductCardLarge>, IHomePage_Product_pages_configuration_HomePageSections_ProductCards_ProductCardLarge, IHomePage_Product_pages_configuration_HomePageSections_ProductCards, IProductCardFields, IProductCardBaseFields
    {
        public HomePage_Product_pages_configuration_HomePageSections_ProductCards_ProductCardLarge(string coverImageUrl, string iconImageUrl, string title, global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product product)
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

        public virtual bool Equals(HomePage_Product_pages_configuration_HomePageSections_ProductCards_ProductCardLarge? other)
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

            return CoverImageUrl.Equals(other.CoverImageUrl) && IconImageUrl.Equals(other.IconImageUrl) &&
                Title.Equals(other.Title) && Product.Equals(other.Product);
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

            return Equals((HomePage_Product_pages_configuration_HomePageSections_ProductCards_ProductCardLarge)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                hash ^= 397 * CoverImageUrl.GetHashCode();
                hash ^= 397 * IconImageUrl.GetHashCode();
                hash ^= 397 * Title.GetHashCode();
                hash ^= 397 * Product.GetHashCode();
                return hash;
            }
        }
    }
}
