/*
 * Represents a regular product section on the elements page: a title, a card style, a list of
 * product cards and an optional shuffle flag. It compares and hashes by all of them, comparing the
 * card list item by item. Equals(object) checks null, identity and runtime type before calling the
 * typed Equals, and GetHashCode walks the same fields, including every card in the list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using StrawberryShake;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class ElementsPage_Product_pages_configuration_ElementsPageSections_ProductPageSectionRegular
        : global::System.IEquatable<ElementsPage_Product_pages_configuration_ElementsPageSections_ProductPageSectionRegular>
        , IElementsPage_Product_pages_configuration_ElementsPageSections_ProductPageSectionRegular
        , IElementsPage_Product_pages_configuration_ElementsPageSections
        , IProductPageSectionFields
        , IProductPageSectionRegularFields
    {
        /// <summary>
        /// Takes the values as they are. title and productCards must not be null, because equality
        /// reads title and hashing iterates productCards. isShuffled may be null.
        /// </summary>
        public ElementsPage_Product_pages_configuration_ElementsPageSections_ProductPageSectionRegular(
            global::System.String title,
            global::Dorbeza.BraveTo.ProductCardStyle cardStyle,
            global::System.Collections.Generic.IReadOnlyList<
                IHomePage_Product_pages_configuration_HomePageSections_ProductCards_1> productCards,
            global::System.Boolean? isShuffled)
        {
            Title = title;
            CardStyle = cardStyle;
            ProductCards = productCards;
            IsShuffled = isShuffled;
        }

        public global::System.String Title { get; }

        public global::Dorbeza.BraveTo.ProductCardStyle CardStyle { get; }

        public
            global::System.Collections.Generic.IReadOnlyList<
                IHomePage_Product_pages_configuration_HomePageSections_ProductCards_1>
            ProductCards { get; }

        public global::System.Boolean? IsShuffled { get; }

        public virtual global::System.Boolean Equals(
            ElementsPage_Product_pages_configuration_ElementsPageSections_ProductPageSectionRegular? other)
        {
            if (other is null)
            {
                return false;
            }

            if (global::System.Object.ReferenceEquals(this, other))
            {
                return true;
            }

            // The exact type must match, which keeps regular and dynamic sections apart even when
            // they share a title and cards.
            if (other.GetType() != GetType())
            {
                return false;
            }

            // The card list is compared with ComparisonHelper.SequenceEqual, not by reference.
            // IsShuffled compares as a nullable, so null equals only null and false is not equal
            // to null.
            return Title.Equals(other.Title) &&
                CardStyle.Equals(other.CardStyle) &&
                global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(
                    ProductCards,
                    other.ProductCards) &&
                IsShuffled.Equals(other.IsShuffled);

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

            return Equals((ElementsPage_Product_pages_configuration_ElementsPageSections_ProductPageSectionRegular)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                global::System.Int32 hash = 5;

                hash ^= 397 * Title.GetHashCode();
                hash ^= 397 * CardStyle.GetHashCode();

                // An empty list adds nothing. Because cards are combined by XOR, their order does
                // not affect the hash, while equal lists still hash equal.
                foreach (var item in ProductCards)
                {
                    hash ^= 397 * item.GetHashCode();
                }

                // A true flag adds 397 and a false flag adds 0, which is the same as null. That is
                // allowed, because unequal objects may share a hash.
                if (IsShuffled is not null)
                {
                    hash ^= 397 * IsShuffled.GetHashCode();
                }

                return hash;
            }
        }
    }
}
