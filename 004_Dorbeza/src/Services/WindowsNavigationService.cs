using Microsoft.Extensions.DependencyInjection;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Dorbeza.Client.Common.Models.Navigation;
using Dorbeza.Client.Common.Services;
using Dorbeza.Views;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Messaging;
using Dorbeza.Client.Common.MvvmMessages;

namespace Dorbeza.Services
{
    /// <summary>
    /// Class to handle navigation for Windows/WinUI.
    /// </summary>
    public class WindowsNavigationService : INavigationService
    {
        public event EventHandler<NavigationEventArgs> NavigationRequested;
        public event EventHandler<object> GoBackRequested;
        private readonly Dictionary<Type, Type> _registeredModals = new();

        /// <summary>
        /// Navigates to a new <see cref="Page"/> specified by a <see cref="Type"/> with an optional parameter.
        /// </summary>
        /// <typeparam name="T">Type of page to navigate to.</typeparam>
        /// <param name="parameter">Optional parameter to pass along to the destination page.</param>
        public void NavigateTo<T>(object parameter = null, object extraData = null) where T : class 
        {
            // Nothing happens if no view has subscribed yet; the request is silently dropped.
            NavigationRequested?.Invoke(this, new NavigationEventArgs(typeof(T), parameter, extraData));
        }

        /// <summary>
        /// Returns to the current frame's previous page, if possible.
        /// E.g. <see cref="Frame.CanGoBack"/> is true, well then <see cref="Frame.GoBack"/> will be called (going to the previous page).
        /// <para>A <see cref="GoBackRequested"/> event will be fired to indicate to subscribers if they should handle the extra data.</para>
        /// </summary>
        /// <param name="extraData">Optional extra data object to be passed along with the subscriber</param>
        public void GoBack(object extraData = null) 
        {
            // This service does not touch a frame itself; subscribers decide whether going back is
            // possible.
            GoBackRequested?.Invoke(this, extraData);
        }

        /// <summary>
        /// Registers a <see cref="UserControl"/> as a <see cref="IModal"/> to be used as a modal. 
        /// </summary>
        /// <typeparam name="TVM">The type of <see cref="ObservableRecipient"/> being used on the modal</typeparam>
        /// <typeparam name="TV">The <see cref="UserControl"/> class of the modal</typeparam>
        public void RegisterModal<TVM, TV>() where TVM : ObservableRecipient, IModal
            where TV : IModal 
        {
            // Registering the same view model again replaces the earlier view type rather than
            // throwing.
            _registeredModals[typeof(TVM)] = typeof(TV);
        }

        /// <summary>
        /// Displays a modal with the ViewModel of type <typeparamref name="TVM"/> as it's main ViewModel.
        /// </summary>
        /// <typeparam name="TVM">ViewModel to display in the modal</typeparam>
        /// <param name="parameters">Parameters to be passed along with the modal</param>
        public void DisplayModal<TVM>(Dictionary<string, object> parameters) where TVM : ObservableRecipient, IModal 
        {
            // The view model must be registered in the service container, otherwise
            // GetRequiredService throws.
            var vm = (ObservableRecipient)App.Current.Services.GetRequiredService(typeof(TVM));
            // Throws KeyNotFoundException if RegisterModal was not called for this view model. The
            // view type needs a public parameterless constructor, and a type that is not a
            // UserControl yields null here.
            var v = Activator.CreateInstance(_registeredModals[typeof(TVM)]) as UserControl;

            if (v is null) 
            {
                throw new Exception("Unable to create modal view instance!");
            }

            // Binding the view model before handing it to the main view means the view's bindings
            // already have their source when shown.
            v.DataContext = vm;

            // Modals can only be shown while the window content is the MainView; any other
            // content, or no window, throws below.
            var mainView = App.Current.DorbezaWindow?.Content as MainView;
            if (mainView is null) 
            {
                throw new Exception("Unable to grab an instance to the main view to display this modal!");
            }

            mainView.DisplayModal(vm, v, parameters);
        }

        /// <summary>
        /// Hides the current modal.
        /// </summary>
        public async void HideCurrentModal() 
        {
            // Because this method is async void, the exception below and any failure while hiding
            // cannot be awaited by the caller and surface on the synchronization context instead.
            var mainView = App.Current.DorbezaWindow?.Content as MainView;
            if (mainView is null)
            {
                throw new Exception("Unable to grab an instance to the main view to hide this modal!");
            }

            await mainView.HideCurrentModalAsync();
        }

        /// <summary>
        /// Launches a URI.
        /// </summary>
        /// <param name="uri">URI to launch.</param>
        public async Task LaunchUriAsync(Uri uri)
        {
            await Windows.System.Launcher.LaunchUriAsync(uri);
        }
    }
}
