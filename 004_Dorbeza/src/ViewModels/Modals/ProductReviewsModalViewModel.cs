using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Dorbeza.Models.Navigation;
using Dorbeza.Models.Store;
using Dorbeza.Services;
using System.Collections.Generic;
using System.Threading.Tasks;
using Dorbeza.Client.Common.Models.Navigation;

namespace Dorbeza.ViewModels.Modals;

/// <summary>
/// Represents a ViewModel for handling product reviews.
/// </summary>
public partial class ProductReviewsModalViewModel : ObservableRecipient, IModal
{
    /// <summary>
    /// The navigation service.
    /// </summary>
    private readonly NavigationService _navigationService;

    /// <summary>
    /// The key for the review.
    /// </summary>
    public const string NavigationReviewKey = nameof(Review);

    /// <summary>
    /// The current review.
    /// </summary>
    [ObservableProperty]
    private Review _review;

    /// <summary>
    /// Initializes a new instance of the <see cref="ProductReviewsModalViewModel"/> class.
    /// </summary>
    /// <param name="navigationService">The navigation service.</param>
    public ProductReviewsModalViewModel(NavigationService navigationService)
    {
        _navigationService = navigationService;
    }

    /// <inheritdoc/>
    public void OnDisplay(Dictionary<string, object> parameters)
    {
        // The caller must pass a Review under the key "Review". A missing key throws
        // KeyNotFoundException and another type throws InvalidCastException. A null value passes
        // the cast. Setting the generated property raises change notification so bound views
        // refresh.
        Review = (Review)parameters[NavigationReviewKey];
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
        // CanDismiss always returns true, so the command always hides the modal.
        if (CanDismiss())
        {
            // This hides the current modal, which is this one only while it is on top.
            await _navigationService.HideCurrentModalAsync();
        }
    }
}
