/*
 * Shows an image from a URL string held in Source, loading its bytes through the shared
 * ContentCacheManager and switching the template between the loading, failed and loaded visual
 * states. Each change to Source, and each template application, queues OnSourceChanged on the UI
 * dispatcher. OnSourceChanged checks the string and calls SetImageAsync, and retries once with
 * noCache set if the first attempt throws. Loads are asynchronous and Source may change in the
 * meantime, so SetImageAsync compares Source with the URI it was given after each await and drops
 * any result that no longer matches.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using CommunityToolkit.Labs.WinUI;
using CommunityToolkit.WinUI;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.UI.Dispatching;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media.Imaging;
using Dorbeza.Extensions;
using Dorbeza.Helpers;
using Dorbeza.Services;
using Windows.Storage.Streams;

namespace Dorbeza.Controls;

[TemplatePart(Name = ImageControlName, Type = typeof(Image))]
public class DorbezaImage : Control {
    private const string ImageControlName = "Image";
    private const string ImageLoadingStateName = "ImageLoading";
    private const string ImageFailedStateName = "ImageFailed";
    private const string ImageLoadedStateName = "ImageLoaded";

    /// <summary>
    /// Each new value runs OnSourceChanged with the old and new strings. This can happen before the
    /// template exists, while _image is still null, and OnSourceChanged handles that case.
    /// </summary>
    public static readonly DependencyProperty SourceProperty =
        DependencyProperty.Register(
            nameof(Source),
            typeof(string),
            typeof(DorbezaImage),
            new PropertyMetadata(null, (sender, args) => {
                if (sender is DorbezaImage dorbezaImage) {
                    dorbezaImage.OnSourceChanged(args.OldValue as string, args.NewValue as string);
                }
            }));

    /// <summary>
    /// Passed to LoadImageStreamAsync on each load and read only at load time, so changing it
    /// affects later loads only.
    /// </summary>
    public static readonly DependencyProperty UseMemoryCacheProperty =
        DependencyProperty.Register(nameof(UseMemoryCache), typeof(bool), typeof(DorbezaImage), new PropertyMetadata(false));

    public static readonly DependencyProperty StretchProperty =
        DependencyProperty.Register(nameof(Stretch), typeof(Microsoft.UI.Xaml.Media.Stretch), typeof(DorbezaImage), new PropertyMetadata(Microsoft.UI.Xaml.Media.Stretch.UniformToFill));

    public static readonly DependencyProperty PlaceholderWidthProperty =
        DependencyProperty.Register(nameof(PlaceholderWidth), typeof(double), typeof(DorbezaImage), new PropertyMetadata(double.NaN));

    public static readonly DependencyProperty PlaceholderHeightProperty =
        DependencyProperty.Register(nameof(PlaceholderHeight), typeof(double), typeof(DorbezaImage), new PropertyMetadata(double.NaN));

    public static readonly DependencyProperty PlaceholderBackgroundProperty =
        DependencyProperty.Register(nameof(PlaceholderBackground), typeof(Microsoft.UI.Xaml.Media.Brush), typeof(DorbezaImage), new PropertyMetadata(null));

    public static readonly DependencyProperty PlaceholderGlyphProperty =
        DependencyProperty.Register(nameof(PlaceholderGlyph), typeof(string), typeof(DorbezaImage), new PropertyMetadata("\xF384"));

    public static readonly DependencyProperty PlaceholderGlyphSizeProperty =
        DependencyProperty.Register(nameof(PlaceholderGlyphSize), typeof(double), typeof(DorbezaImage), new PropertyMetadata(22.0));

    public string Source {
        get => (string)GetValue(SourceProperty);
        set => SetValue(SourceProperty, value);
    }

    public bool UseMemoryCache {
        get => (bool)GetValue(UseMemoryCacheProperty);
        set => SetValue(UseMemoryCacheProperty, value);
    }

    public Microsoft.UI.Xaml.Media.Stretch Stretch {
        get => (Microsoft.UI.Xaml.Media.Stretch)GetValue(StretchProperty);
        set => SetValue(StretchProperty, value);
    }

    public double PlaceholderWidth {
        get => (double)GetValue(PlaceholderWidthProperty);
        set => SetValue(PlaceholderWidthProperty, value);
    }

    public double PlaceholderHeight {
        get => (double)GetValue(PlaceholderHeightProperty);
        set => SetValue(PlaceholderHeightProperty, value);
    }

    public Microsoft.UI.Xaml.Media.Brush PlaceholderBackground {
        get => (Microsoft.UI.Xaml.Media.Brush)GetValue(PlaceholderBackgroundProperty);
        set => SetValue(PlaceholderBackgroundProperty, value);
    }

    public string PlaceholderGlyph {
        get => (string)GetValue(PlaceholderGlyphProperty);
        set => SetValue(PlaceholderGlyphProperty, value);
    }

    public double PlaceholderGlyphSize {
        get => (double)GetValue(PlaceholderGlyphSizeProperty);
        set => SetValue(PlaceholderGlyphSizeProperty, value);
    }

    /// <summary>
    /// The template's Image part. It is null before OnApplyTemplate, or when the template has no
    /// such part, and OnSourceChanged treats null as not ready yet.
    /// </summary>
    private Image? _image;

    private readonly ContentCacheManager _contentCacheManager;

    public DorbezaImage() {
        DefaultStyleKey = typeof(DorbezaImage);

        // Resolved from the app's service container at construction, so the container must be
        // built before any DorbezaImage is created.
        _contentCacheManager = App.Current.Services.GetRequiredService<ContentCacheManager>();
    }

    /// <summary>
    /// Re-runs the load with a null old value so that a Source set before the template existed is
    /// loaded now; the earlier call could only show the loading state.
    /// </summary>
    protected override void OnApplyTemplate() {
        _image = GetTemplateChild(ImageControlName) as Image;
        OnSourceChanged(null, Source);
    }

    private void OnSourceChanged(string? oldImage, string? newImage)
    {
        // Queuing the work lets the property callback return at once, and the async load runs on
        // the UI thread that owns _image.
        DispatcherQueue.TryEnqueue(async () => {
            if (_image == null) {
                VisualStateManager.GoToState(this, ImageLoadingStateName, true);
                return;
            }

            // With a null Source at template time, the old and new values are both null, so
            // nothing is changed.
            if (oldImage == newImage) {
                return;
            }

            if (string.IsNullOrEmpty(newImage)) {
                _image.Source = null;
                VisualStateManager.GoToState(this, ImageFailedStateName, true);
                return;
            }

            // A malformed string makes new Uri throw in both attempts, so it ends in the failed
            // state, provided Source has not changed in the meantime.
            try {
                VisualStateManager.GoToState(this, ImageLoadingStateName, false);
                await SetImageAsync(new Uri(newImage));
            }
            catch (Exception) {
                try {
                    // The second attempt passes noCache as true to LoadImageStreamAsync, giving a
                    // failed load one more try with that flag.
                    await SetImageAsync(new Uri(newImage), true);
                }
                catch (Exception) {
                    // A newer Source has its own queued load, so a stale failure must not clear
                    // the image or change the state.
                    if (Source != newImage) {
                        return;
                    }
                    _image.Source = null;
                    VisualStateManager.GoToState(this, ImageFailedStateName, true);
                }
            }
        });
    }

    private async Task SetImageAsync(Uri imageUri, bool noCache = false) {
        await using Stream? stream = await _contentCacheManager.LoadImageStreamAsync(ContentCacheManager.ContentType.Image, imageUri.Hash(), imageUri, noCache, UseMemoryCache);
        // The fetch awaited, so Source may now name a different image; in that case this result is
        // discarded.
        if (Source != imageUri.OriginalString) {
            return;
        }

        if (stream == null) {
            _image!.Source = null;
            VisualStateManager.GoToState(this, ImageFailedStateName, true);
            return;
        }

        // With no main window the scale is 1, so the decode size equals the control's size.
        double scalingFactor = App.Current.DorbezaWindow == null ? 1 : DpiHelper.GetScalingFactor(App.Current.DorbezaWindow.Handle);
        // Decode size is the control's size times the display scale; Height 100 at scale 1.5
        // decodes 150 pixels high. An unset Width or Height is NaN and leaves that decode
        // dimension at 0, the natural size.
        BitmapImage imageSource = new() { CreateOptions = BitmapCreateOptions.IgnoreImageCache, DecodePixelType = Microsoft.UI.Xaml.Media.Imaging.DecodePixelType.Logical, DecodePixelHeight = double.IsNaN(Height) ? 0 : (int)(Height * scalingFactor), DecodePixelWidth = double.IsNaN(Width) ? 0 : (int)(Width * scalingFactor) };
        await imageSource.SetSourceAsync(stream.AsRandomAccessStream());
        // Checked again because decoding also awaits, and a newer load may have started during it.
        if (Source != imageUri.OriginalString) {
            return;
        }
        _image!.Source = imageSource;
        VisualStateManager.GoToState(this, ImageLoadedStateName, true);
    }
}
