/*
 * Builds home-page product cards from query result fields and drives their store button and
 * navigation. From picks the card type: an element-pack or hero card when the data carries those
 * fields, otherwise a plain card. It returns null when the base fields or the product stub are
 * missing. After a card is created, SetInitialState must run before the button is used, since it
 * builds ActionButtonData from ProductInfo. Opening a card sends element packs to their own detail
 * view and every other product to the generic one.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Media.Animation;
using Dorbeza.BraveTo;
using Dorbeza.Models.Products.Stubs;
using Dorbeza.Services;
using Dorbeza.Views;
using System;
using System.Linq;
using System.Text.Json.Serialization;

namespace Dorbeza.Models.Products.Cards;

public partial class ProductCard : ObservableObject
{
    public ProductStub ProductInfo { get; set; }
    public ImageAsset CoverImageAsset { get; set; }

    /// <summary>
    /// Element packs open a different detail view, so the shared-element animation is turned off
    /// for them. The property is left out of JSON because it is derived.
    /// </summary>
    [JsonIgnore]
    public bool EnableConnectedAnimation => ProductInfo.Id.Type != ProductType.Elementpack;

    [ObservableProperty]
    private ActionButtonProductData _actionButtonData;

    public virtual void SetInitialState(IServiceProvider serviceProvider)
    {
        ActionButtonData = new ActionButtonProductData(ProductInfo, serviceProvider);
        // The button starts from the item's current state as reported by the state manager, not
        // from a default.
        ActionButtonData.UpdateState(serviceProvider.GetRequiredService<ZalraVexStateManager>().GetItemState(ProductInfo.Id));
    }

    [RelayCommand]
    private void OnOpenStorePage()
    {
        var nav = App.Current.Services.GetRequiredService<NavigationService>();
        if (ProductInfo.Id.Type == ProductType.Elementpack)
        {
            nav.NavigateTo<ElementPackDetailView>(
             parameter: new ProductLoadInfo(ProductInfo.Id, ProductInfo.Variant),
             transitionInfo: new EntranceNavigationTransitionInfo());
        }
        else
        {
            nav.NavigateTo<ProductDetailView>(
                parameter: new ProductLoadInfo(ProductInfo.Id, ProductInfo.Variant),
                transitionInfo: new EntranceNavigationTransitionInfo());
        }
    }

    public static ProductCard? From(IProductCardFields? data)
    {
        // Data without the base card fields produces no card.
        if (data is not IProductCardBaseFields baseFields)
        {
            return null;
        }

        var productInfo = ProductStub.From(baseFields.Product, baseFields.Title, baseFields.IconImageUrl);
        if (productInfo is null)
        {
            return null;
        }

        // The element-pack check runs before the hero check, so data that matches both becomes an
        // element-pack card.
        if (data is IProductCardElementPackFields elementPackFields)
        {
            // The audio demo is the file URL of the first audio preview. It is null when the
            // product is not this element-pack type or has no audio preview.
            var product = baseFields.Product as IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_ProductElementPack;
            return new ProductCardElementPack
            {
                CoverImageAsset = new(elementPackFields.ElementPackProps.CardImageUrl),
                ProductInfo = productInfo,
                AudioDemoUrl = product?.Previews?.OfType<IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Previews_ProductPreviewAudio>()?.FirstOrDefault()?.AssetFileUrl,
                CardVideoUrl = elementPackFields.ElementPackProps.CardVideoUrl,
            };
        }

        if (data is IProductCardHeroFields heroFields)
        {
            return new ProductCardHero
            {
                CoverImageAsset = new(heroFields.HeroProps.ImageFileUrl),
                ProductInfo = productInfo,
                HeroText = heroFields.HeroProps.Text,
                HeroVideoUrl = heroFields.HeroProps.VideoFileUrl,
            };
        }

        return new ProductCard
        {
            CoverImageAsset = new(baseFields.CoverImageUrl),
            ProductInfo = productInfo,
        };
    }
}
