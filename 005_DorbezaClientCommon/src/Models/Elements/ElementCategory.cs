/*
 * Defines the three areas a category can belong to, and a category record with its id, display
 * name, area and a bottom-border flag.
 */
using CommunityToolkit.Mvvm.ComponentModel;

namespace Dorbeza.Client.Common.Models.Elements;

public enum ElementCategoryArea
{
    Instruments,
    Collections,
    Genres
}

public class ElementCategory : ObservableObject
{
    public string Id { get; set; }
    public bool ShowBottomBorder { get; set; }
    public ElementCategoryArea Area { get; set; }
    public string Name { get; set; }

    /// <summary>
    /// Omitting showBottomBorder leaves ShowBottomBorder false.
    /// </summary>
    public ElementCategory(string id, string name, ElementCategoryArea area, bool showBottomBorder = false)
    {
        Id = id;
        Name = name;
        Area = area;
        ShowBottomBorder = showBottomBorder;
    }
}
