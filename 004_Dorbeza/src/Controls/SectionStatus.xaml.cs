/*
 * Shows a section's loading or error state through two bool dependency properties, IsLoading and
 * IsError, whose changes go through one static callback to UpdateVisibility. That method sets the
 * visibility of three named panes, and an error wins over loading. ErrorMessage and the two
 * commands are only stored for binding and do not change which pane is shown.
 */
using System.Windows.Input;

using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Media;

namespace Dorbeza.Controls;
public sealed partial class SectionStatus : UserControl
{
    /// <summary>
    /// IsLoading and IsError are the only properties registered with the change callback, so only
    /// they can change which panes are shown.
    /// </summary>
    public static readonly DependencyProperty IsLoadingProperty = DependencyProperty.Register(
        nameof(IsLoading), typeof(bool), typeof(SectionStatus), new PropertyMetadata(default(bool), OnActivePropertiesChanged));

    public static readonly DependencyProperty IsErrorProperty = DependencyProperty.Register(
        nameof(IsError), typeof(bool), typeof(SectionStatus), new PropertyMetadata(default(bool), OnActivePropertiesChanged));

    /// <summary>
    /// There is no change callback here, so setting ErrorMessage never changes pane visibility.
    /// </summary>
    public static readonly DependencyProperty ErrorMessageProperty = DependencyProperty.Register(
        nameof(ErrorMessage), typeof(string), typeof(SectionStatus), new PropertyMetadata(default(string)));

    public static readonly DependencyProperty CancelCommandProperty = DependencyProperty.Register(
        nameof(CancelCommand), typeof(ICommand), typeof(SectionStatus), new PropertyMetadata(default(ICommand)));

    public static readonly DependencyProperty RefreshCommandProperty = DependencyProperty.Register(
        nameof(RefreshCommand), typeof(ICommand), typeof(SectionStatus), new PropertyMetadata(default(ICommand)));

    public bool IsLoading
    {
        get => (bool)GetValue(IsLoadingProperty);
        set => SetValue(IsLoadingProperty, value);
    }

    public bool IsError
    {
        get => (bool)GetValue(IsErrorProperty);
        set => SetValue(IsErrorProperty, value);
    }

    public string ErrorMessage
    {
        get => (string)GetValue(ErrorMessageProperty);
        set => SetValue(ErrorMessageProperty, value);
    }

    public ICommand CancelCommand
    {
        get => (ICommand)GetValue(CancelCommandProperty);
        set => SetValue(CancelCommandProperty, value);
    }

    public ICommand RefreshCommand
    {
        get => (ICommand)GetValue(RefreshCommandProperty);
        set => SetValue(RefreshCommandProperty, value);
    }

    public SectionStatus()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Both watched properties share this static callback, and the type test limits the update to
    /// SectionStatus instances.
    /// </summary>
    private static void OnActivePropertiesChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
    {
        if (sender is SectionStatus current)
        {
            current.UpdateVisibility();
        }
    }

    private void UpdateVisibility()
    {
        // RootPane is visible when either flag is set and collapsed only when both are false.
        RootPane.Visibility = (IsLoading || IsError) ? Visibility.Visible : Visibility.Collapsed;
        ErrorPane.Visibility = (IsError) ? Visibility.Visible : Visibility.Collapsed;
        // An error hides the loading pane: with IsLoading true and IsError true, RootPane and
        // ErrorPane are visible and LoadingPane is collapsed.
        LoadingPane.Visibility = (IsLoading && !IsError) ? Visibility.Visible : Visibility.Collapsed;
    }
}
