/*
 * Shows one library in a detail modal. OnDisplay reads the library from the navigation parameters,
 * and the dismiss command asks the navigation service to hide the current modal.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Dorbeza.Client.Common.Models;
using Dorbeza.Client.Common.Models.Navigation;
using Dorbeza.Client.Common.Services;

namespace Dorbeza.Client.Common.ViewModels.Modals;

public class LibraryDetailModalViewModel : ObservableRecipient, IModal
{
    public const string NavigationLibraryKey = "Library";

    private LibraryModel _library;

    public RelayCommand DismissModalCommand { get; }

    public LibraryModel Library
    {
        get => _library;
        // The key equals the property name, so change notifications name Library.
        set => SetProperty(ref _library, value, NavigationLibraryKey);
    }

    public LibraryDetailModalViewModel(INavigationService navigationService)
    {
        DismissModalCommand = new RelayCommand(() => navigationService.HideCurrentModal());
    }

    public void OnDismiss()
    {
    }

    public void OnDisplay(Dictionary<string, object> parameters)
    {
        // A missing key or a value that is not a library throws here.
        Library = (LibraryModel)parameters[NavigationLibraryKey];
    }
}
