/*
 * Shows a product listing whose view model comes from the app's service container. Navigation
 * copies either a section search record or a bare partner id string into the view model; any other
 * parameter leaves earlier values in place. The view model is then activated and its load command
 * runs. Leaving the page deactivates it, F5 runs its refresh command, and pager changes trigger a
 * product reload.
 */
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Navigation;
using Microsoft.Extensions.DependencyInjection;
using Dorbeza.ViewModels;
using Microsoft.UI.Xaml.Input;
using Dorbeza.Models.Sections;
using Dorbeza.Controls.PagerControl;

namespace Dorbeza.Views;

public sealed partial class DynamicProductsView : Page
{
    public DynamicProductsViewModel ViewModel => (DynamicProductsViewModel)DataContext;

    public DynamicProductsView()
    {
        InitializeComponent();

        DataContext = App.Current.Services.GetRequiredService<DynamicProductsViewModel>();
    }

    protected override void OnNavigatedTo(NavigationEventArgs e)
    {
        if (e.Parameter is DynamicCosmosSection.DynamicCosmosSectionData search)
        {
            ViewModel.Ordering = search.Ordering;
            ViewModel.PriceFilter = search.PriceFilter;
            ViewModel.ProductType = search.ProductType;
            ViewModel.PartnerId = search.PartnerId;
            ViewModel.SearchTerm = search.SearchTerm;

            // With a partner id, Title is not assigned and keeps whatever value it already had.
            if (string.IsNullOrEmpty(search.PartnerId))
            {
                ViewModel.Title = search.Title;
            }
        }
        else if (e.Parameter is string partnerId)
        {
            // Clears every other filter so none set by a previous navigation survives into a
            // partner-only listing.
            ViewModel.Ordering = null;
            ViewModel.PriceFilter = null;
            ViewModel.ProductType = null;
            ViewModel.PartnerId = partnerId;
            ViewModel.SearchTerm = null;
            ViewModel.Title = null;
        }

        ViewModel.IsActive = true;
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

    private void PagerControl_SelectedIndexChanged(PagerControl sender, PagerControlSelectedIndexChangedEventArgs args)
    {
        // The index is stored before the reload command runs so the reload reads the newly
        // selected page.
        ViewModel.SelectedPageIndex = args.NewPageIndex;
        ViewModel.ReloadProductsCommand.Execute(null);
    }
}
