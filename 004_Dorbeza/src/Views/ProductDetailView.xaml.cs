/*
 * Shows a product's detail page and hosts a full-size preview gallery in a popup. Navigating in
 * starts a pending connected image animation, activates the view model and loads the product from
 * the navigation parameter. Navigating out reports the page close to analytics when a product is
 * loaded, then deactivates the view model. Review-card events and the F5 key are passed on to view
 * model commands, and scrolling shows or hides a floating header. The gallery popup follows the
 * root grid's size and is torn down through ClosePreviewPopup, which the Escape accelerator, the
 * gallery's Close event and both navigation handlers share.
 */
using Dorbeza.Controls;
using Dorbeza.Models.Products;
using Dorbeza.Models.Store;
using Dorbeza.ViewModels;
using System;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media.Animation;
using Microsoft.UI.Xaml.Navigation;
using Dorbeza.Services;
using CommunityToolkit.Mvvm.ComponentModel;
using Dorbeza.Controls.Store;
using Microsoft.Extensions.DependencyInjection;

namespace Dorbeza.Views;

[ObservableObject]
public sealed partial class ProductDetailView : global::Microsoft.UI.Xaml.Controls.Page
{
    /// <summary>
    /// Casts DataContext, so it only works once the constructor has assigned the view model; a
    /// DataContext of another type throws InvalidCastException.
    /// </summary>
    public ProductDetailViewModel ViewModel => (global::Dorbeza.ViewModels.ProductDetailViewModel)DataContext;

    /// <summary>
    /// Remembers whether the floating header is shown, so the show and hide animations run only
    /// when the offset crosses the threshold, not on every scroll event.
    /// </summary>
    private bool _isFloatingHeader;

    public ProductDetailView()
    {
        this.InitializeComponent();

        DataContext = App.Current.Services.GetRequiredService<ProductDetailViewModel>();
    }

    protected override void OnNavigatedTo(NavigationEventArgs e)
    {
        // Plays "ProductImageAnimation" only if a previous page prepared it; the null-conditional
        // call skips it when none is pending.
        ConnectedAnimationService.GetForCurrentView()
            .GetAnimation("ProductImageAnimation")
            ?.TryStart(ProductHeader.GetIconImageControl());

        ViewModel.IsActive = true;
        // The parameter must be a ProductLoadInfo or null, or the cast throws.
        ViewModel.LoadCommand.Execute((ProductLoadInfo?)e.Parameter);

        // Clears any gallery that is still open when the page is shown again.
        ClosePreviewPopup();
    }

    protected override void OnNavigatedFrom(NavigationEventArgs e)
    {
        // The close event is sent only when a product was loaded.
        if (ViewModel.Product is not null)
        {
            AnalyticsManager.Instance.ProductClosePage(ViewModel.Product.Id, ViewModel.Product.LatestVersion);
        }

        ViewModel.IsActive = false;

        ClosePreviewPopup();
    }

    private void Page_KeyUp(object sender, KeyRoutedEventArgs e)
    {
        if (e.Key == Windows.System.VirtualKey.F5)
        {
            ViewModel.RefreshCommand.Execute(null);
        }
    }

    private void ReviewCard_ReviewSubmitted(object? sender, Review e)
    {
        ViewModel.SubmitReviewCommand?.Execute(e);
    }

    private void ReviewCard_ReviewCanceled(object? sender, Review e)
    {
        ViewModel.CancelReviewCommand?.Execute(e);
    }

    private void ReviewCard_ReviewRemoved(object? sender, Review e)
    {
        ViewModel.DeleteReviewCommand?.Execute(e);
    }

    private void ReviewCard_ReviewPositiveChanged(object? sender, Review e)
    {
        ViewModel.UserReviewPositive = e.IsPositive;
    }

    private void ReviewCard_ReviewClicked(object? sender, Review e)
    {
        ViewModel.OpenReviewCommand?.Execute(e);
    }

    private void ScrollViewer_ViewChanged(object sender, global::Microsoft.UI.Xaml.Controls.ScrollViewerViewChangedEventArgs e)
    {
        var scrollViewer = (global::Microsoft.UI.Xaml.Controls.ScrollViewer)sender;
        // Example: at offset 300 with the header hidden, it is shown; a later offset of 250 does
        // nothing; an offset of 200 hides it.
        if ((scrollViewer.VerticalOffset > 244) && !_isFloatingHeader)
        {
            _isFloatingHeader = true;

            FloatingHeader.ShowWithAnimation();
        }

        if ((scrollViewer.VerticalOffset <= 244) && _isFloatingHeader)
        {
            _isFloatingHeader = false;

            FloatingHeader.HideWithAnimation();
        }
    }

    private void Preview_Clicked(object sender, System.EventArgs e)
    {
        // Stays 0 if the sender is not a FrameworkElement, its DataContext is not a Preview, or no
        // product is loaded; a preview missing from the list gives 1.
        int selected = 0;

        var fe = sender as FrameworkElement;
        if (fe != null)
        {
            var preview = fe.DataContext as Preview;
            if (preview != null)
            {
                var product = ViewModel.Product;
                if (product != null)
                {
                    selected = product.Previews.IndexOf(preview);
                    if (selected == -1)
                    {
                        selected = 1;
                    }
                }
            }
        }

        var gallery = new ProductGallery
        {
            ItemsSource = ViewModel.Product?.Previews,
            SelectedItemIndex = selected,
            Width = RootGrid.ActualWidth,
            Height = RootGrid.ActualHeight,
        };
        // This handler is removed again in ClosePreviewPopup.
        gallery.Close += ProductGallery_Close;

        PreviewPopup.Width = RootGrid.ActualWidth;
        PreviewPopup.Height = RootGrid.ActualHeight;
        PreviewPopup.Child = gallery;
        PreviewPopup.IsOpen = true;

        gallery.Focus(FocusState.Programmatic);
    }

    private void RootGrid_SizeChanged(object sender, SizeChangedEventArgs e)
    {
        // The popup and any open gallery keep the root grid's current size.
        var gallery = PreviewPopup.Child as ProductGallery;
        if (gallery != null)
        {
            gallery.Width = RootGrid.ActualWidth;
            gallery.Height = RootGrid.ActualHeight;
        }

        PreviewPopup.Width = RootGrid.ActualWidth;
        PreviewPopup.Height = RootGrid.ActualHeight;
    }

    private void Popup_EscapeKey_Invoked(KeyboardAccelerator sender, KeyboardAcceleratorInvokedEventArgs args)
    {
        ClosePreviewPopup();
    }

    private void ProductGallery_Close(object? sender, System.EventArgs e)
    {
        ClosePreviewPopup();
    }

    private void ClosePreviewPopup()
    {
        PreviewPopup.IsOpen = false;
        // The handler is unsubscribed and Cleanup is called before the child is dropped; with no
        // gallery open, only IsOpen and Child are reset.
        if (PreviewPopup.Child is ProductGallery gallery)
        {
            gallery.Close -= ProductGallery_Close;
            gallery.Cleanup();
        }
        PreviewPopup.Child = null;
    }
}
