/*
 * Hosts the home tab page: its view model comes from the app's service container, is activated and
 * loaded on each navigation here, deactivated on leaving, and refreshed on F5.
 */
using Microsoft.Extensions.DependencyInjection;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Navigation;
using Dorbeza.ViewModels.Tabs;
using Windows.System;

namespace Dorbeza.Views.Tabs;

public sealed partial class HomeView : Page
{
    /// <summary>
    /// Casts DataContext on every access, so it relies on the constructor having set it.
    /// </summary>
    public HomeViewModel ViewModel => (HomeViewModel)DataContext;

    public HomeView()
    {
        InitializeComponent();
        DataContext = App.Current.Services.GetRequiredService<HomeViewModel>();
    }

    protected override void OnNavigatedTo(NavigationEventArgs e)
    {
        ViewModel.IsActive = true;
        ViewModel.LoadedCommand.Execute(null);
    }

    protected override void OnNavigatedFrom(NavigationEventArgs e)
    {
        ViewModel.IsActive = false;
    }

    void Page_KeyUp(object sender, Microsoft.UI.Xaml.Input.KeyRoutedEventArgs e)
    {
        if (e.Key == VirtualKey.F5)
        {
            // Fires on key release.
            ViewModel.RefreshCommand.Execute(null);
        }
    }
}
