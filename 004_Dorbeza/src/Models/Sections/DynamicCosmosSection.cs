/*
 * A product section that can open a full product list built from the same query parameters that
 * produced its cards. The command looks up the navigation service from the app container when it
 * runs, not at construction.
 */
using Dorbeza.BraveTo;
using CommunityToolkit.Mvvm.Input;
using Dorbeza.Models.Products.Cards;
using Microsoft.Extensions.DependencyInjection;
using Dorbeza.Services;
using Dorbeza.Views;
using Microsoft.UI.Xaml.Media.Animation;

namespace Dorbeza.Models.Sections;

public class DynamicCosmosSection : CosmosSection
{
    public DynamicCosmosSectionData Data { get; }
    public RelayCommand NavigateCommand { get; }

    public DynamicCosmosSection(string title, CosmosSectionStyle style, bool isShuffled, IEnumerable<ProductCard> items, DynamicCosmosSectionData data) : base(title, style, isShuffled, items)
    {
        Data = data;
        NavigateCommand = new RelayCommand(() =>
        {
            var navigationService = App.Current.Services.GetRequiredService<NavigationService>();
            // Data is passed as the navigation parameter, so DynamicProductsView receives the
            // ordering, price filter, type, partner and search term.
            navigationService.NavigateTo<DynamicProductsView>(Data, new EntranceNavigationTransitionInfo());
        });
    }

    /// <summary>
    /// An immutable, init-only value, so once built it is not changed by the section or the view it
    /// is handed to.
    /// </summary>
    public readonly struct DynamicCosmosSectionData
    {
        public string Title { get; init; }
        public ProductSearchOrdering Ordering { get; init; }
        public ProductSearchPriceFilter PriceFilter { get; init; }
        public ProductType? ProductType { get; init; }
        public string? PartnerId { get; init; }
        public string? SearchTerm { get; init; }
    }
}
