/*
 * Immutable result objects for a plugins page, stored once through their constructors and exposed
 * through get-only properties. A PluginsPageResult wraps one configuration, and the configuration
 * holds an ordered list of sections. Each section is either dynamic, with a search ordering, a
 * price filter, an optional partner id and an optional product type, or regular, with a fixed card
 * style. The card classes carry a cover image URL, an icon URL, a title and a product, and some
 * add extra props. Every class follows the same equality pattern: null check, same-reference
 * shortcut, exact runtime-type check, then a field-by-field comparison, with a matching XOR-based
 * hash code.
 */
#pragma warning disable 1591

namespace Dorbeza.BraveTo
{
    /// <summary>
    /// Root of the result. It holds only the configuration, so its equality and hash are decided
    /// entirely by that one object.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class PluginsPageResult : global::System.IEquatable<PluginsPageResult>, global::Dorbeza.BraveTo.IPluginsPageResult
    {
        public PluginsPageResult(global::Dorbeza.BraveTo.IPluginsPage_Product_pages_configuration product_Pages_Configuration)
        {
            // The reference is stored as received, with no null check, and it cannot change
            // afterwards because the property has no setter.
            Product_pages_configuration = product_Pages_Configuration;
        }

        public global::Dorbeza.BraveTo.IPluginsPage_Product_pages_configuration Product_pages_configuration { get; }

        /// <summary>
        /// The checks run from cheapest to most specific. The GetType comparison means an instance
        /// of a derived class never equals an instance of this class, and the reverse holds too, so
        /// Equals stays symmetric.
        /// </summary>
        public virtual bool Equals(PluginsPageResult? other)
        {
            if(other == null)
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

            // Equality here is only as deep as the configuration's own Equals. For a
            // PluginsPage_Product_pages_configuration_ProductPagesConfiguration, that means
            // comparing the whole section list.
            return Product_pages_configuration.Equals(other.Product_pages_configuration);
        }

        /// <summary>
        /// The same guards are repeated here so that the cast below can never throw. An object of
        /// any other type simply returns false.
        /// </summary>
        public override bool Equals(object? obj)
        {
            if (obj == null)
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

            // Passes on to the typed overload, so both Equals paths share one comparison.
            return Equals((PluginsPageResult)obj);
        }

        /// <summary>
        /// Equal objects give equal hashes because only the fields compared by Equals feed in.
        /// Unequal objects may still collide, which the contract allows.
        /// </summary>
        public override int GetHashCode()
        {
            #pragma warning disable 162
            // Multiplying by 397 can exceed int range, and unchecked makes the result wrap instead
            // of throwing in a checked build. For example, 10,000,000 × 397 = 3,970,000,000 wraps
            // to -324,967,296.
            unchecked
            {
                int hash = 5;
                // XOR of 397 times the component hash into the seed 5. For example, a component
                // hash of 2 gives 397 × 2 = 794, and 5 ^ 794 = 799.
                hash ^= 397 * Product_pages_configuration.GetHashCode();
                return hash;
            }
            #pragma warning restore 162
        }

    }
}
#pragma warning disable 1591

namespace Dorbeza.BraveTo
{
    /// <summary>
    /// Holds the page's sections in the order received. Any class implementing the shared section
    /// interface can appear in the list, including both section classes below.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class PluginsPage_Product_pages_configuration_ProductPagesConfiguration : global::System.IEquatable<PluginsPage_Product_pages_configuration_ProductPagesConfiguration>, global::Dorbeza.BraveTo.IPluginsPage_Product_pages_configuration_ProductPagesConfiguration, global::Dorbeza.BraveTo.IPluginsPage_Product_pages_configuration
    {
        public PluginsPage_Product_pages_configuration_ProductPagesConfiguration(global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IPluginsPage_Product_pages_configuration_PluginsPageSections> pluginsPageSections)
        {
            // The caller's list reference is kept as is, so a later change to that list would show
            // through this property, Equals and GetHashCode.
            PluginsPageSections = pluginsPageSections;
        }

        public global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IPluginsPage_Product_pages_configuration_PluginsPageSections> PluginsPageSections { get; }

        public virtual bool Equals(PluginsPage_Product_pages_configuration_ProductPagesConfiguration? other)
        {
            if(other == null)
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

            // Compares the two section lists item by item through StrawberryShake's
            // ComparisonHelper. The same sections in a different order therefore do not count as
            // equal.
            return StrawberryShake.Internal.ComparisonHelper.SequenceEqual(PluginsPageSections, other.PluginsPageSections);
        }

        public override bool Equals(object? obj)
        {
            if (obj == null)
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

            return Equals((PluginsPage_Product_pages_configuration_ProductPagesConfiguration)obj);
        }

        /// <summary>
        /// Hashes the section list with the same seed-and-XOR scheme as the other classes, one term
        /// per section.
        /// </summary>
        public override int GetHashCode()
        {
            #pragma warning disable 162
            unchecked
            {
                int hash = 5;
                // XOR is commutative, so [A, B] and [B, A] hash alike even though Equals tells
                // them apart. This is allowed, because only equal objects must share a hash. An
                // empty list leaves the hash at the seed 5.
                foreach (var item in PluginsPageSections)
                {
                    hash ^= 397 * item.GetHashCode();
                }

                return hash;
            }
            #pragma warning restore 162
        }

    }
}
#pragma warning disable 1591

