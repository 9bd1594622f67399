/*
 * Builds a page around a view model taken from the app's service container, switching it active
 * while the page is shown, running its load command on arrival and its refresh command when F5 is
 * released.
 */
using Microsoft.Extensions.DependencyInjection;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Navigation;
using Dorbeza.ViewModels.Tabs;

namespace Dorbeza.Views.Tabs;

public sealed partial class DorbezaSoundsView : Page
{
    /// <summary>
    /// The cast throws if DataContext is later set to another type.
    /// </summary>
    public DorbezaSoundsViewModel ViewModel => (DorbezaSoundsViewModel)DataContext;

    public DorbezaSoundsView()
    {
        InitializeComponent();
        // GetRequiredService throws if the view model is not registered.
        DataContext = App.Current.Services.GetRequiredService<DorbezaSoundsViewModel>();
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

    private void Page_KeyUp(object sender, KeyRoutedEventArgs e)
    {
        if (e.Key == Windows.System.VirtualKey.F5)
        {
            ViewModel.RefreshCommand.Execute(null);
        }
    }
}
