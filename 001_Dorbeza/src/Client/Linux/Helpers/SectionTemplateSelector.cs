/*
 * Chooses a data template by section model type: hero sections use HeroTemplate, library sections
 * use LibrariesDataTemplate, and Match accepts only those two types.
 */
using Avalonia.Controls;
using Avalonia.Controls.Templates;
using Dorbeza.Client.Common.Models.Sections;

namespace Dorbeza.Client.Linux.Helpers;

public class SectionTemplateSelector : IDataTemplate
{
    public IDataTemplate? HeroTemplate { get; set; }
    
    public IDataTemplate? LibrariesDataTemplate { get; set; }

    /// <summary>
    /// Returns null for any other type, or when the matching template property is unset.
    /// </summary>
    public Control? Build(object? param) =>
        param switch
        {
            HeroSectionModel => HeroTemplate?.Build(param),
            LibrariesSectionModel => LibrariesDataTemplate?.Build(param),
            _ => null
        };

    public bool Match(object? data) => data is HeroSectionModel or LibrariesSectionModel;
}
