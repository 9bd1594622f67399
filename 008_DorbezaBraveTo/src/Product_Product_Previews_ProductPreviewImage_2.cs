using System;
using StrawberryShake;

namespace Dorbeza.BraveTo
{
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class Product_Product_Previews_ProductPreviewImage_2
        : global::System.IEquatable<Product_Product_Previews_ProductPreviewImage_2>, IProduct_Product_Previews_ProductPreviewImage_2, IProduct_Product_Previews_2
    {
        public Product_Product_Previews_ProductPreviewImage_2(global::System.String assetFileUrl, global::System.String title)
        {
            AssetFileUrl = assetFileUrl;
            Title = title;
        }

        public global::System.String AssetFileUrl { get; }

        public global::System.String Title { get; }

        public virtual global::System.Boolean Equals(Product_Product_Previews_ProductPreviewImage_2 other)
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

            return AssetFileUrl.Equals(other.AssetFileUrl) && (Title == null && other.Title == null || Title != null && Title.Equals(other.Title));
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

            return Equals((Product_Product_Previews_ProductPreviewImage_2)obj);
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

                return hash;
            }
        }
    }
}
