/*
 * Holds one album entry for display, copied from a query result, plus a toggle flag that notifies
 * bindings when it flips; the other properties raise no change events.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using Dorbeza.Cosmos;

namespace Dorbeza.Client.Common.Models.Elements;

public class ElementAlbumModel : ObservableObject
{
    private bool _isToggled;

    public string Id { get; set; }
    public string Name { get; set; }
    public int ElementsCount { get; set; }
    
    public bool IsToggled
    {
        get => _isToggled;
        set => SetProperty(ref _isToggled, value);
    }

    public ElementAlbumModel() {}


    /// <summary>
    /// Maps the result's Title onto Name and copies Id and the element count as given.
    /// </summary>
    public ElementAlbumModel(IElementsAlbums_Elements_albums data)
    {
        Id = data.Id;
        Name = data.Title;
        ElementsCount = data.ElementsCount;
    }
}
