/*
 * Derives tint colors from an image and softens them for the current theme. The decoder scales the
 * whole image down to numColors by 1 pixels, so each output pixel averages a vertical strip,
 * giving one color per strip from left to right. ModColors blends each color under a translucent
 * black layer for the dark theme, or a mostly opaque white layer otherwise.
 */
using System.Threading.Tasks;
using Windows.Graphics.Imaging;
using Windows.Storage.Streams;
using Windows.UI;
using Dorbeza.Common.Models;

namespace Dorbeza.Helpers;

public static class ImageColorHelper
{
    public static async Task<Color[]> GetImageDominantColorsFromStreamAsync(IRandomAccessStream stream, uint numColors = 3)
    {
        var decoder = await BitmapDecoder.CreateAsync(stream);

        var transform = new BitmapTransform()
        {
            ScaledHeight = 1,
            ScaledWidth = numColors,
            InterpolationMode = BitmapInterpolationMode.Fant
        };

        var pixelData = await decoder.GetPixelDataAsync(
            BitmapPixelFormat.Rgba8,
            BitmapAlphaMode.Straight,
            transform,
            ExifOrientationMode.IgnoreExifOrientation,
            ColorManagementMode.DoNotColorManage);

        var bytes = pixelData.DetachPixelData();

        var retVal = new Color[numColors];

        var i = 0;
        for (var x = 0; x < numColors; x++)
        {
            // Rgba8 stores 4 bytes per pixel, so R, G and B sit at i, i+1 and i+2. The alpha byte
            // is dropped and every result is opaque.
            retVal[x] = Color.FromArgb(255, bytes[i], bytes[i + 1], bytes[i + 2]);
            i += 4;
        }

        return retVal;
    }

    public static Color[] ModColors(Color[] inColors, SystemTheme systemTheme)
    {
        var modColor = systemTheme == SystemTheme.Dark ? Color.FromArgb(128, 0, 0, 0) : Color.FromArgb(200, 255, 255, 255);

        var retVal = new Color[inColors.Length];
        for(var x=0; x < inColors.Length; x++)
        {
            retVal[x] = ModColor(inColors[x], modColor);
        }

        return retVal;
    }

    public static Color ModColor(Color colorIn, Color layer)
    {

        // Standard over-blend: the result is in + (layer - in) * layerAlpha / 255, truncated to a
        // byte. For the dark layer (alpha 128) and R 200, that is 200 - 200 * 0.502, about 99.6,
        // stored as 99.
        byte newR = (byte)(colorIn.R + ((layer.R - colorIn.R) * (layer.A / 255.0)));
        byte newG = (byte)(colorIn.G + ((layer.G - colorIn.G) * (layer.A / 255.0)));
        byte newB = (byte)(colorIn.B + ((layer.B - colorIn.B) * (layer.A / 255.0)));

        return Color.FromArgb(255, newR, newG, newB);
    }
}
