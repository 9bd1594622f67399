using Dorbeza.Client.Common.Services;
using Dorbeza.Services;
using Dorbeza.Sources.Elements;

namespace Dorbeza.ViewModels.Elements;

/// <summary>
/// View model for the element results.
/// </summary>
public class ElementResultsViewModel : BaseElementResultsViewModel<ElementsDataSource>
{
    /// <summary>
    /// Initializes a new instance of the ElementResultsViewModel class.
    /// </summary>
    /// <param name="navigationService">Navigation service to use for app navigation.</param>
    /// <param name="elementsDataSource">Data source of elements.</param>
    /// <param name="elementsPlayerService">Elements player service to use for playback.</param>
    public ElementResultsViewModel(
        INavigationService navigationService,
        ElementsDataSource elementsDataSource,
        ElementsPlayerService elementsPlayerService)
        : base(navigationService, elementsDataSource, elementsPlayerService)
    {
    }
}
