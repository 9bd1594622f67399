/*
 * Describes a regular product section on the libraries page: a title, a card style, a list of
 * product cards and an optional shuffle flag, fixed at construction and exposed read-only. It
 * implements the same section interface as the dynamic section type, so one section list can hold
 * both kinds. Equality covers all four members, with the card list compared through
 * ComparisonHelper.SequenceEqual. GetHashCode mixes in the same members.
 */
using System;
using System.Collections.Generic;
using StrawberryShake;
using StrawberryShake.Internal;
using StrawberryShake.Transport;
using StrawberryShake.Transport.Http;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class DorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductPageSectionRegular
        : global::System.IEquatable<global::Dorbeza.BraveTo.DorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductPageSectionRegular>
        , global::Dorbeza.BraveTo.IDorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductPageSectionRegular
        , global::Dorbeza.BraveTo.IDorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections
        , global::Dorbeza.BraveTo.IProductPageSectionFields
        , global::Dorbeza.BraveTo.IProductPageSectionRegularFields
    {
        /// <summary>
        /// title and productCards must be non-null, because equality and hashing use them directly.
        /// isShuffled may be null.
        /// </summary>
        public DorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductPageSectionRegular(
            global::System.String title,
            global::Dorbeza.BraveTo.ProductCardStyle cardStyle,
            global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_1> productCards,
            global::System.Boolean? isShuffled)
        {
            Title = title;
            CardStyle = cardStyle;
            ProductCards = productCards;
            IsShuffled = isShuffled;
        }

        public global::System.String Title { get; }

        public global::Dorbeza.BraveTo.ProductCardStyle CardStyle { get; }

        public global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_1> ProductCards { get; }

        public global::System.Boolean? IsShuffled { get; }

        public virtual global::System.Boolean Equals(global::Dorbeza.BraveTo.DorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductPageSectionRegular? other)
        {
            if (other is null)
            {
                return false;
            }

            if (global::System.Object.ReferenceEquals(this, other))
            {
                return true;
            }

            // The runtime type must match exactly, so subclasses are rejected even when their
            // members are equal.
            if (other.GetType() != GetType())
            {
                return false;
            }

            // Members are compared in order and the first mismatch ends the check. IsShuffled goes
            // through Nullable<bool>.Equals, so null equals only null.
            return Title.Equals(other.Title) &&
                CardStyle.Equals(other.CardStyle) &&
                ComparisonHelper.SequenceEqual(ProductCards, other.ProductCards) &&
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

            // The exact-type check above makes this cast always succeed.
            return Equals((global::Dorbeza.BraveTo.DorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductPageSectionRegular)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            global::System.Int32 hash = 5;

            unchecked
            {
                hash ^= 397 * Title.GetHashCode();

                hash ^= 397 * CardStyle.GetHashCode();

                // Every card XORs in 397 times its hash. For an empty list the loop runs zero
                // times, leaving only the title and style terms.
                foreach (var _item_2 in ProductCards)
                {
                    hash ^= 397 * _item_2.GetHashCode();
                }

                // A null flag adds nothing. False also adds nothing, because its hash is 0, while
                // true adds 397.
                if (IsShuffled.HasValue)
                {
                    hash ^= 397 * IsShuffled.GetHashCode();
                }
            }

            return hash;
        }
    }
}
