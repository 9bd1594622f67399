/*
 * Turns a Cosmos instrument result into a bindable model. Only IsToggled raises change
 * notifications; the copied fields use plain setters.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using Dorbeza.Cosmos;

namespace Dorbeza.Client.Common.Models.Elements;

public class ElementInstrumentModel : ObservableObject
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

    /// <summary>
    /// The parameterless constructor leaves Id and Name null and ElementsCount zero.
    /// </summary>
    public ElementInstrumentModel()
    {
    }

    public ElementInstrumentModel(IElementsInstruments_Elements_instruments data)
    {
        Id = data.Id;
        Name = data.Title;
        ElementsCount = data.ElementsCount;
    }
}
