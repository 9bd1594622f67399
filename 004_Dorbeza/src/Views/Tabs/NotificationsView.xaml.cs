/*
 * Shows a notifications page backed by a view model taken from the app's service container;
 * navigation turns the model's active flag on and off and refreshes on any arrival except going
 * back, and F5 refreshes too.
 */
using Microsoft.Extensions.DependencyInjection;
using Microsoft.UI.Input;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using Dorbeza.ViewModels.Tabs;
using System.Runtime.InteropServices.WindowsRuntime;
using Windows.Foundation;
using Windows.Foundation.Collections;
using Windows.UI;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Navigation;
using Microsoft.UI.Xaml.Shapes;
using Windows.System;
using Microsoft.UI.Windowing;

namespace Dorbeza.Views.Tabs;

public sealed partial class NotificationsView : Page
{
    /// <summary>
    /// The cast fails if DataContext is set to another type; the constructor assigns it before any
    /// navigation handler reads it.
    /// </summary>
    public NotificationsViewModel ViewModel => (NotificationsViewModel)DataContext;
    public NotificationsView()
    {
        InitializeComponent();
        DataContext = App.Current.Services.GetRequiredService<NotificationsViewModel>();
    }

    protected override void OnNavigatedTo(NavigationEventArgs e)
    {
        ViewModel.IsActive = true;
        // Going back skips the refresh, so returning here does not reload.
        if (e.NavigationMode != NavigationMode.Back)
            ViewModel.RefreshCommand.Execute(null);
    }
    protected override void OnNavigatedFrom(NavigationEventArgs e)
    {
        ViewModel.IsActive = false;
    }

    /// <summary>
    /// Fires on key release, so holding F5 refreshes once.
    /// </summary>
    private void Page_KeyUp(object sender, KeyRoutedEventArgs e)
    {
        if (e.Key == VirtualKey.F5)
            ViewModel.RefreshCommand.Execute(null);
    }
}
