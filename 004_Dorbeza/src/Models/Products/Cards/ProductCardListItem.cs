/*
 * Product card for list display that opens the support modal, either on bug reporting or on
 * subscription cancelling, passing the product's id and paid state, and builds cards from a stub
 * and a cover image URL.
 */
using System.Diagnostics.CodeAnalysis;
using System.Text.Json.Serialization;

using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;

using Microsoft.Extensions.DependencyInjection;
using Dorbeza.Extensions;
using Dorbeza.Models.Products.Stubs;
using Dorbeza.Services;
using Dorbeza.ViewModels.Modals;

namespace Dorbeza.Models.Products.Cards;

public partial class ProductCardListItem : ProductCard
{
    /// <summary>
    /// Only calls the base, so list items start in the same state as other cards.
    /// </summary>
    public override void SetInitialState(IServiceProvider serviceProvider)
    {
        base.SetInitialState(serviceProvider);
    }

    [RelayCommand]
    void OnReportProblem()
    {
        // The modal receives the product id, the view to open first and whether the license is
        // paid, so ProductInfo and its License must be set before this runs.
        App.Current.Services.GetRequiredService<NavigationService>().DisplayModal<SupportModalViewModel>(new()
        {
            { "Product", ProductInfo.Id },
            { "StartingView", SupportModalViewModel.View.ReportBug },
            { "IsPaid", ProductInfo.License.IsPaid }
        });
    }

    [RelayCommand]
    void OnCancelSubscription()
    {
        App.Current.Services.GetRequiredService<NavigationService>().DisplayModal<SupportModalViewModel>(new()
        {
            { "Product", ProductInfo.Id },
            { "StartingView", SupportModalViewModel.View.CancelSubscription },
            { "IsPaid", ProductInfo.License.IsPaid }
        });
    }

    /// <summary>
    /// Builds a card from a stub and wraps the cover URL in an ImageAsset, without calling
    /// SetInitialState.
    /// </summary>
    public static ProductCardListItem FromStub(ProductStub productStub, string coverImageUrl)
    {
        return new ProductCardListItem()
        {
            ProductInfo = productStub,
            CoverImageAsset = new ImageAsset(coverImageUrl)
        };
    }
}
