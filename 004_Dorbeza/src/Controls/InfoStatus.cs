/*
 * Shows a status block with an icon, a title, a message and a refresh button that runs
 * RefreshCommand. The button is visible only while RefreshCommand is set. If the template already
 * exists, the property's change callback updates the button. OnApplyTemplate sets the starting
 * visibility, which covers a command assigned before the template was applied.
 */
using System;
using System.Windows.Input;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;

namespace Dorbeza.Controls;

[TemplatePart(Name = RefreshButtonName, Type = typeof(Button))]
public class InfoStatus : Control {
    private const string RefreshButtonName = "PART_RefreshButton";

    public static readonly DependencyProperty IconProperty =
        DependencyProperty.Register(nameof(Icon), typeof(string), typeof(InfoStatus), new PropertyMetadata("\xE783"));

    public static readonly DependencyProperty IconSizeProperty =
        DependencyProperty.Register(nameof(IconSize), typeof(double), typeof(InfoStatus), new PropertyMetadata(42.0));

    public static readonly DependencyProperty IconFontFamilyProperty =
        DependencyProperty.Register(nameof(IconFontFamily), typeof(FontFamily), typeof(InfoStatus), new PropertyMetadata(null));

    /// <summary>
    /// The localized default is computed once, when the property is registered, and is shared by
    /// every instance that does not set Title.
    /// </summary>
    public static readonly DependencyProperty TitleProperty =
        DependencyProperty.Register(nameof(Title), typeof(string), typeof(InfoStatus), new PropertyMetadata("Something went wrong.".Localized()));

    public static readonly DependencyProperty MessageProperty =
        DependencyProperty.Register(nameof(Message), typeof(string), typeof(InfoStatus), new PropertyMetadata(null));

    public static readonly DependencyProperty RefreshCommandProperty =
        DependencyProperty.Register(nameof(RefreshCommand), typeof(ICommand), typeof(InfoStatus), new PropertyMetadata(null, (sender, args) => {
            if (sender is InfoStatus infoStatus && infoStatus.GetTemplateChild(RefreshButtonName) is Button refreshButton) {
                refreshButton.Visibility = args.NewValue == null ? Visibility.Collapsed : Visibility.Visible;
            }
        }));

    public string Icon {
        get => (string)GetValue(IconProperty);
        set => SetValue(IconProperty, value);
    }

    public double IconSize {
        get => (double)GetValue(IconSizeProperty);
        set => SetValue(IconSizeProperty, value);
    }

    public FontFamily IconFontFamily {
        get => (FontFamily)GetValue(IconFontFamilyProperty);
        set => SetValue(IconFontFamilyProperty, value);
    }

    public string Title {
        get => (string)GetValue(TitleProperty);
        set => SetValue(TitleProperty, value);
    }
    public string Message {
        get => (string)GetValue(MessageProperty);
        set => SetValue(MessageProperty, value);
    }

    public ICommand RefreshCommand {
        get => (ICommand)GetValue(RefreshCommandProperty);
        set => SetValue(RefreshCommandProperty, value);
    }

    public InfoStatus() {
        DefaultStyleKey = typeof(InfoStatus);
    }

    protected override void OnApplyTemplate() {
        // A template with no Button named PART_RefreshButton has no refresh action, and the
        // command is then never run.
        if (GetTemplateChild(RefreshButtonName) is Button refreshButton) {
            refreshButton.Click += RefreshButton_Click;
            refreshButton.Visibility = RefreshCommand == null ? Visibility.Collapsed : Visibility.Visible;
        }
    }

    /// <summary>
    /// Runs the command with a null parameter. A null RefreshCommand makes the click do nothing.
    /// </summary>
    private void RefreshButton_Click(object sender, RoutedEventArgs e) {
        RefreshCommand?.Execute(null);
    }
}