namespace Dorbeza.BraveTo
{
    /// <summary>
    /// Dynamic section: besides its title and cards, it carries the query settings ordering, price
    /// filter, an optional partner id, an optional product type and an optional shuffle flag. It
    /// implements the shared section interface, so it can sit in the configuration's list next to
    /// regular sections.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class PluginsPage_Product_pages_configuration_PluginsPageSections_ProductPageSectionDynamic : global::System.IEquatable<PluginsPage_Product_pages_configuration_PluginsPageSections_ProductPageSectionDynamic>, global::Dorbeza.BraveTo.IPluginsPage_Product_pages_configuration_PluginsPageSections_ProductPageSectionDynamic, global::Dorbeza.BraveTo.IPluginsPage_Product_pages_configuration_PluginsPageSections, global::Dorbeza.BraveTo.IProductPageSectionFields, global::Dorbeza.BraveTo.IProductPageSectionDynamicFields
    {
        /// <summary>
        /// Three parameters are nullable: isShuffled, partnerId and productType. Equals and
        /// GetHashCode both treat null in these as a value of its own rather than as a missing
        /// field.
        /// </summary>
        public PluginsPage_Product_pages_configuration_PluginsPageSections_ProductPageSectionDynamic(
            string title,
            global::Dorbeza.BraveTo.ProductPageDynamicSectionCardStyle dynamicCardStyle,
            global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards> productCards,
            bool? isShuffled,
            global::Dorbeza.BraveTo.ProductSearchOrdering ordering,
            string? partnerId,
            global::Dorbeza.BraveTo.ProductSearchPriceFilter priceFilter,
            global::Dorbeza.BraveTo.ProductType? productType)
        {
            Title = title;
            // DynamicCardStyle is a separate enum type from the CardStyle of the regular section,
            // so a style value of one section kind cannot be passed to the other.
            DynamicCardStyle = dynamicCardStyle;
            // The card list is typed with the HomePage card interface, not a PluginsPage one, so
            // any implementation of that interface is accepted here.
            ProductCards = productCards;
            IsShuffled = isShuffled;
            Ordering = ordering;
            PartnerId = partnerId;
            PriceFilter = priceFilter;
            ProductType = productType;
        }

        public string Title { get; }

        public global::Dorbeza.BraveTo.ProductPageDynamicSectionCardStyle DynamicCardStyle { get; }

        public global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards> ProductCards { get; }

        public bool? IsShuffled { get; }

        public global::Dorbeza.BraveTo.ProductSearchOrdering Ordering { get; }

        public string? PartnerId { get; }

        public global::Dorbeza.BraveTo.ProductSearchPriceFilter PriceFilter { get; }

        public global::Dorbeza.BraveTo.ProductType? ProductType { get; }

        /// <summary>
        /// Same guard order as the other classes. The field comparison below stops at the first
        /// mismatch because &amp;&amp; short-circuits.
        /// </summary>
        public virtual bool Equals(PluginsPage_Product_pages_configuration_PluginsPageSections_ProductPageSectionDynamic? other)
        {
            if(other == null)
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

            // Title uses string.Equals, which is ordinal and case-sensitive, so "Tools" and
            // "tools" differ. IsShuffled goes through Object.Equals, which handles null on either
            // side. PartnerId is equal only when both are null or both hold the same string; null
            // against "p1" gives false on both branches. ProductType works the same way through
            // HasValue.
            return
                Title.Equals(other.Title) &&
                DynamicCardStyle.Equals(other.DynamicCardStyle) &&
                StrawberryShake.Internal.ComparisonHelper.SequenceEqual(ProductCards, other.ProductCards) &&
                global::System.Object.Equals(IsShuffled, other.IsShuffled) &&
                Ordering.Equals(other.Ordering) &&
                (PartnerId == null && other.PartnerId == null || PartnerId != null && PartnerId.Equals(other.PartnerId)) &&
                PriceFilter.Equals(other.PriceFilter) &&
                (!ProductType.HasValue && !other.ProductType.HasValue ||
                    ProductType.HasValue && ProductType.Equals(other.ProductType));
        }

        public override bool Equals(object? obj)
        {
            if (obj == null)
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

            return Equals((PluginsPage_Product_pages_configuration_PluginsPageSections_ProductPageSectionDynamic)obj);
        }

        /// <summary>
        /// Fields are folded in the same order that Equals compares them. Optional fields that are
        /// null are skipped entirely rather than contributing a placeholder.
        /// </summary>
        public override int GetHashCode()
        {
            #pragma warning disable 162
            unchecked
            {
                int hash = 5;
                // In .NET Core and later, string hash codes are randomized per process. This hash
                // should therefore not be stored or compared across runs.
                hash ^= 397 * Title.GetHashCode();
                hash ^= 397 * DynamicCardStyle.GetHashCode();
                // Every card contributes one XOR term, so the work grows with the list length. As
                // in the configuration, card order does not affect the result.
                foreach (var item in ProductCards)
                {
                    hash ^= 397 * item.GetHashCode();
                }

                // A null IsShuffled adds nothing, and false also adds nothing because
                // false.GetHashCode() is 0, and 397 × 0 = 0. Null and false therefore hash alike,
                // while Equals still keeps them apart.
                if(IsShuffled != null)
                {
                    hash ^= 397 * IsShuffled.GetHashCode();
                }
                hash ^= 397 * Ordering.GetHashCode();
                // A null PartnerId is skipped, so it hashes the same as if the field did not
                // exist. Two sections that differ only by null against a partner id can still hash
                // differently.
                if(PartnerId != null)
                {
                    hash ^= 397 * PartnerId.GetHashCode();
                }
                hash ^= 397 * PriceFilter.GetHashCode();
                // For a nullable enum that has a value, GetHashCode returns the underlying enum's
                // hash. Without a value, the field is skipped like the other optional fields.
                if(ProductType != null)
                {
                    hash ^= 397 * ProductType.GetHashCode();
                }
                return hash;
            }
            #pragma warning restore 162
        }

    }
}
#pragma warning disable 1591

