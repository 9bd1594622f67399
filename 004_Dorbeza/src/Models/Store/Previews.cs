/*
 * Builds observable preview models from three generated preview data shapes, choosing the image,
 * audio or video subclass by the runtime interface each value implements. The three From overloads
 * apply the same mapping to different interface families: each kind gets Title and AssetUrl, audio
 * also copies its waveform string, and video copies its thumbnail URL. A value matching none of
 * the cases, including null, yields null, so callers have to handle a missing preview.
 */
using System.Diagnostics.CodeAnalysis;
using CommunityToolkit.Mvvm.ComponentModel;
using Dorbeza.BraveTo;

namespace Dorbeza.Models.Store;

public abstract partial class Preview : ObservableObject
{
    /// <summary>
    /// The toolkit generates a public Title property from this field, and that property raises
    /// change notifications when set.
    /// </summary>
    [ObservableProperty]
    private string _title;

    [ObservableProperty]
    private string _assetUrl;

    /// <summary>
    /// Switches on the runtime type; type patterns never match null, so a null argument falls
    /// through to the default case.
    /// </summary>
    public static Preview From(IProduct_Product_Previews data)
    {
        switch (data)
        {
            case IProduct_Product_Previews_ProductPreviewImage img:
                return new ImagePreview
                {
                    Title = img.Title,
                    AssetUrl = img.AssetFileUrl,
                };
            case IProduct_Product_Previews_ProductPreviewAudio audio:
                return new AudioPreview
                {
                    Title = audio.Title,
                    AssetUrl = audio.AssetFileUrl,
                    WaveFormAsciiString = audio.WaveFormAsciiString,
                };
            case IProduct_Product_Previews_ProductPreviewVideo video:
                return new VideoPreview
                {
                    Title = video.Title,
                    AssetUrl = video.AssetFileUrl,
                    Thumbnail = video.ThumbnailImageUrl,
                };
            // A preview of any other kind is not converted, and the result is null rather than an
            // exception.
            default: return null;
        }
    }

    /// <summary>
    /// Same mapping as the first overload, applied to the second generated interface family.
    /// </summary>
    public static Preview From(IProduct_Product_Previews_2 data)
    {
        switch (data)
        {
            case IProduct_Product_Previews_ProductPreviewImage_2 img:
                return new ImagePreview
                {
                    Title = img.Title,
                    AssetUrl = img.AssetFileUrl,
                };
            case IProduct_Product_Previews_ProductPreviewAudio_2 audio:
                return new AudioPreview
                {
                    Title = audio.Title,
                    AssetUrl = audio.AssetFileUrl,
                    WaveFormAsciiString = audio.WaveFormAsciiString,
                };
            case IProduct_Product_Previews_ProductPreviewVideo_2 video:
                return new VideoPreview
                {
                    Title = video.Title,
                    AssetUrl = video.AssetFileUrl,
                    Thumbnail = video.ThumbnailImageUrl,
                };
            default: return null;
        }
    }

    /// <summary>
    /// Same mapping again, for the third generated interface family.
    /// </summary>
    public static Preview From(IProduct_Product_Previews_3 data)
    {
        switch (data)
        {
            case IProduct_Product_Previews_ProductPreviewImage_3 img:
                return new ImagePreview
                {
                    Title = img.Title,
                    AssetUrl = img.AssetFileUrl,
                };
            case IProduct_Product_Previews_ProductPreviewAudio_3 audio:
                return new AudioPreview
                {
                    Title = audio.Title,
                    AssetUrl = audio.AssetFileUrl,
                    WaveFormAsciiString = audio.WaveFormAsciiString,
                };
            case IProduct_Product_Previews_ProductPreviewVideo_3 video:
                return new VideoPreview
                {
                    Title = video.Title,
                    AssetUrl = video.AssetFileUrl,
                    Thumbnail = video.ThumbnailImageUrl,
                };
            default: return null;
        }
    }
}
