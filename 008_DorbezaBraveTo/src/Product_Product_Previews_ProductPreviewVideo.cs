using System;
using StrawberryShake;

namespace Dorbeza.BraveTo
{
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class Product_Product_Previews_ProductPreviewVideo
        : global::System.IEquatable<Product_Product_Previews_ProductPreviewVideo>, IProduct_Product_Previews_ProductPreviewVideo, IProduct_Product_Previews
    {
        public Product_Product_Previews_ProductPreviewVideo(global::System.String assetFileUrl, global::System.String title, global::System.String thumbnailImageUrl)
        {
            AssetFileUrl = assetFileUrl;
            Title = title;
            ThumbnailImageUrl = thumbnailImageUrl;
        }

        public global::System.String AssetFileUrl { get; }

        public global::System.String Title { get; }

        public global::System.String ThumbnailImageUrl { get; }

        public virtual global::System.Boolean Equals(Product_Product_Previews_ProductPreviewVideo other)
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
                    if((ThumbnailImageUrl == null && other.ThumbnailImageUrl == null) || ThumbnailImageUrl != null && ThumbnailImageUrl.Equals(other.ThumbnailImageUrl))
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

            return Equals((Product_Product_Previews_ProductPreviewVideo)obj);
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

                if(!(ThumbnailImageUrl is null))
                {
                    hash ^= 397 * ThumbnailImageUrl.GetHashCode();
                }

                return hash;
            }
        }
    }
}