namespace Dorbeza.BraveTo
{
    /// <summary>
    /// Regular section: a title, a card style, a card list and an optional shuffle flag, with none
    /// of the search settings of the dynamic section. Its exact-type check means it never equals a
    /// dynamic section, even when the shared fields match.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class PluginsPage_Product_pages_configuration_PluginsPageSections_ProductPageSectionRegular : global::System.IEquatable<PluginsPage_Product_pages_configuration_PluginsPageSections_ProductPageSectionRegular>, global::Dorbeza.BraveTo.IPluginsPage_Product_pages_configuration_PluginsPageSections_ProductPageSectionRegular, global::Dorbeza.BraveTo.IPluginsPage_Product_pages_configuration_PluginsPageSections, global::Dorbeza.BraveTo.IProductPageSectionFields, global::Dorbeza.BraveTo.IProductPageSectionRegularFields
    {
        public PluginsPage_Product_pages_configuration_PluginsPageSections_ProductPageSectionRegular(
            string title,
            global::Dorbeza.BraveTo.ProductCardStyle cardStyle,
            global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_1> productCards,
            bool? isShuffled)
        {
            Title = title;
            CardStyle = cardStyle;
            // The card list here is typed with the ProductCards_1 interface, which is a different
            // element type from the list in the dynamic section.
            ProductCards = productCards;
            IsShuffled = isShuffled;
        }

        public string Title { get; }

        public global::Dorbeza.BraveTo.ProductCardStyle CardStyle { get; }

        public global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_1> ProductCards { get; }

        public bool? IsShuffled { get; }

        /// <summary>
        /// Compares four fields: title, style, cards and shuffle flag. The cards are compared in
        /// order, and the comparison stops at the first mismatch.
        /// </summary>
        public virtual bool Equals(PluginsPage_Product_pages_configuration_PluginsPageSections_ProductPageSectionRegular? other)
        {
            if(other == null)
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

            // Object.Equals on bool? treats two nulls as equal and null against true or false as
            // unequal. No separate HasValue branch is needed, unlike ProductType in the dynamic
            // section.
            return
                Title.Equals(other.Title) &&
                CardStyle.Equals(other.CardStyle) &&
                StrawberryShake.Internal.ComparisonHelper.SequenceEqual(ProductCards, other.ProductCards) &&
                global::System.Object.Equals(IsShuffled, other.IsShuffled);
        }

        /// <summary>
        /// Guards the cast below with a null check, a reference shortcut and a type check, then
        /// reuses the typed Equals.
        /// </summary>
        public override bool Equals(object? obj)
        {
            if (obj == null)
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

            return Equals((PluginsPage_Product_pages_configuration_PluginsPageSections_ProductPageSectionRegular)obj);
        }

        /// <summary>
        /// Hash built from title, style, each card and, when present, the shuffle flag, using seed
        /// 5 and XOR of 397-multiplied terms.
        /// </summary>
        public override int GetHashCode()
        {
            #pragma warning disable 162
            unchecked
            {
                int hash = 5;
                hash ^= 397 * Title.GetHashCode();
                hash ^= 397 * CardStyle.GetHashCode();
                // The card order is ignored by this hash but not by Equals. Reordered lists can
                // collide in a hash table, and Equals then resolves the match.
                foreach (var item in ProductCards)
                {
                    hash ^= 397 * item.GetHashCode();
                }

                // As in the dynamic section, a null flag and false both add 0, so they hash alike
                // while Equals keeps them apart.
                if(IsShuffled != null)
                {
                    hash ^= 397 * IsShuffled.GetHashCode();
                }
                return hash;
            }
            #pragma warning restore 162
        }

    }
}
#pragma warning disable 1591

