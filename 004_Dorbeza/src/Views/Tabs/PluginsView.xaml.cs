/*
 * Resolves its view model from the app's service container and binds it as DataContext. The page
 * switches the view model active and runs its load command on arrival, deactivates it on leaving,
 * and refreshes when F5 is released.
 */
using CommunityToolkit.WinUI.Animations;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Navigation;
using Dorbeza.ViewModels.Tabs;
using Windows.System;

namespace Dorbeza.Views.Tabs;

public sealed partial class PluginsView : Page
{
    /// <summary>
    /// Cast of DataContext, so it relies on the constructor's assignment and fails if DataContext
    /// is replaced by another type.
    /// </summary>
    public PluginsViewModel ViewModel => (PluginsViewModel)DataContext;

    public PluginsView()
    {
        InitializeComponent();
        DataContext = App.Current.Services.GetRequiredService<PluginsViewModel>();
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

    // Private Methods

    private void Page_KeyUp(object sender, KeyRoutedEventArgs e)
    {
        // Handled on key release, so holding F5 triggers only one refresh.
        if (e.Key == VirtualKey.F5)
        {
            ViewModel.RefreshCommand.Execute(null);
        }
    }
}
