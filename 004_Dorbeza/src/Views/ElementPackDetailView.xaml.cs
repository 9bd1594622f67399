/*
 * Shows an element pack's details by resolving its view model from the app's service container,
 * activating it and loading the product passed as the navigation parameter. On leaving, it reports
 * a page-close event once a product is loaded, then deactivates the view model. It also refreshes
 * on F5, forwards the element list's page changes to the view model, and shows or hides a floating
 * header as the scroll offset crosses 244.
 */
using Microsoft.Extensions.DependencyInjection;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media.Animation;
using Microsoft.UI.Xaml.Navigation;
using Dorbeza.Controls.Elements;
using Dorbeza.Models.Products;
using Dorbeza.Services;
using Dorbeza.ViewModels;
using Windows.System;

namespace Dorbeza.Views
{
    public sealed partial class ElementPackDetailView : Page
    {
        // Parameters to track floating header state
        private bool _isFloatingHeader = false;

        public ElementPackDetailViewModel ViewModel => (ElementPackDetailViewModel)DataContext;

        public ElementPackDetailView()
        {
            this.InitializeComponent();
            // ViewModel casts DataContext on every access, so DataContext must stay an
            // ElementPackDetailViewModel or ViewModel throws.
            this.DataContext = App.Current.Services.GetRequiredService<ElementPackDetailViewModel>();
        }

        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
            ViewModel.IsActive = true;
            // A parameter of any other type makes this cast throw; a null parameter passes through
            // as null.
            ViewModel.LoadCommand.Execute((ProductLoadInfo)e.Parameter);
        }

        protected override void OnNavigatedFrom(NavigationEventArgs e)
        {
            // Product can still be null if loading has not finished, so the close event is sent
            // only when a product exists.
            if (ViewModel.Product != null)
            {
                AnalyticsManager.Instance.ProductClosePage(ViewModel.Product.Id, ViewModel.Product.LatestVersion);
            }
            ViewModel.IsActive = false;
        }

        private void Page_KeyUp(object sender, KeyRoutedEventArgs e)
        {
            if (e.Key == VirtualKey.F5)
            {
                ViewModel.RefreshCommand.Execute(null);
            }
        }

        private void ScrollViewer_ViewChanged(object sender, ScrollViewerViewChangedEventArgs e)
        {
            ScrollViewer scrollViewer = (ScrollViewer)sender;

            // Check if the selected header still in view, only if it's not in process of animating to view
            if (scrollViewer.VerticalOffset > 244 && !_isFloatingHeader)
            {
                _isFloatingHeader = true;
                FloatingHeader.ShowWithAnimation();
            }

            // If the selected header in view, only if it's not in process of animating below
            if (scrollViewer.VerticalOffset <= 244 && _isFloatingHeader)
            {
                _isFloatingHeader = false;
                FloatingHeader.HideWithAnimation();
            }
        }

        private void ElementList_SelectedPageIndexChanged(ElementList sender, Controls.PagerControl.PagerControlSelectedIndexChangedEventArgs args)
        {
            ViewModel.ElementData.PageChangedCommand.Execute(args.NewPageIndex);
        }
    }
}
