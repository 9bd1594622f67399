using System;
using StrawberryShake;

namespace Dorbeza.BraveTo
{
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class Product_Product_Previews_ProductPreviewAudio_2
        : global::System.IEquatable<Product_Product_Previews_ProductPreviewAudio_2>, IProduct_Product_Previews_ProductPreviewAudio_2, IProduct_Product_Previews_2
    {
        public Product_Product_Previews_ProductPreviewAudio_2(global::System.String assetFileUrl, global::System.String title, global::System.String waveFormAsciiString)
        {
            AssetFileUrl = assetFileUrl;
            Title = title;
            WaveFormAsciiString = waveFormAsciiString;
        }

        public global::System.String AssetFileUrl { get; }

        public global::System.String Title { get; }

        public global::System.String WaveFormAsciiString { get; }

        public virtual global::System.Boolean Equals(Product_Product_Previews_ProductPreviewAudio_2 other)
        {
            if(other is null)
            {
                return false;
            }

            if(global::System.Object.ReferenceEquals(this, other))
            {
                return true;
            }

            if(other.GetType() != GetType())
            {
                return false;
            }

            if(AssetFileUrl.Equals(other.AssetFileUrl))
            {
                if((Title == null && other.Title == null) || Title != null && Title.Equals(other.Title))
                {
                    if((WaveFormAsciiString == null && other.WaveFormAsciiString == null) || WaveFormAsciiString != null && WaveFormAsciiString.Equals(other.WaveFormAsciiString))
                    {

                        return true;
                    }
                }
            }

            return false;
        }

        public override global::System.Boolean Equals(object obj)
        {
            if(obj is null)
            {
                return false;
            }

            if(global::System.Object.ReferenceEquals(this, obj))
            {
                return true;
            }

            if(obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((Product_Product_Previews_ProductPreviewAudio_2)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                var hash = (int)5;

                hash ^= 397 * AssetFileUrl.GetHashCode();

                if(!(Title is null))
                {
                    hash ^= 397 * Title.GetHashCode();
                }

                if(!(WaveFormAsciiString is null))
                {
                    hash ^= 397 * WaveFormAsciiString.GetHashCode();
                }

                return hash;
            }
        }
    }
}