namespace Dorbeza.BraveTo
{
    /// <summary>
    /// Compact card: cover image URL, icon URL, title and product, all non-nullable. It implements
    /// the PluginsPage card interface plus the shared card field interfaces.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class PluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_ProductCardCompact : global::System.IEquatable<PluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_ProductCardCompact>, global::Dorbeza.BraveTo.IPluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_ProductCardCompact, global::Dorbeza.BraveTo.IPluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards, global::Dorbeza.BraveTo.IProductCardFields, global::Dorbeza.BraveTo.IProductCardBaseFields
    {
        public PluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_ProductCardCompact(
            string coverImageUrl,
            string iconImageUrl,
            string title,
            global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product product)
        {
            // No argument is checked for null. A null string would make Equals and GetHashCode
            // throw on the first call that reaches it.
            CoverImageUrl = coverImageUrl;
            IconImageUrl = iconImageUrl;
            Title = title;
            Product = product;
        }

        public string CoverImageUrl { get; }

        public string IconImageUrl { get; }

        public string Title { get; }

        public global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product Product { get; }

        /// <summary>
        /// The exact-type check keeps this card unequal to a large or regular card holding the same
        /// four values, because those are separate classes.
        /// </summary>
        public virtual bool Equals(PluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_ProductCardCompact? other)
        {
            if(other == null)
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

            // All four fields must match. Product equality is delegated to the product object's
            // own Equals, so it is only as deep as that type makes it.
            return
                CoverImageUrl.Equals(other.CoverImageUrl) &&
                IconImageUrl.Equals(other.IconImageUrl) &&
                Title.Equals(other.Title) &&
                Product.Equals(other.Product);
        }

        /// <summary>
        /// Returns false for null or for any other runtime type before casting. Only an instance of
        /// exactly this class reaches the typed comparison.
        /// </summary>
        public override bool Equals(object? obj)
        {
            if (obj == null)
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

            return Equals((PluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_ProductCardCompact)obj);
        }

        /// <summary>
        /// Folds the three strings and the product into seed 5, each term being 397 × its hash.
        /// </summary>
        public override int GetHashCode()
        {
            #pragma warning disable 162
            unchecked
            {
                int hash = 5;
                // The URLs and title are hashed as strings, so two cards with equal text hash
                // alike no matter which string instances they hold.
                hash ^= 397 * CoverImageUrl.GetHashCode();
                hash ^= 397 * IconImageUrl.GetHashCode();
                hash ^= 397 * Title.GetHashCode();
                hash ^= 397 * Product.GetHashCode();
                return hash;
            }
            #pragma warning restore 162
        }

    }
}
#pragma warning disable 1591

