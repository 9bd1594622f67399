/*
 * Paints a card with a horizontal gradient taken from an image. Connecting the brush, or changing
 * ImageSource, calls Rebuild. Rebuild loads the image through ContentCacheManager under its URI
 * hash, extracts the dominant colours, adjusts them for the current theme, and swaps in a new
 * gradient brush, disposing the previous one. Disconnecting disposes the brush and clears it.
 */
using System;
using System.IO;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.UI.Composition;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Media;
using Dorbeza.Extensions;
using Dorbeza.Helpers;
using Dorbeza.Services;

namespace Dorbeza.Composition;

#nullable disable

/// <summary>
/// A card background: a left-to-right gradient of the dominant colours of the image at
/// <see cref="ImageSource"/>, toned for the current theme.
/// </summary>
public class ImageColorBrush : XamlCompositionBrushBase
{
    public static readonly DependencyProperty ImageSourceProperty =
        DependencyProperty.Register(nameof(ImageSource), typeof(string), typeof(ImageColorBrush), new PropertyMetadata(null, (d, _) => ((ImageColorBrush)d).Rebuild()));

    public string ImageSource
    {
        get => (string)GetValue(ImageSourceProperty);
        set => SetValue(ImageSourceProperty, value);
    }

    protected override void OnConnected() => Rebuild();

    protected override void OnDisconnected()
    {
        CompositionBrush?.Dispose();
        CompositionBrush = null;
    }

    private void Rebuild()
    {
        var source = ImageSource;
        // A null or empty source leaves the current brush in place and loads nothing.
        if (string.IsNullOrEmpty(source))
        {
            return;
        }

        AsyncUtil.RunAsyncVoid(async () =>
        {
            var uri = new Uri(source);
            await using var stream = await App.Current.Services.GetRequiredService<ContentCacheManager>()
                .LoadImageStreamAsync(ContentCacheManager.ContentType.Image, uri.Hash(), uri);
            // The image may have changed or the brush left the tree while loading.
            if (stream == null || source != ImageSource)
            {
                return;
            }

            var colors = await ImageColorHelper.GetImageDominantColorsFromStreamAsync(stream.AsRandomAccessStream());
            var theme = App.Current.Services.GetRequiredService<SettingsService>().Theme.ToSystemTheme();
            colors = ImageColorHelper.ModColors(colors, theme);

            var compositor = CompositionTarget.GetCompositorForCurrentThread();
            var brush = compositor.CreateLinearGradientBrush();
            brush.StartPoint = new System.Numerics.Vector2(0, 0.5f);
            brush.EndPoint = new System.Numerics.Vector2(1, 0.5f);
            for (var i = 0; i < colors.Length; i++)
            {
                // Stops are spread evenly from 0 to 1. Three colours land at 0, 0.5 and 1. A
                // single colour is placed at 0, because (float)0/0 would give NaN.
                brush.ColorStops.Add(compositor.CreateColorGradientStop(colors.Length == 1 ? 0 : (float)i / (colors.Length - 1), colors[i]));
            }

            // The old brush is disposed only after the new one is complete, so the card never goes
            // without a brush while colours load.
            CompositionBrush?.Dispose();
            CompositionBrush = brush;
        });
    }
}
