/*
 * Builds displayable product sections from product-page section fields. From inspects the runtime
 * type of the incoming fields, maps the card style to a section style and converts each raw card
 * through ProductCard.From, dropping any that convert to null. Regular fields give a plain
 * CosmosSection. Dynamic fields give a DynamicCosmosSection, which also keeps the query parameters
 * needed to open the full product list. The constructor optionally shuffles the cards once, so
 * their order is fixed for the life of the section.
 */
using Dorbeza.BraveTo;
using System.Collections.ObjectModel;
using Dorbeza.Models.Products.Cards;

namespace Dorbeza.Models.Sections;

public class CosmosSection : BaseSection
{
    /// <summary>
    /// Prefixes split the values into H_ styles, which From can produce, and V_ListItem, which no
    /// branch of From assigns.
    /// </summary>
    public enum CosmosSectionStyle
    {
        H_Compact,
        H_ElementPack,
        H_Hero,
        H_Large,
        H_Regular,
        V_ListItem
    }

    public CosmosSectionStyle Style { get; }
    public ObservableCollection<ProductCard> Items { get; }
    public bool IsShuffled { get; }

    public CosmosSection(string title, CosmosSectionStyle style, bool isShuffled, IEnumerable<ProductCard> items) : base(title)
    {
        Style = style;
        IsShuffled = isShuffled;
        // The shuffle works on a ToList copy, so the caller's sequence keeps its order and the
        // shuffled order is applied only to Items.
        if (IsShuffled)
        {
            var temp = items.ToList();
            temp.Shuffle<ProductCard>();
            Items = new ObservableCollection<ProductCard>(temp);
        }
        else
        {
            Items = new ObservableCollection<ProductCard>(items);
        }
    }

    /// <summary>
    /// Returns null for fields of any other type and for sections with no raw cards.
    /// </summary>
    public static CosmosSection? From(IProductPageSectionFields productFields)
    {
        if (productFields is IProductPageSectionRegularFields regularSection)
        {
            // The count is of the raw cards, taken before conversion, so a section whose cards all
            // convert to null is still returned, with an empty Items.
            if (regularSection.ProductCards.Count == 0)
            {
                return null;
            }

            var title = regularSection.Title;
            // Any card style not listed in the switch keeps this H_Regular default.
            var style = CosmosSectionStyle.H_Regular;
            switch (regularSection.CardStyle)
            {
                case ProductCardStyle.Compact:
                    {
                        style = CosmosSectionStyle.H_Compact;
                        break;
                    }
                case ProductCardStyle.Elementpack:
                    {
                        style = CosmosSectionStyle.H_ElementPack;
                        break;
                    }
                case ProductCardStyle.Hero:
                    {
                        style = CosmosSectionStyle.H_Hero;
                        break;
                    }
                case ProductCardStyle.Large:
                    {
                        style = CosmosSectionStyle.H_Large;
                        break;
                    }
                case ProductCardStyle.Regular:
                    {
                        style = CosmosSectionStyle.H_Regular;
                        break;
                    }
            }

            // A null IsShuffled is treated as not shuffled.
            return new CosmosSection(title, style, regularSection.IsShuffled ?? false, regularSection.ProductCards.Select(x => ProductCard.From(x)).Where(x => x != null)!);
        }
        else if (productFields is IProductPageSectionDynamicFields dynamicSection)
        {
            if (dynamicSection.ProductCards.Count == 0)
            {
                return null;
            }

            var title = dynamicSection.Title;
            var style = CosmosSectionStyle.H_Regular;
            // The dynamic style enum has only Compact, Large and Regular cases here, so Hero and
            // ElementPack styles never come from this branch.
            switch (dynamicSection.DynamicCardStyle)
            {
                case ProductPageDynamicSectionCardStyle.Compact:
                    {
                        style = CosmosSectionStyle.H_Compact;
                        break;
                    }
                case ProductPageDynamicSectionCardStyle.Large:
                    {
                        style = CosmosSectionStyle.H_Large;
                        break;
                    }
                case ProductPageDynamicSectionCardStyle.Regular:
                    {
                        style = CosmosSectionStyle.H_Regular;
                        break;
                    }
            }

            // These values are what the full product list view receives when the section's
            // NavigateCommand runs; SearchTerm stays null because section fields carry no search
            // text.
            var data = new DynamicCosmosSection.DynamicCosmosSectionData
            {
                Title = dynamicSection.Title,
                Ordering = dynamicSection.Ordering,
                PriceFilter = dynamicSection.PriceFilter,
                ProductType = dynamicSection.ProductType,
                PartnerId = dynamicSection.PartnerId,
                SearchTerm = null,
            };

            return new DynamicCosmosSection(title, style, dynamicSection.IsShuffled ?? false, dynamicSection.ProductCards.Select(x => ProductCard.From(x)).Where(x => x != null)!, data);
        }

        return null;
    }
}