namespace Dorbeza.BraveTo
{
    /// <summary>
    /// Element-pack card: the same four base fields as the compact card, plus an ElementPackProps
    /// object. It also implements the element-pack fields interface, which the compact, large and
    /// regular cards lack.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class PluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_ProductCardElementPack : global::System.IEquatable<PluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_ProductCardElementPack>, global::Dorbeza.BraveTo.IPluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_ProductCardElementPack, global::Dorbeza.BraveTo.IPluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards, global::Dorbeza.BraveTo.IProductCardFields, global::Dorbeza.BraveTo.IProductCardBaseFields, global::Dorbeza.BraveTo.IProductCardElementPackFields
    {
        public PluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_ProductCardElementPack(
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
            // ElementPackProps is non-nullable here and is used in both Equals and GetHashCode
            // without a null check.
            ElementPackProps = elementPackProps;
        }

        public string CoverImageUrl { get; }

        public string IconImageUrl { get; }

        public string Title { get; }

        public global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product Product { get; }

        public global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_ElementPackProps ElementPackProps { get; }

        /// <summary>
        /// Same guards as the other card classes, then five field comparisons.
        /// </summary>
        public virtual bool Equals(PluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_ProductCardElementPack? other)
        {
            if(other == null)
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

            // The props are compared last. A card differing only in its element-pack props is
            // therefore checked through all four base fields before it returns false.
            return
                CoverImageUrl.Equals(other.CoverImageUrl) &&
                IconImageUrl.Equals(other.IconImageUrl) &&
                Title.Equals(other.Title) &&
                Product.Equals(other.Product) &&
                ElementPackProps.Equals(other.ElementPackProps);
        }

        /// <summary>
        /// The object overload repeats the guards so that the cast to this exact type cannot fail.
        /// </summary>
        public override bool Equals(object? obj)
        {
            if (obj == null)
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

            return Equals((PluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_ProductCardElementPack)obj);
        }

        /// <summary>
        /// Adds a fifth term for ElementPackProps to the base-field hash, so a change in the props
        /// alone changes the hash unless the terms collide.
        /// </summary>
        public override int GetHashCode()
        {
            #pragma warning disable 162
            unchecked
            {
                int hash = 5;
                hash ^= 397 * CoverImageUrl.GetHashCode();
                hash ^= 397 * IconImageUrl.GetHashCode();
                hash ^= 397 * Title.GetHashCode();
                hash ^= 397 * Product.GetHashCode();
                // Depends on the props type's GetHashCode agreeing with its Equals. Otherwise
                // equal cards could hash differently.
                hash ^= 397 * ElementPackProps.GetHashCode();
                return hash;
            }
            #pragma warning restore 162
        }

    }
}
#pragma warning disable 1591

