/*
 * Shows a title and text in a modal: callers pass both in the parameters read by OnDisplay, and
 * the dismiss command asks the navigation service to hide the current modal.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Dorbeza.Models.Navigation;
using Dorbeza.Services;
using System.Collections.Generic;
using System.Threading.Tasks;
using Dorbeza.Client.Common.Models.Navigation;

namespace Dorbeza.ViewModels.Modals;

/// <summary>
/// A simple <see cref="IModal"/> that displays content in a modal.
/// </summary>
public partial class TextModalViewModel(NavigationService navigationService) : ObservableRecipient, IModal
{
    private readonly NavigationService _navigationService = navigationService;

    /// <summary>
    /// Parameter dictionary keys, equal to the property names "Title" and "Content".
    /// </summary>
    public const string NavigationTitleKey = nameof(Title);
    public const string NavigationContentKey = nameof(Content);

    [ObservableProperty]
    private string _title;

    [ObservableProperty]
    private string _content;

    /// <inheritdoc/>
    public void OnDisplay(Dictionary<string, object> parameters)
    {
        // The indexer throws when a key is missing and the casts throw on a non-string value, so
        // both entries are required; a null value is accepted.
        Title = (string)parameters[NavigationTitleKey];
        Content = (string)parameters[NavigationContentKey];
    }

    /// <inheritdoc/>
    public void OnDismiss() { }

    /// <inheritdoc/>
    public bool CanDismiss() => true;

    [RelayCommand]
    private async Task OnDismissModalAsync()
    {
        await _navigationService.HideCurrentModalAsync();
    }
}
