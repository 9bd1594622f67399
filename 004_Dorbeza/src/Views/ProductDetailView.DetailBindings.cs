/*
 * Builds the detail controls in code and binds each one to a view-model path reached through the
 * page itself. CreateDetailBindings creates each control, stores it in a field and binds it.
 * BindActionButton gives both action buttons the same set of bindings. Every binding is made by
 * BindToView, which uses the page as the source, so each path starts at "ViewModel". A nested
 * converter turns boolean rating flags into Visibility, and the fields stay null until
 * CreateDetailBindings has run.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Media;
using Dorbeza.Controls;
using Dorbeza.Cosmos.Metadata.Models;
using Dorbeza.BraveTo.Models.Cardinals.Carts;
using Dorbeza.Models.ActionButton.Requests;
using Dorbeza.Models.Cosmos;
using Dorbeza.Models.Scans;
using Dorbeza.Models.Store;
using Dorbeza.Services.Infrastructures.Models;
using Dorbeza.ViewModels;
using System;
using System.ComponentModel;
using Windows.UI;
using Windows.Win32.Foundation;
using Windows.Win32.UI.WindowsAndMessaging;
using WinRT.Interop;
using Dorbeza.Models.Cosmos.Defines;
using Dorbeza.Models.Cosmos.Stores.List.Purchases.Purchase;
using Dorbeza.Models.Cosmos.Stores.List.Purchases.Listing;
using Dorbeza.Models.Errors;

namespace Dorbeza.Views;

[ObservableObject]
public sealed partial class ProductDetailView : Page
{
    /// <summary>
    /// Shown in place of a text value when its binding path can't be resolved, such as when Product
    /// is null.
    /// </summary>
    private const string MissingValueText = "-";

    /// <summary>
    /// These controls are created and bound only in CreateDetailBindings and are null before it
    /// runs.
    /// </summary>
    private ItemsRepeater _productSupportRepeater;
    private TextBlock _latestVersionText;
    private TextBlock _packageSizeText;
    private TextBlock _releaseYearText;
    private TextBlock _ratingText;
    private TextBlock _ratingPositiveText;
    private TextBlock _ratingNegativeText;
    private ActionButton _primaryActionButton;
    private ActionButton _secondaryActionButton;
    private InfoStatus _errorStatus;

    private void CreateDetailBindings()
    {
        // One instance serves both rating-indicator bindings, which works because the converter
        // holds no state.
        var visibilityConverter = new BoolToVisibilityConverter();

        _productSupportRepeater = new ItemsRepeater();
        BindToView(_productSupportRepeater, ItemsRepeater.ItemsSourceProperty, "ViewModel.ProductSupport");

        _latestVersionText = new TextBlock();
        BindToView(_latestVersionText, TextBlock.TextProperty, "ViewModel.Product.LatestVersionString", fallbackValue: MissingValueText);

        _packageSizeText = new TextBlock();
        BindToView(_packageSizeText, TextBlock.TextProperty, "ViewModel.Product.PackageSizeFormatted", fallbackValue: MissingValueText);

        _releaseYearText = new TextBlock();
        // ReleaseDate is nullable, so when it has no value the path fails and "-" is shown instead
        // of a year.
        BindToView(_releaseYearText, TextBlock.TextProperty, "ViewModel.Product.ReleaseDate.Value.Year", fallbackValue: MissingValueText);

        _ratingText = new TextBlock();
        BindToView(_ratingText, TextBlock.TextProperty, "ViewModel.Product.RatingFormatted", fallbackValue: MissingValueText);

        _ratingPositiveText = new TextBlock();
        // This binds Visibility, not text, so the indicator appears only when the flag is true and
        // stays Collapsed when the path can't be resolved.
        BindToView(_ratingPositiveText, UIElement.VisibilityProperty, "ViewModel.Product.IsRatingPositive", fallbackValue: Visibility.Collapsed, converter: visibilityConverter);

        _ratingNegativeText = new TextBlock();
        BindToView(_ratingNegativeText, UIElement.VisibilityProperty, "ViewModel.Product.IsRatingNegative", fallbackValue: Visibility.Collapsed, converter: visibilityConverter);

        _primaryActionButton = new ActionButton();
        // Both buttons get identical bindings, so they show and invoke the same ActionButtonData.
        BindActionButton(_primaryActionButton);

        _secondaryActionButton = new ActionButton();
        BindActionButton(_secondaryActionButton);

        _errorStatus = new InfoStatus();
        BindToView(_errorStatus, InfoStatus.TitleProperty, "ViewModel.ErrorInfo.Title");
        BindToView(_errorStatus, InfoStatus.IconProperty, "ViewModel.ErrorInfo.Glyph");
        BindToView(_errorStatus, InfoStatus.MessageProperty, "ViewModel.ErrorInfo.Message");
        // OneTime reads the command once when the binding is set, so a later change to
        // RefreshCommand won't reach the status control.
        BindToView(_errorStatus, InfoStatus.RefreshCommandProperty, "ViewModel.RefreshCommand", BindingMode.OneTime);
    }

    private void BindActionButton(ActionButton button)
    {
        // The data object and each of its commands are bound as separate paths, so each property
        // resolves on its own against the current ActionButtonData.
        BindToView(button, ActionButton.ProductDataProperty, "ViewModel.ActionButtonData");
        BindToView(button, ActionButton.CommandProperty, "ViewModel.ActionButtonData.InvokeCommand");
        BindToView(button, ActionButton.IsLaunchableProperty, "ViewModel.Product.IsLaunchable");
        BindToView(button, ActionButton.LicenseProperty, "ViewModel.Product.License");
        BindToView(button, ActionButton.PauseCommandProperty, "ViewModel.ActionButtonData.PauseCommand");
        BindToView(button, ActionButton.ProgressAmountProperty, "ViewModel.ActionButtonData.DownloadProgress");
        BindToView(button, ActionButton.RemoveCommandProperty, "ViewModel.ActionButtonData.RemoveCommand");
        BindToView(button, ActionButton.ResumeCommandProperty, "ViewModel.ActionButtonData.ResumeCommand");
        BindToView(button, ActionButton.StopCommandProperty, "ViewModel.ActionButtonData.StopCommand");
        BindToView(button, ActionButton.TipIdProperty, "ViewModel.Product.Id");
    }

    private void BindToView(
        DependencyObject target,
        DependencyProperty property,
        string path,
        BindingMode mode = BindingMode.OneWay,
        object fallbackValue = null,
        IValueConverter converter = null)
    {
        // With the page as Source, the path is resolved from this page's members, and the OneWay
        // default only moves values from the source to the target.
        var binding = new Binding
        {
            Source = this,
            Path = new PropertyPath(path),
            Mode = mode,
            Converter = converter
        };

        // A null fallback is skipped, not assigned, so a call that omits it keeps the Binding's
        // default fallback.
        if (fallbackValue != null)
        {
            binding.FallbackValue = fallbackValue;
        }

        BindingOperations.SetBinding(target, property, binding);
    }

    private sealed class BoolToVisibilityConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, string language)
        {
            // Only a boxed true gives Visible, while false, null or any non-bool value collapses
            // the element.
            return value is true ? Visibility.Visible : Visibility.Collapsed;
        }

        public object ConvertBack(object value, Type targetType, object parameter, string language)
        {
            // Visible maps back to true, and Collapsed or any value that isn't a Visibility maps
            // to false.
            return value is Visibility visibility && visibility == Visibility.Visible;
        }
    }
}