namespace Dorbeza.BraveTo
{
    /// <summary>
    /// Hero card: the four base fields plus a HeroProps object. It is the only card class here that
    /// implements the hero fields interface.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class PluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_ProductCardHero : global::System.IEquatable<PluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_ProductCardHero>, global::Dorbeza.BraveTo.IPluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_ProductCardHero, global::Dorbeza.BraveTo.IPluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards, global::Dorbeza.BraveTo.IProductCardFields, global::Dorbeza.BraveTo.IProductCardBaseFields, global::Dorbeza.BraveTo.IProductCardHeroFields
    {
        public PluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_ProductCardHero(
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
            // HeroProps is stored as received, and equality and hashing of this card depend on it.
            HeroProps = heroProps;
        }

        public string CoverImageUrl { get; }

        public string IconImageUrl { get; }

        public string Title { get; }

        public global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product Product { get; }

        public global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_HeroProps HeroProps { get; }

        /// <summary>
        /// Same null, reference and exact-type guards as the other cards. A hero card never equals
        /// an element-pack card, even with identical base fields.
        /// </summary>
        public virtual bool Equals(PluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_ProductCardHero? other)
        {
            if(other == null)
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

            // Five fields are compared with short-circuit &&. Product and HeroProps use their own
            // Equals implementations.
            return
                CoverImageUrl.Equals(other.CoverImageUrl) &&
                IconImageUrl.Equals(other.IconImageUrl) &&
                Title.Equals(other.Title) &&
                Product.Equals(other.Product) &&
                HeroProps.Equals(other.HeroProps);
        }

        /// <summary>
        /// Type check before the cast, then the work is handed to the typed overload.
        /// </summary>
        public override bool Equals(object? obj)
        {
            if (obj == null)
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

            return Equals((PluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_ProductCardHero)obj);
        }

        /// <summary>
        /// Same hash scheme, with HeroProps as the fifth term after the four base fields.
        /// </summary>
        public override int GetHashCode()
        {
            #pragma warning disable 162
            unchecked
            {
                int hash = 5;
                hash ^= 397 * CoverImageUrl.GetHashCode();
                hash ^= 397 * IconImageUrl.GetHashCode();
                hash ^= 397 * Title.GetHashCode();
                hash ^= 397 * Product.GetHashCode();
                hash ^= 397 * HeroProps.GetHashCode();
                return hash;
            }
            #pragma warning restore 162
        }

    }
}
#pragma warning disable 1591

namespace Dorbeza.BraveTo
{
    /// <summary>
    /// Large card: exactly the same fields and comparison as the compact card. It is kept distinct
    /// only by its class, which the GetType checks in Equals rely on.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class PluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_ProductCardLarge : global::System.IEquatable<PluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_ProductCardLarge>, global::Dorbeza.BraveTo.IPluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_ProductCardLarge, global::Dorbeza.BraveTo.IPluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards, global::Dorbeza.BraveTo.IProductCardFields, global::Dorbeza.BraveTo.IProductCardBaseFields
    {
        public PluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_ProductCardLarge(
            string coverImageUrl,
            string iconImageUrl,
            string title,
            global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product product)
        {
            // Stores the four values unchanged. The properties have no setters, so the card is
            // fixed once built.
            CoverImageUrl = coverImageUrl;
            IconImageUrl = iconImageUrl;
            Title = title;
            Product = product;
        }

        public string CoverImageUrl { get; }

        public string IconImageUrl { get; }

        public string Title { get; }

        public global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product Product { get; }

        /// <summary>
        /// A large card equals only another large card with the same URLs, title and product.
        /// </summary>
        public virtual bool Equals(PluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_ProductCardLarge? other)
        {
            if(other == null)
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

            // Compares URLs, title and product in that order, stopping at the first difference.
            return
                CoverImageUrl.Equals(other.CoverImageUrl) &&
                IconImageUrl.Equals(other.IconImageUrl) &&
                Title.Equals(other.Title) &&
                Product.Equals(other.Product);
        }

        /// <summary>
        /// Object-typed equality that returns false for null or a foreign type before delegating.
        /// </summary>
        public override bool Equals(object? obj)
        {
            if (obj == null)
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

            return Equals((PluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_ProductCardLarge)obj);
        }

        /// <summary>
        /// Because the fields match the compact card's, a large and a compact card with the same
        /// values produce the same hash. Equals still separates them through the type check.
        /// </summary>
        public override int GetHashCode()
        {
            #pragma warning disable 162
            unchecked
            {
                int hash = 5;
                hash ^= 397 * CoverImageUrl.GetHashCode();
                hash ^= 397 * IconImageUrl.GetHashCode();
                hash ^= 397 * Title.GetHashCode();
                hash ^= 397 * Product.GetHashCode();
                return hash;
            }
            #pragma warning restore 162
        }

    }
}
#pragma warning disable 1591

