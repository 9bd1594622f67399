/*
 * Turns a Cosmos genre result into a bindable model. Id, title and element count are copied once,
 * and only IsToggled notifies bindings of changes.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using Dorbeza.Cosmos;

namespace Dorbeza.Client.Common.Models.Elements;

public class ElementGenreModel : ObservableObject
{
    public string Id { get; set; }
    public string Name { get; set; }
    public int ElementsCount { get; set; }
    
    private bool _isToggled;

    public bool IsToggled
    {
        get => _isToggled;
        // SetProperty raises PropertyChanged only when the new value differs from the stored one.
        set => SetProperty(ref _isToggled, value);
    }

    public ElementGenreModel()
    {
    }

    public ElementGenreModel(IElementsGenres_Elements_genres data)
    {
        Id = data.Id;
        Name = data.Title;
        ElementsCount = data.ElementsCount;
    }
}
