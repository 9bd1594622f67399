using Microsoft.Extensions.DependencyInjection;
using Microsoft.UI.Input;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Navigation;
using Dorbeza.ViewModels.Tabs;
using Windows.System;

namespace Dorbeza.Views.Tabs;

public sealed partial class ElementsView
{
    /// <summary>
    /// Cast throws if DataContext is replaced with anything other than an ElementsViewModel.
    /// </summary>
    public ElementsViewModel ViewModel =>
        (ElementsViewModel)DataContext;

    public ElementsView()
    {
        InitializeComponent();
        // DataContext is set after InitializeComponent and before any navigation, so ViewModel is
        // non-null in the navigation handlers.
        DataContext = App.Current.Services.GetRequiredService<ElementsViewModel>();
    }

    /// <summary>
    /// On view being navigated to, set page active and execute <see cref="ElementsViewModel.LoadedCommand"/> to ensure stale data is refreshed.
    /// </summary>
    /// <param name="e"></param>
    protected override void OnNavigatedTo(NavigationEventArgs e)
    {
        ViewModel.IsActive = true;
        ViewModel.LoadedCommand.Execute(null);
    }

    /// <summary>
    /// On view navigated away, set page inactive
    /// </summary>
    /// <param name="e"></param>
    protected override void OnNavigatedFrom(NavigationEventArgs e)
    {
        ViewModel.IsActive = false;
    }

    private void Page_KeyUp(object sender, KeyRoutedEventArgs e)
    {
        // F5 calls RefreshCommand, the same command as the error panel's retry button.
        if (e.Key == VirtualKey.F5)
        {
            ViewModel.RefreshCommand.Execute(null);
        }
    }

    /// <summary>
    /// Only the page index goes to the view model; the pager binding is OneWay, so
    /// PageChangedCommand is how the selection reaches ElementData.
    /// </summary>
    private void ElementList_SelectedPageIndexChanged(Controls.Elements.ElementList sender, Controls.PagerControl.PagerControlSelectedIndexChangedEventArgs args)
    {
        ViewModel.ElementData.PageChangedCommand.Execute(args.NewPageIndex);
    }
}
