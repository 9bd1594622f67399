/*
 * Code-behind for a page that takes its view model from the app's service container, flags it
 * active while the page is shown, runs its loaded command on arrival and its refresh command on
 * F5.
 */
namespace Dorbeza.Views.Tabs;

using Microsoft.Extensions.DependencyInjection;
using Dorbeza.ViewModels.Tabs;
using Windows.System;

public sealed partial class AppsView
{
    public AppsViewModel ViewModel => (AppsViewModel)this.DataContext;

    public AppsView()
    {
        this.InitializeComponent();

        this.DataContext = App.Current.Services.GetRequiredService<AppsViewModel>();
    }

    protected override void OnNavigatedTo(Microsoft.UI.Xaml.Navigation.NavigationEventArgs e)
    {
        // IsActive is set before the loaded command runs and is cleared again in OnNavigatedFrom.
        this.ViewModel.IsActive = true;

        this.ViewModel.LoadedCommand.Execute(default);
    }

    protected override void OnNavigatedFrom(Microsoft.UI.Xaml.Navigation.NavigationEventArgs e)
    {
        this.ViewModel.IsActive = false;
    }

    // Shortcut for refreshing
    private void Page_KeyUp(object sender, Microsoft.UI.Xaml.Input.KeyRoutedEventArgs e)
    {
        // Handled on key release, so holding F5 triggers one refresh.
        if (e.Key == VirtualKey.F5)
        {
            this.ViewModel.RefreshCommand.Execute(default);
        }
    }
}
