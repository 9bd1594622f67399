/*
 * Shows a row of store action buttons for one Product. Setting the Product dependency property
 * runs UpdateVisible, which shows or collapses each button and sizes its grid slot to match. The
 * click handlers get NavigationService from App.Current.Services and then either open a URI or
 * show a modal, passing values keyed by name.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Microsoft.Extensions.DependencyInjection;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

using Dorbeza.Helpers;
using Dorbeza.Services;
using Dorbeza.ViewModels.Modals;
using Dorbeza.Models.Products.Items;

namespace Dorbeza.Controls.Store;

public sealed partial class ActionBar : UserControl
{
    public Product? Product
    {
        get => (Product?)GetValue(ProductProperty);
        set => SetValue(ProductProperty, value);
    }

    /// <summary>
    /// Registered with a null default and ProductChanged as its callback, so assigning a different
    /// Product re-runs UpdateVisible.
    /// </summary>
    private static readonly DependencyProperty ProductProperty = DependencyProperty.Register("Product", typeof(Product), typeof(ActionBar), new(default, ProductChanged));

    public ActionBar()
    {
        InitializeComponent();
    }

    private static void ProductChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) => ((ActionBar)d).UpdateVisible();

    /// <summary>
    /// Each optional button collapses with a zero-width slot when its text is null or empty, and
    /// otherwise takes a star width so visible buttons share space equally. For example, with no
    /// EULA but a guide and website set, three star slots split the bar.
    /// </summary>
    private void UpdateVisible()
    {
        if (string.IsNullOrEmpty(Product?.UserGuideUrl))
        {
            UserGuideButton!.Visibility = Visibility.Collapsed;
            UserGuideRow.Width = new(0);

        }
        else
        {
            UserGuideButton!.Visibility = Visibility.Visible;
            UserGuideRow.Width = new(1, GridUnitType.Star);
        }
        if (string.IsNullOrEmpty(Product?.Eula))
        {
            EulaButton!.Visibility = Visibility.Collapsed;
            EulaRow.Width = new(0);

        }
        else
        {
            EulaButton!.Visibility = Visibility.Visible;
            EulaRow.Width = new(1, GridUnitType.Star);
        }
        // Contact support is shown even when Product is null.
        ContactSupportButton!.Visibility = Visibility.Visible;
        ContactSupportRow.Width = new(1, GridUnitType.Star);
        if (string.IsNullOrEmpty(Product?.Website))
        {
            VisitWebsiteButton!.Visibility = Visibility.Collapsed;
            VisitWebsiteRow.Width = new(0);

        }
        else
        {
            VisitWebsiteButton!.Visibility = Visibility.Visible;
            VisitWebsiteRow.Width = new(1, GridUnitType.Star);
        }

        // Margins are reset first so that a button which was spaced earlier does not keep its
        // 20-unit right margin after it becomes the last visible one.
        Button[] buttons = { UserGuideButton!, EulaButton!, ContactSupportButton!, VisitWebsiteButton! };
        foreach (Button button in buttons)
        {
            button.Margin = new(0);
        }
        IEnumerable<Button> visibleButtons = buttons.Where(x => x.Visibility == Visibility.Visible);
        foreach (Button button in visibleButtons)
        {
            // visibleButtons is a lazy query, so Last() re-filters on each pass. With three
            // visible buttons, the first two get a right margin of 20 and the last gets none.
            if (button != visibleButtons.Last())
            {
                button.Margin = new(0, 0, 20, 0);
            }
        }
    }

    /// <summary>
    /// Does nothing when there is no guide URL; otherwise the launch is awaited inside
    /// AsyncUtil.RunAsyncVoid, so the handler returns at once.
    /// </summary>
    private void UserGuide_Clicked(object sender, RoutedEventArgs e)
    {
        if (string.IsNullOrEmpty(Product?.UserGuideUrl))
        {
            return;
        }
        AsyncUtil.RunAsyncVoid(async () =>
        {
            var _nav = App.Current.Services.GetRequiredService<NavigationService>();
            await _nav.LaunchUriAsync(new(Product.UserGuideUrl));
        });
    }

    private void Eula_Clicked(object sender, RoutedEventArgs e)
    {
        if (string.IsNullOrEmpty(Product?.Eula))
        {
            return;
        }
        var _nav = App.Current.Services.GetRequiredService<NavigationService>();
        // The modal gets its settings as a dictionary with the keys Title and Content.
        _nav.DisplayModal<TextModalViewModel>(new()
        {
            { "Title", "EULA" },
            { "Content", Product.Eula },
        });
    }

    /// <summary>
    /// Product and its License are read here without an empty check, and the product Id, starting
    /// view and paid flag are passed to the support modal.
    /// </summary>
    private void ContactSupport_Clicked(object sender, RoutedEventArgs e)
    {
        var _nav = App.Current.Services.GetRequiredService<NavigationService>();
        _nav.DisplayModal<SupportModalViewModel>(new()
        {
            { "Product", Product!.Id },
            { "StartingView", SupportModalViewModel.View.CustomerSupport },
            { "IsPaid", Product.License!.IsPaid },
        });
    }

    /// <summary>
    /// Follows the user guide handler: returns when Website is empty, otherwise launches it through
    /// RunAsyncVoid.
    /// </summary>
    private void VisitWebsite_Clicked(object sender, RoutedEventArgs e)
    {
        if (string.IsNullOrEmpty(Product?.Website))
        {
            return;
        }
        AsyncUtil.RunAsyncVoid(async () =>
        {
            var _nav = App.Current.Services.GetRequiredService<NavigationService>();
            await _nav.LaunchUriAsync(new(Product.Website!));
        });
    }
}
