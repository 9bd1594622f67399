/*
 * Represents a video preview of a product as an immutable value of asset URL, title and thumbnail
 * URL, alongside the audio and image previews that share IProduct_Product_Previews_3. All three
 * fields feed both Equals and GetHashCode, so previews built from the same data compare equal and
 * hash alike.
 */
using System;
using StrawberryShake;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class Product_Product_Previews_ProductPreviewVideo_3
        : global::System.IEquatable<Product_Product_Previews_ProductPreviewVideo_3>
        , IProduct_Product_Previews_ProductPreviewVideo_3
        , IProduct_Product_Previews_3
{
        public Product_Product_Previews_ProductPreviewVideo_3(
            string assetFileUrl,
            string title,
            string thumbnailImageUrl)
        {
            AssetFileUrl = assetFileUrl;
            Title = title;
            ThumbnailImageUrl = thumbnailImageUrl;
        }

        public string AssetFileUrl { get; }

        public string Title { get; }

        public string ThumbnailImageUrl { get; }

        public virtual global::System.Boolean Equals(Product_Product_Previews_ProductPreviewVideo_3? other)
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

            // AssetFileUrl is required non-null because it is dereferenced directly; Title and
            // ThumbnailImageUrl each match when both are null or ordinally equal, and a null on
            // only one side fails.
            return (AssetFileUrl.Equals(other.AssetFileUrl)) &&
                ((Title is null && other.Title is null) ||
                (Title is not null && Title.Equals(other.Title))) &&
                ((ThumbnailImageUrl is null && other.ThumbnailImageUrl is null) ||
                (ThumbnailImageUrl is not null && ThumbnailImageUrl.Equals(other.ThumbnailImageUrl)));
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

            // Matching the exact runtime type means a subclass instance, or any other preview
            // kind, is never equal here.
            if (!(obj.GetType() == GetType()))
            {
                return false;
            }

            return Equals((Product_Product_Previews_ProductPreviewVideo_3)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                 // Each present field is multiplied by 397 inside unchecked, so large hashes wrap:
                 // 10,000,000 times 397 becomes -324,967,296 before being XORed into the seed of
                 // 5.
                 var s = 5;
                 s ^= 397 * AssetFileUrl.GetHashCode();

                 if (Title is not null)
                 {
                    s ^= 397 * Title.GetHashCode();
                 }

                 if (ThumbnailImageUrl is not null)
                 {
                    s ^= 397 * ThumbnailImageUrl.GetHashCode();
                 }

                return s;
            }
        }
    }
}
