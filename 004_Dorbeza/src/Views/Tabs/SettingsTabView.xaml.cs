/*
 * Settings page that takes its view model from the app's service container and runs that model's
 * commands when the page is navigated to and when the language changes.
 */
using Dorbeza.Client.Common.ViewModels.Tabs;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Navigation;
using Microsoft.Extensions.DependencyInjection;

namespace Dorbeza.Views.Tabs;

public sealed partial class SettingsTabView : Page
{
    /// <summary>
    /// Relies on the constructor having set DataContext to this type.
    /// </summary>
    public SettingsTabViewModel ViewModel => (SettingsTabViewModel)DataContext;

    public SettingsTabView()
    {
        this.InitializeComponent();
        DataContext = App.Current.Services.GetRequiredService<SettingsTabViewModel>();
    }

    protected override void OnNavigatedTo(NavigationEventArgs e)
    {
        ViewModel.LoadedCommand.Execute(null);
    }

    private void Language_SelectionChanged(object sender, SelectionChangedEventArgs e)
    {
        // Skips selections that replace nothing, such as the first one, so the command runs only
        // on a real switch.
        if (e.RemovedItems.Count == 0) return;

        ViewModel.LanguageChangedCommand?.Execute(null);
    }
}
