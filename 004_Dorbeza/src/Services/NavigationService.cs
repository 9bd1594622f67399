using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.ComponentModel;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media.Animation;
using Dorbeza.Helpers;
using Dorbeza.Models.Navigation;
using Dorbeza.Views;
using Dorbeza.Client.Common.Models.Navigation;
using NavigationEventArgs = Dorbeza.Models.Navigation.NavigationEventArgs;

namespace Dorbeza.Services;

/// <summary>
/// Used to navigate the user between views/pages.
/// </summary>
public class NavigationService {
    /// <summary>
    /// Raised only. A subscriber, such as the main window, does the actual frame navigation.
    /// </summary>
    public event EventHandler<NavigationEventArgs>? NavigationRequested;
    public event EventHandler<object?>? GoBackRequested;
    public event EventHandler? Navigated;
    
    private readonly Dictionary<Type, Type> _registeredModals = new();
    private readonly AsyncMutex _modalMutex = new();

    /// <summary>
    /// Navigates to a type of view.
    /// </summary>
    /// <param name="parameter">Extra parameter data to supply the view</param>
    /// <param name="transitionInfo">Animation info</param>
    /// <typeparam name="T">View to navigate to</typeparam>
    public void NavigateTo<T>(object? parameter = null, NavigationTransitionInfo? transitionInfo = null) where T : class {
        NavigateTo(typeof(T), parameter, transitionInfo);
    }

    /// <summary>
    /// Navigates to a type of view.
    /// </summary>
    /// <param name="pageType">Type of view to navigate to</param>
    /// <param name="parameter">Extra parameter data to supply the view</param>
    /// <param name="transitionInfo">Animation info</param>
    public void NavigateTo(Type pageType, object? parameter = null, NavigationTransitionInfo? transitionInfo = null) {
        NavigationRequested?.Invoke(this, new NavigationEventArgs(pageType, parameter, transitionInfo));
    }

    /// <summary>
    /// Navigates back to the last navigated view views
    /// </summary>
    /// <param name="extraData">Extra data to pass to the navigated view.</param>
    public void GoBack(object? extraData = null) {
        GoBackRequested?.Invoke(this, extraData);
    }

    /// <summary>
    /// Gets the type of the current page
    /// </summary>
    public Type? GetCurrentPageType() {
        // The window or its content may not exist yet, or may be being torn down, so any failure
        // here is treated as "no page".
        try {
            if (App.Current?.DorbezaWindow?.Content is MainView mainView) {
                return mainView.CurrentContentPage?.GetType();
            }
        }
        catch {
            // Not a catastrophic failure, just continue and return null.
        }

        return null;
    }
    
    /// <summary>
    /// Invokes the event that signals that navigation has completed.
    /// Used to signal that the navigation occurred for non-main navigation (where the page is in the MAIN window and
    /// uses the main frame's navigation events for signaling navigation events)
    /// </summary>
    public void InvokeNavigated() {
        Navigated?.Invoke(this, EventArgs.Empty);
    }

    /// <summary>
    /// Registers a view model and view type for to be instantiated when the modal comes up.
    /// </summary>
    public void RegisterModal<TVM, TV>() where TVM : ObservableRecipient, IModal where TV : IModal {
        // Registering the same view model again replaces the earlier view type.
        _registeredModals[typeof(TVM)] = typeof(TV);
    }

    /// <summary>
    /// Displays a modal to the user, with a provided dictionary of parameters
    /// </summary>
    public void DisplayModal<TVM>(Dictionary<string, object> parameters) where TVM : ObservableRecipient, IModal {
        // The view model must be registered in DI, and the modal in RegisterModal. Otherwise the
        // dictionary lookup throws KeyNotFoundException.
        var viewModelInstance = (ObservableRecipient)App.Current.Services.GetRequiredService(typeof(TVM));
        // The view type needs a parameterless constructor and must be a UserControl. Otherwise
        // "as" yields null and the code below throws.
        var viewInstance = Activator.CreateInstance(_registeredModals[typeof(TVM)]) as UserControl;

        if (viewInstance == null) {
            throw new Exception("Unable to create modal view instance!");
        }
        
        viewInstance.DataContext = viewModelInstance;

        var mainView = App.Current.DorbezaWindow?.Content as MainView;

        if (mainView == null) {
            throw new Exception("Unable to grab an instance to the main view to display this modal!");
        }
        
        mainView.DisplayModal(viewModelInstance, viewInstance, parameters);
    }

    /// <summary>
    /// Hides the current modal.
    /// </summary>
    public async Task HideCurrentModalAsync() {
        // Serializes hides, so overlapping calls cannot both act on the same current modal.
        // Displaying does not take this lock.
        using var _ = await _modalMutex.LockAsync();
        
        var mainView = App.Current.DorbezaWindow?.Content as MainView;

        if (mainView == null) {
            throw new Exception("Unable to grab an instance to the main view to hide this modal!");
        }
        
        await mainView.HideCurrentModalAsync();
    }

    public async Task LaunchUriAsync(Uri uri) {
        await Windows.System.Launcher.LaunchUriAsync(uri);
    }
}
