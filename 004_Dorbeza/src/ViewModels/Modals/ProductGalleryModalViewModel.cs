using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Dorbeza.Models.Navigation;
using Dorbeza.Models.Products;
using Dorbeza.Services;
using System.Collections.Generic;
using System.Threading.Tasks;
using Dorbeza.Client.Common.Models.Navigation;

namespace Dorbeza.ViewModels.Modals;

/// <summary>
/// Represents a ViewModel for handling product image galleries.
/// </summary>
public partial class ProductGalleryModalViewModel : ObservableRecipient, IModal
{
    /// <summary>
    /// The navigation service.
    /// </summary>
    private readonly NavigationService _navigationService;

    /// <summary>
    /// Initializes a new instance of the <see cref="ProductGalleryModalViewModel"/> class.
    /// </summary>
    /// <param name="navigationService">The navigation service.</param>
    public ProductGalleryModalViewModel(NavigationService navigationService)
    {
        _navigationService = navigationService;
    }

    /// <inheritdoc/>
    public void OnDisplay(Dictionary<string, object> parameters)
    {
        // no-op
    }

    /// <inheritdoc/>
    public bool CanDismiss() => true;

    /// <inheritdoc/>
    public void OnDismiss()
    {
        // no-op
    }

    /// <summary>
    /// Dismisses the current modal.
    /// </summary>
    [RelayCommand]
    private async Task OnDismissModalAsync()
    {
        // The generated command is DismissModalCommand. CanDismiss always returns true here, so
        // the command always hides the modal; the check keeps this path behind the same gate as
        // any other dismissal.
        if (CanDismiss())
        {
            // Whichever modal is current gets hidden, not necessarily this one, so this should
            // only run while this modal is on top.
            await _navigationService.HideCurrentModalAsync();
        }
    }
}
