/*
 * Hosts the main window, taking its view model and the Linux navigation service from the app's
 * service container. It loads data when the window opens and refreshes on F5. Modals appear one at
 * a time in a popup host over a smoke overlay: DisplayModal fills the host and HideCurrentModal
 * empties it. Tapping the overlay goes back through the navigation service to close the modal.
 */
using System;
using System.Collections.Generic;
using Avalonia.Controls;
using Avalonia.Interactivity;
using Avalonia.Input;
using Avalonia.Markup.Xaml;
using Avalonia.Controls.ApplicationLifetimes;
using Microsoft.Extensions.DependencyInjection;
using Dorbeza.Client.Linux.ViewModels;
using CommunityToolkit.Mvvm.ComponentModel;
using Dorbeza.Client.Common.Models.Navigation;
using Dorbeza.Client.Linux.Services;

namespace Dorbeza.Client.Linux.Views
{
    public partial class MainWindow : Window
    {
        private readonly LinuxNavigationService _navigationService;
        
        public MainWindow()
        {
            InitializeComponent();

            // The ViewModel property casts this DataContext back, so it has to be set here before
            // OnOpened runs LoadCommand.
            DataContext = App.Current.Services.GetRequiredService<MainViewModel>();

            _navigationService = App.Current.Services.GetRequiredService<LinuxNavigationService>();
        }

        public MainViewModel ViewModel => (MainViewModel) DataContext!;
            
        protected override void OnOpened(EventArgs e)
        {
            base.OnOpened(e);

            ViewModel.LoadCommand.Execute(null);
        }

        private void OnKeyUp(object? sender, KeyEventArgs e)
        {
            if (e.Key == Key.F5)
            {
                ViewModel.RefreshCommand.Execute(null);
            }
        }

        private void PopupSmoke_OnTapped(object? sender, TappedEventArgs e) => _navigationService.HideCurrentModal();

        public void DisplayModal(ObservableRecipient viewModel, UserControl view, Dictionary<string, object> parameters)
        {
            // Only one modal can be shown at a time, so a call made while one is open is ignored
            // instead of replacing it.
            if (PopupHost.Child != null)
            {
                return;
            }
            
            PopupHost.Child = view;
            // The modal takes the window's size at the moment it opens, so it covers the whole
            // window.
            view.Width = Width;
            view.Height = Height;
            
            PopupHost.IsOpen = true;

            if (viewModel is IModal viewModelAsModal)
            {
                viewModelAsModal.OnDisplay(parameters);
            }
            
            if (view is IModal viewAsModal)
            {
                viewAsModal.OnDisplay(parameters);
            }
            
            PopupSmoke.IsVisible = true;
            PopupHost.IsHitTestVisible = true;
        }
        
        public void HideCurrentModal()
        {
            // Does nothing when no modal is shown. Clearing Child at the end is what lets
            // DisplayModal accept the next modal.
            if (PopupHost.Child is not UserControl currentModal)
            {
                return;
            }

            PopupHost.IsHitTestVisible = false;
            
            // OnDismiss is called on the view's own DataContext, not on the view model object that
            // was passed to DisplayModal.
            if (currentModal.DataContext is IModal viewModelAsModal)
            {
                viewModelAsModal.OnDismiss();
            }
            
            if (currentModal is IModal viewAsModal)
            {
                viewAsModal.OnDismiss();
            }
            
            PopupSmoke.IsVisible = false;

            PopupHost.IsOpen = false;
            PopupHost.Child = null;
        }
    }
}
