/*
 * Toolbar control that shows a formatted wallet amount, swaps it for a progress ring while
 * loading, and opens a wallet flyout when clicked. Changes to IsLoading go through a static
 * callback to UpdateState, which flips the visibility of the two named elements.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Dorbeza.Models;

namespace Dorbeza.Controls.Toolbar;

public partial class WalletButton : UserControl
{
    /// <summary>
    /// Bindable text for the amount element; it starts with no string until a value is set.
    /// </summary>
    public static readonly DependencyProperty FormattedAmountProperty = DependencyProperty.Register(
        nameof(FormattedAmount),
        typeof(string),
        typeof(WalletButton),
        new(default));

    public string FormattedAmount
    {
        get => (string)GetValue(FormattedAmountProperty);
        set => SetValue(FormattedAmountProperty, value);
    }

    public static readonly DependencyProperty IsLoadingProperty =
        DependencyProperty.Register(
            nameof(IsLoading),
            typeof(bool),
            typeof(WalletButton),
            new PropertyMetadata(false, IsLoadingPropertyChanged));

    public bool IsLoading
    {
        get => (bool)GetValue(IsLoadingProperty);
        set => SetValue(IsLoadingProperty, value);
    }

    /// <summary>
    /// The callback runs only when IsLoading changes, so before the first change the visibility set
    /// in the markup stands.
    /// </summary>
    private static void IsLoadingPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if (d is WalletButton classicToggleButton)
        {
            classicToggleButton.UpdateState();
        }
    }

    public WalletButton()
    {
        InitializeComponent();
    }

    private void UpdateState()
    {
        if (IsLoading)
        {
            WalletAmount.Visibility = Visibility.Collapsed;
            ProgressRing.Visibility = Visibility.Visible;
        }
        else
        {
            WalletAmount.Visibility = Visibility.Visible;
            ProgressRing.Visibility = Visibility.Collapsed;
        }
    }

    /// <summary>
    /// The click sender is used as the flyout's anchor, placing it below the button in balance
    /// mode.
    /// </summary>
    private void WalletButtonClicked(object sender, RoutedEventArgs e) => WalletFlyout.ShowAt((DependencyObject)sender, FlyoutPlacementMode.Bottom, WalletFlyoutMode.Balance);
}
