/*
 * Holds a hero product card as an immutable value: three strings, a nested product and a nested
 * hero properties object, all set once in the constructor. Instances compare by content. Both
 * Equals overloads rule out null and other runtime types and shortcut on identity, and the typed
 * one then compares the five properties in order. GetHashCode mixes the same five values, so a
 * property added to one of the two methods has to be added to the other.
 */
using System;
using System.Collections.Immutable;
using StrawberryShake;
using StrawberryShake.Transport.Http;
using StrawberryShake.Serialization;
using System.Text.Json;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class ElementsPage_Product_pages_configuration_ElementsPageSections_ProductCards_ProductCardHero_1
        : IElementsPage_Product_pages_configuration_ElementsPageSections_ProductCards_ProductCardHero_1
        , System.IEquatable<ElementsPage_Product_pages_configuration_ElementsPageSections_ProductCards_ProductCardHero_1>
    {
        /// <summary>
        /// Nothing is checked or copied. All five parameters are non-nullable, and a null one only
        /// shows up later, when Equals or GetHashCode calls a method on it.
        /// </summary>
        public ElementsPage_Product_pages_configuration_ElementsPageSections_ProductCards_ProductCardHero_1(
            string coverImageUrl
            , string iconImageUrl
            , string title
            , global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product product
            , global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_HeroProps heroProps
        )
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

        /// <summary>
        /// This extra nested object is what distinguishes this card kind, and it takes part in both
        /// equality and hashing.
        /// </summary>
        public global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_HeroProps HeroProps { get; }

        /// <summary>
        /// GetType matching makes a subclass instance unequal even with identical values. The
        /// &amp;&amp; chain ends at the first differing property, so HeroProps is compared only
        /// when everything before it matches.
        /// </summary>
        public virtual System.Boolean Equals(
            global::Dorbeza.BraveTo.ElementsPage_Product_pages_configuration_ElementsPageSections_ProductCards_ProductCardHero_1? other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            if (other.GetType() != GetType())
            {
                return false;
            }

            return CoverImageUrl.Equals(other.CoverImageUrl) && IconImageUrl.Equals(other.IconImageUrl) && Title.Equals(other.Title) && Product.Equals(other.Product) && HeroProps.Equals(other.HeroProps);
        }

        public override System.Boolean Equals(
            System.Object? obj)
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

            return Equals((ElementsPage_Product_pages_configuration_ElementsPageSections_ProductCards_ProductCardHero_1)obj);
        }

        /// <summary>
        /// The hash starts at 5 and XORs in each value's hash times 397, with wraparound allowed.
        /// With hashes c and i for the two URLs, the result contains 397c ^ 397i whichever URL
        /// holds which, so swapped URLs collide.
        /// </summary>
        public override System.Int32 GetHashCode()
        {
            unchecked
            {
                var hashCode = (int)5;
                hashCode ^= 397 * CoverImageUrl.GetHashCode();
                hashCode ^= 397 * IconImageUrl.GetHashCode();
                hashCode ^= 397 * Title.GetHashCode();
                hashCode ^= 397 * Product.GetHashCode();
                hashCode ^= 397 * HeroProps.GetHashCode();
                return hashCode;
            }
        }
    }
}
