/*
 * Elements section with a search text field. Each load clears the search and then runs the
 * supplied function with this section and the token.
 */
using System.Collections.ObjectModel;
using Dorbeza.Client.Common.Models.Elements;
using System.Threading;
using System.Threading.Tasks;

namespace Dorbeza.Client.Common.Models.Sections;

public class ElementsSectionModel : SectionModel
{
    private readonly Func<ElementsSectionModel, CancellationToken, Task> _loadAction;
    private string? _searchText;

    public ObservableCollection<ElementModel> Items { get; } = new();

    public ElementsSectionModel(string title, string subtitle, Func<ElementsSectionModel, CancellationToken, Task> loadAction) 
        : base(title, subtitle)
    {
        _loadAction = loadAction;
    }

    public string? SearchText
    {
        get => _searchText;
        set => SetProperty(ref _searchText, value);
    }

    protected override async Task LoadAsync(CancellationToken cancellationToken)
    {
        // Clearing first means the search box is empty, and bindings see that reset, before the
        // new items arrive.
        SearchText = null;
        await _loadAction(this, cancellationToken);
    }
}
