/*
 * Represents an audio preview of a product as an immutable value holding its asset URL, title and
 * waveform string, one of the kinds sharing IProduct_Product_Previews_3 with the image and video
 * previews. Equality and hashing cover all three fields, so identical previews collapse together
 * in sets and dictionaries.
 */
using System;
using StrawberryShake;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class Product_Product_Previews_ProductPreviewAudio_3
        : global::System.IEquatable<Product_Product_Previews_ProductPreviewAudio_3>
        , IProduct_Product_Previews_ProductPreviewAudio_3
        , IProduct_Product_Previews_3
{
        public Product_Product_Previews_ProductPreviewAudio_3(
            string assetFileUrl,
            string title,
            string waveFormAsciiString)
        {
            AssetFileUrl = assetFileUrl;
            Title = title;
            WaveFormAsciiString = waveFormAsciiString;
        }

        public string AssetFileUrl { get; }

        public string Title { get; }

        public string WaveFormAsciiString { get; }

        public virtual global::System.Boolean Equals(Product_Product_Previews_ProductPreviewAudio_3? other)
        {
            if (other is null)
            {
                return false;
            }

            if (object.ReferenceEquals(this, other))
            {
                return true;
            }

            if (!(other.GetType() == GetType()))
            {
                return false;
            }

            // AssetFileUrl is read without a null check and must be non-null here and in
            // GetHashCode; Title and WaveFormAsciiString match when both are null or equal
            // ordinally.
            return (AssetFileUrl.Equals(other.AssetFileUrl)) &&
                ((Title is null && other.Title is null) ||
                (Title is not null && Title.Equals(other.Title))) &&
                ((WaveFormAsciiString is null && other.WaveFormAsciiString is null) ||
                (WaveFormAsciiString is not null && WaveFormAsciiString.Equals(other.WaveFormAsciiString)));
        }

        public override global::System.Boolean Equals(object? obj)
        {
            if (obj is null)
            {
                return false;
            }

            if (object.ReferenceEquals(this, obj))
            {
                return true;
            }

            // Requiring the exact runtime type keeps an audio preview from ever equaling an image
            // or video preview with the same URL and title.
            if (!(obj.GetType() == GetType()))
            {
                return false;
            }

            return Equals((Product_Product_Previews_ProductPreviewAudio_3)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                 // Seed 5, then XOR in 397 times each present field's hash; an absent Title or
                 // waveform contributes nothing, matching Equals where two nulls count as equal.
                 var s = 5;
                 s ^= 397 * AssetFileUrl.GetHashCode();

                 if (Title is not null)
                 {
                    s ^= 397 * Title.GetHashCode();
                 }

                 if (WaveFormAsciiString is not null)
                 {
                    s ^= 397 * WaveFormAsciiString.GetHashCode();
                 }

                return s;
            }
        }
    }
}
