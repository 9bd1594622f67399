/*
 * Renders a marked-up string into a TextBlock's inlines through an attached FormattedText
 * property. Each change clears the inlines, splits the text with
 * StringHelpers.ExtractFormattedTextParts, and adds a Run per text part and a Hyperlink per link
 * part, taking colours from the app resources for the theme in the settings. Bold parts get bold
 * weight, italic parts a different foreground instead of a slanted font, and struck-through parts
 * a strike line plus that same foreground.
 */
using CommunityToolkit.WinUI;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.UI;
using Microsoft.UI.Text;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Documents;
using Microsoft.UI.Xaml.Media;
using Dorbeza.Helpers;
using Dorbeza.Common.Helpers;
using Dorbeza.Services;
using System;

namespace Dorbeza.Extensions;

public static class TextExtensions
{
    /// <summary>
    /// The default is the empty string and the callback runs only on a change, so a TextBlock that
    /// never sets the property is left alone.
    /// </summary>
    public static readonly DependencyProperty FormattedTextProperty =
        DependencyProperty.RegisterAttached("FormattedText", typeof(string), typeof(TextExtensions), new PropertyMetadata(string.Empty, FormattedTextChanged));

    public static string GetFormattedText(DependencyObject obj)
    {
        return (string)obj.GetValue(FormattedTextProperty);
    }

    public static void SetFormattedText(DependencyObject obj, string value)
    {
        obj.SetValue(FormattedTextProperty, value);
    }

    private static void FormattedTextChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
    {
        // Non-TextBlock targets are ignored; clearing first means earlier inline content is
        // replaced, and null or empty text leaves the block empty.
        if (sender is TextBlock textBlock)
        {
            textBlock.Inlines.Clear();

            var formattedText = e.NewValue as string ?? string.Empty;
            if (string.IsNullOrEmpty(formattedText))
                return;

            // The theme is read once per change, so a later theme switch does not restyle these
            // inlines until the text changes again.
            var theme = App.Current.Services.GetRequiredService<SettingsService>().Theme.ToSystemTheme();

            foreach (var part in StringHelpers.ExtractFormattedTextParts(formattedText))
            {
                if (part is StringHelpers.TextPart t)
                {
                    var textRun = new Run
                    {
                        Text = t.Text,
                    };

                    if (t.IsBold)
                    {
                        textRun.FontWeight = FontWeights.Bold;
                    }

                    if (t.IsItalic)
                    {
                        textRun.Foreground = (SolidColorBrush)App.Current.Resources.ThemeAdjustedGet(theme, "ApplicationPressedForegroundThemeBrush")!;
                    }

                    if (t.IsStrikeThrough)
                    {
                        textRun.TextDecorations = Windows.UI.Text.TextDecorations.Strikethrough;
                        textRun.Foreground = (SolidColorBrush)App.Current.Resources.ThemeAdjustedGet(theme, "ApplicationPressedForegroundThemeBrush")!;
                    }

                    textBlock.Inlines.Add(textRun);
                }
                else if (part is StringHelpers.LinkPart l)
                {
                    // Links are semi-bold in the accent colour with no underline. The cast assumes
                    // DorbezaAccentColor is a Color, not a brush.
                    var hyperlink = new Hyperlink
                    {
                        FontWeight = FontWeights.SemiBold,
                        Foreground = new SolidColorBrush((Windows.UI.Color)App.Current.Resources.ThemeAdjustedGet(theme, "DorbezaAccentColor")!),
                        TextDecorations = Windows.UI.Text.TextDecorations.None,
                        UnderlineStyle = UnderlineStyle.None
                    };

                    // A link that fails to parse still renders as a styled hyperlink, just without
                    // a NavigateUri.
                    if (Uri.TryCreate(l.Link, UriKind.RelativeOrAbsolute, out var uri))
                        hyperlink.NavigateUri = uri;

                    hyperlink.Inlines.Add(new Run { Text = l.Text });
                    textBlock.Inlines.Add(hyperlink);
                }
            }
        }
    }
}
