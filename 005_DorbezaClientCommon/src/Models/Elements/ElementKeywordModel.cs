/*
 * Turns a Cosmos keyword search result into a bindable model with a toggle flag.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using Dorbeza.Cosmos;

namespace Dorbeza.Client.Common.Models.Elements;

public class ElementKeywordModel : ObservableObject
{
    public string Id { get; set; }
    public string Name { get; set; }
    public int ElementsCount { get; set; }
    
    private bool _isToggled;

    public bool IsToggled
    {
        get => _isToggled;
        set => SetProperty(ref _isToggled, value);
    }

    public ElementKeywordModel()
    {
    }

    public ElementKeywordModel(IElementsSearch_Elements_search_Keywords data)
    {
        // The result's Title becomes Name, while the id and element count carry over unchanged.
        Id = data.Id;
        Name = data.Title;
        ElementsCount = data.ElementsCount;
    }
}
