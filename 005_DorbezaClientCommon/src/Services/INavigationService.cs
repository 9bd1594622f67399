/*
 * Navigation contract with events for page navigation and going back, modals registered as
 * view-model and view pairs then shown by view-model type, and URI launching.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.ComponentModel;
using Dorbeza.Client.Common.Models.Navigation;

namespace Dorbeza.Client.Common.Services;

public interface INavigationService
{
    event EventHandler<NavigationEventArgs> NavigationRequested;
    event EventHandler<object> GoBackRequested;
    
    void NavigateTo<T>(object parameter = null, object extraData = null) where T : class;
    void GoBack(object extraData = null);

    /// <summary>
    /// The view-model type must be an ObservableRecipient, and both types must implement IModal.
    /// </summary>
    void RegisterModal<TVM, TV>() where TVM : ObservableRecipient, IModal where TV : IModal;
    void DisplayModal<TVM>(Dictionary<string, object> parameters) where TVM : ObservableRecipient, IModal;
    void HideCurrentModal();

    Task LaunchUriAsync(Uri uri);
}
