/*
 * Chooses a section's template from its style, with dynamic cosmos sections mapped to their own
 * set of templates; the container overload routes through the same logic.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Dorbeza.Models.Sections;

namespace Dorbeza.TemplateSelectors;
public class SectionTemplateSelector : DataTemplateSelector
{
    public DataTemplate CompactStyleTemplate { get; set; }
    public DataTemplate ElementPackStyleTemplate { get; set; }
    public DataTemplate HeroStyleTemplate { get; set; }
    public DataTemplate LargeStyleTemplate { get; set; }
    public DataTemplate RegularStyleTemplate { get; set; }
    public DataTemplate ListItemStyleTemplate { get; set; }

    public DataTemplate DynamicCompactStyleTemplate { get; set; }
    public DataTemplate DynamicRegularStyleTemplate { get; set; }
    public DataTemplate DynamicLargeStyleTemplate { get; set; }

    protected override DataTemplate SelectTemplateCore(object item)
    {
        // Items that are not sections fall back to the base selector before any style is read.
        if (item is not BaseSection)
            return base.SelectTemplateCore(item);

        // Tested first, so a DynamicCosmosSection never reaches the plain-style switch below.
        if(item is DynamicCosmosSection dynamicCosmosSection)
        {
            // Only compact, large and regular have dynamic templates; any other style, such as
            // hero or element pack, gets the plain RegularStyleTemplate rather than a dynamic one.
            return dynamicCosmosSection.Style switch
            {
                CosmosSection.CosmosSectionStyle.H_Compact => DynamicCompactStyleTemplate,
                CosmosSection.CosmosSectionStyle.H_Large => DynamicLargeStyleTemplate,
                CosmosSection.CosmosSectionStyle.H_Regular => DynamicRegularStyleTemplate,
                _ => RegularStyleTemplate
            };
        }    
        else if(item is CosmosSection cosmosSection)
        {
            // Each of the six listed styles maps to its own template; an unlisted style value also
            // gets RegularStyleTemplate.
            return cosmosSection.Style switch
            {
                CosmosSection.CosmosSectionStyle.H_Compact => CompactStyleTemplate,
                CosmosSection.CosmosSectionStyle.H_ElementPack => ElementPackStyleTemplate,
                CosmosSection.CosmosSectionStyle.H_Hero => HeroStyleTemplate,
                CosmosSection.CosmosSectionStyle.H_Large => LargeStyleTemplate,
                CosmosSection.CosmosSectionStyle.H_Regular => RegularStyleTemplate,
                CosmosSection.CosmosSectionStyle.V_ListItem => ListItemStyleTemplate,
                _ => RegularStyleTemplate
            };
        }

        // A BaseSection that is neither kind of cosmos section reaches the base selector.
        return base.SelectTemplateCore(item);
    }

    protected override DataTemplate SelectTemplateCore(object item, DependencyObject container)
    {
        return SelectTemplateCore(item);
    }
}
