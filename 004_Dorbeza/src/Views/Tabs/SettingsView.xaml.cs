/*
 * Hosts the settings page, taking its view model from the app's service container. Navigation
 * switches the view model's active flag on and off and runs its load command on each arrival,
 * while language selection changes reach the view model only when an earlier item was replaced.
 */
using Microsoft.Extensions.DependencyInjection;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Navigation;
using Dorbeza.ViewModels.Tabs;

namespace Dorbeza.Views.Tabs;

public sealed partial class SettingsView : Page
{
    public SettingsViewModel ViewModel => (SettingsViewModel) DataContext;

    public SettingsView()
    {
        this.InitializeComponent();
        // The cast in ViewModel depends on this assignment, so DataContext must not be replaced
        // with another type.
        DataContext = App.Current.Services.GetRequiredService<SettingsViewModel>();
    }

    protected override void OnNavigatedTo(NavigationEventArgs e)
    {
        ViewModel.IsActive = true;
        // Runs on every navigation to the page, not just the first.
        ViewModel.LoadedCommand.Execute(null);
    }

    protected override void OnNavigatedFrom(NavigationEventArgs e)
    {
        ViewModel.IsActive = false;
    }

    private void Language_SelectionChanged(object sender, SelectionChangedEventArgs e)
    {
        if (e.RemovedItems.Count == 0)
        {
            // The change must have been programmatic for display initialization.
            return;
        }
        ViewModel.LanguageChangedCommand?.Execute(null);
    }
}
