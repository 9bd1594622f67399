/*
 * Chooses a data template for each section model by its runtime type. Anything that is not a
 * SectionModel, or is an unmatched SectionModel, falls back to the base selector's choice.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

using Dorbeza.Client.Common.Models.Sections;

namespace Dorbeza.Helpers;

public class SectionTemplateSelector : DataTemplateSelector
{
    public DataTemplate? ApplicationsDataTemplate { get; set; }

    public DataTemplate? HeroTemplate { get; set; }

    public DataTemplate? LibrariesDataTemplate { get; set; }

    public DataTemplate? ElementsDataTemplate { get; set; }

    public DataTemplate? EffectGroupDataTemplate { get; set; }

    public DataTemplate? EffectsDataTemplate { get; set; }

    public DataTemplate? FeaturedTutorialsDataTemplate { get; set; }

    public DataTemplate? ProjectsDataTemplate { get; set; }

    public DataTemplate? TutorialsDataTemplate { get; set; }

    /// <summary>
    /// Type tests run in the order written and the first match wins, so a model matching more than
    /// one test gets the earlier template.
    /// </summary>
    protected override DataTemplate SelectTemplateCore(object item)
    {
        // Non-section items skip every type test and go straight to the default selection.
        if (item is not SectionModel)
        {
            return base.SelectTemplateCore(item);
        }

        if (item is ApplicationsSectionModel)
        {
            // The ! operator only silences nullable warnings, so a template property left unset in
            // markup still returns null.
            return ApplicationsDataTemplate!;
        }
        if (item is HeroSectionModel)
        {
            return HeroTemplate!;
        }
        if (item is LibrariesSectionModel)
        {
            return LibrariesDataTemplate!;
        }
        if (item is ElementsSectionModel)
        {
            return ElementsDataTemplate!;
        }
        if (item is EffectGroupSectionModel)
        {
            return EffectGroupDataTemplate!;
        }
        if (item is EffectsSectionModel)
        {
            return EffectsDataTemplate!;
        }
        if (item is FeaturedTutorialsSectionModel)
        {
            return FeaturedTutorialsDataTemplate!;
        }
        if (item is ProjectsSectionModel)
        {
            return ProjectsDataTemplate!;
        }
        if (item is TutorialsSectionModel)
        {
            return TutorialsDataTemplate!;
        }

        // A SectionModel subtype with no test above ends here and gets the base selector's
        // default.
        return base.SelectTemplateCore(item);
    }
}
