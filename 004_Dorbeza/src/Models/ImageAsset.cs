/*
 * Keeps an optional image address and builds resized URLs for it at four fixed widths, scaled to
 * the app window's display factor.
 */
using System;
using System.Globalization;
using Microsoft.UI.Xaml;
using Dorbeza.Helpers;
using Dorbeza.Models.Cosmos;

namespace Dorbeza.Models;

public readonly struct ImageAsset
{
    private readonly Uri _uri;

    public ImageAsset(string url)
    {
        // A null or empty url leaves _uri null, so every size property returns null. A relative or
        // malformed url throws from the Uri constructor.
        _uri = null;
        if (!string.IsNullOrEmpty(url))
        {
            _uri = new Uri(url);
        }
    }
    public string SmallUrl => TransformedUri(50);

    public string StandardUrl => TransformedUri(100);

    public string MediumUrl => TransformedUri(360);

    public string LargeUrl => TransformedUri(2048);

    private string TransformedUri(int width)
    {
        if (_uri == null)
        {
            return null;
        }
        // With no window, the scale falls back to 1. The factor is read again on each access.
        double scale = App.Current.DorbezaWindow == null ? 1d : DpiHelper.GetScalingFactor(App.Current.DorbezaWindow.Handle);
        // Only the host and path are kept. For example, width 360, scale 1.5 and path /a.png give
        // …/w=360,fit=scale-down,dpr=1.5/a.png. The invariant culture keeps the dot in "1.5".
        var url = $"https://{_uri.Host}/cdn-cgi/image/w={width},fit=scale-down,dpr={scale.ToString(CultureInfo.InvariantCulture)}{_uri.AbsolutePath}";
        return url;
    }

    public static ImageAsset Blank => new(null);
}
