/*
 * Represents an element-pack product card: the common cover, icon, title and product fields plus
 * an element-pack properties object. All five values decide equality and hashing. Equals(object)
 * filters null, identity and runtime type, then calls the typed Equals. GetHashCode mixes the same
 * five members, so any change to one of them must be made in both methods together.
 */
using System;
using System.Text.Json;
using StrawberryShake;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class ElementsPage_Product_pages_configuration_ElementsPageSections_ProductCards_ProductCardElementPack
        : global::System.IEquatable<ElementsPage_Product_pages_configuration_ElementsPageSections_ProductCards_ProductCardElementPack>
        , IElementsPage_Product_pages_configuration_ElementsPageSections_ProductCards_ProductCardElementPack
        , IElementsPage_Product_pages_configuration_ElementsPageSections_ProductCards
        , IProductCardFields
        , IProductCardBaseFields
        , IProductCardElementPackFields
    {
        /// <summary>
        /// Stores all five arguments unchecked. Each must be non-null, because Equals and
        /// GetHashCode dereference every one of them.
        /// </summary>
        public ElementsPage_Product_pages_configuration_ElementsPageSections_ProductCards_ProductCardElementPack(
            global::System.String coverImageUrl,
            global::System.String iconImageUrl,
            global::System.String title,
            IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product product,
            IHomePage_Product_pages_configuration_HomePageSections_ProductCards_ElementPackProps elementPackProps)
        {
            CoverImageUrl = coverImageUrl;
            IconImageUrl = iconImageUrl;
            Title = title;
            Product = product;
            ElementPackProps = elementPackProps;
        }

        public global::System.String CoverImageUrl { get; }

        public global::System.String IconImageUrl { get; }

        public global::System.String Title { get; }

        public IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product Product { get; }

        public IHomePage_Product_pages_configuration_HomePageSections_ProductCards_ElementPackProps ElementPackProps
        {
            get;
        }

        public virtual global::System.Boolean Equals(
            ElementsPage_Product_pages_configuration_ElementsPageSections_ProductCards_ProductCardElementPack? other)
        {
            if (other is null)
            {
                return false;
            }

            if (global::System.Object.ReferenceEquals(this, other))
            {
                return true;
            }

            // Requires the exact runtime type, so an element-pack card never equals a compact,
            // large or hero card that has the same shared fields.
            if (other.GetType() != GetType())
            {
                return false;
            }

            // Strings compare ordinally. Product and ElementPackProps defer to their own Equals
            // implementations, and evaluation stops at the first field that differs.
            return CoverImageUrl.Equals(other.CoverImageUrl) &&
                IconImageUrl.Equals(other.IconImageUrl) &&
                Title.Equals(other.Title) &&
                Product.Equals(other.Product) &&
                ElementPackProps.Equals(other.ElementPackProps);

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

            // Cannot throw, because the GetType check has already confirmed the type.
            return Equals((ElementsPage_Product_pages_configuration_ElementsPageSections_ProductCards_ProductCardElementPack)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                global::System.Int32 hash = 5;

                // Worked example: a CoverImageUrl hash of 1 gives 5 ^ 397 = 392 before the next
                // field is mixed in. unchecked lets large products wrap.
                hash ^= 397 * CoverImageUrl.GetHashCode();
                hash ^= 397 * IconImageUrl.GetHashCode();
                hash ^= 397 * Title.GetHashCode();
                hash ^= 397 * Product.GetHashCode();
                // ElementPackProps is part of the hash because it is part of Equals, so equal
                // cards keep equal hashes.
                hash ^= 397 * ElementPackProps.GetHashCode();

                return hash;
            }
        }
    }
}