namespace Dorbeza.BraveTo
{
    /// <summary>
    /// Regular card: the same four base fields as the compact and large cards. It is a separate
    /// class, so it never equals either of them.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class PluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_ProductCardRegular : global::System.IEquatable<PluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_ProductCardRegular>, global::Dorbeza.BraveTo.IPluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_ProductCardRegular, global::Dorbeza.BraveTo.IPluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards, global::Dorbeza.BraveTo.IProductCardFields, global::Dorbeza.BraveTo.IProductCardBaseFields
    {
        public PluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_ProductCardRegular(
            string coverImageUrl,
            string iconImageUrl,
            string title,
            global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product product)
        {
            CoverImageUrl = coverImageUrl;
            IconImageUrl = iconImageUrl;
            Title = title;
            // The product reference is kept as passed, so changes to a mutable product would show
            // through this card's Equals and hash.
            Product = product;
        }

        public string CoverImageUrl { get; }

        public string IconImageUrl { get; }

        public string Title { get; }

        public global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product Product { get; }

        /// <summary>
        /// Typed equality with the same three guards and then four field checks.
        /// </summary>
        public virtual bool Equals(PluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_ProductCardRegular? other)
        {
            if(other == null)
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

            // String fields compare ordinally. The product comparison is whatever the product
            // type's Equals provides.
            return
                CoverImageUrl.Equals(other.CoverImageUrl) &&
                IconImageUrl.Equals(other.IconImageUrl) &&
                Title.Equals(other.Title) &&
                Product.Equals(other.Product);
        }

        /// <summary>
        /// Guards the cast to this exact class, then reuses the typed comparison.
        /// </summary>
        public override bool Equals(object? obj)
        {
            if (obj == null)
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

            return Equals((PluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_ProductCardRegular)obj);
        }

        /// <summary>
        /// Four terms XORed into seed 5. The value matches a compact or large card built from the
        /// same data.
        /// </summary>
        public override int GetHashCode()
        {
            #pragma warning disable 162
            unchecked
            {
                int hash = 5;
                hash ^= 397 * CoverImageUrl.GetHashCode();
                hash ^= 397 * IconImageUrl.GetHashCode();
                hash ^= 397 * Title.GetHashCode();
                hash ^= 397 * Product.GetHashCode();
                return hash;
            }
            #pragma warning restore 162
        }

    }
}
#pragma warning disable 1591

namespace Dorbeza.BraveTo
{
    /// <summary>
    /// Compact card implementing the ProductCards_1 interface instead of the ProductCards interface
    /// used by the other card classes. Its fields and equality otherwise mirror the compact card.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class PluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_ProductCardCompact_1 : global::System.IEquatable<PluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_ProductCardCompact_1>, global::Dorbeza.BraveTo.IPluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_ProductCardCompact_1, global::Dorbeza.BraveTo.IPluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_1, global::Dorbeza.BraveTo.IProductCardFields, global::Dorbeza.BraveTo.IProductCardBaseFields
    {
        public PluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_ProductCardCompact_1(
            string coverImageUrl,
            string iconImageUrl,
            string title,
            global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product product)
        {
            // Stores the four constructor arguments unchanged, without null checks.
            CoverImageUrl = coverImageUrl;
            IconImageUrl = iconImageUrl;
            Title = title;
            Product = product;
        }

        public string CoverImageUrl { get; }

        public string IconImageUrl { get; }

        public string Title { get; }

        public global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product Product { get; }

        /// <summary>
        /// The exact-type check means this class never equals the compact card above, even when
        /// every field matches.
        /// </summary>
        public virtual bool Equals(PluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_ProductCardCompact_1? other)
        {
            if(other == null)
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

            // Four-field comparison identical to the compact card's, stopping at the first
            // mismatch.
            return
                CoverImageUrl.Equals(other.CoverImageUrl) &&
                IconImageUrl.Equals(other.IconImageUrl) &&
                Title.Equals(other.Title) &&
                Product.Equals(other.Product);
        }

        /// <summary>
        /// Returns false for null or any other runtime type, then casts and delegates.
        /// </summary>
        public override bool Equals(object? obj)
        {
            if (obj == null)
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

            return Equals((PluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_ProductCardCompact_1)obj);
        }

        /// <summary>
        /// The hash shares the compact card's formula, so instances of the two classes with the
        /// same values collide, and the type check in Equals keeps them apart.
        /// </summary>
        public override int GetHashCode()
        {
            #pragma warning disable 162
            unchecked
            {
                int hash = 5;
                hash ^= 397 * CoverImageUrl.GetHashCode();
                hash ^= 397 * IconImageUrl.GetHashCode();
                hash ^= 397 * Title.GetHashCode();
                hash ^= 397 * Product.GetHashCode();
                return hash;
            }
            #pragma warning restore 162
        }

    }
}
