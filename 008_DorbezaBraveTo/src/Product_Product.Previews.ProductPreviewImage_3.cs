/*
 * Represents an image preview of a product as an immutable URL-and-title value, one of the preview
 * kinds behind IProduct_Product_Previews_3. Equals and GetHashCode both use the two fields.
 */
using System;
using StrawberryShake;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class Product_Product_Previews_ProductPreviewImage_3
        : global::System.IEquatable<Product_Product_Previews_ProductPreviewImage_3>
        , IProduct_Product_Previews_ProductPreviewImage_3
        , IProduct_Product_Previews_3
{
        public Product_Product_Previews_ProductPreviewImage_3(
            string assetFileUrl,
            string title)
        {
            AssetFileUrl = assetFileUrl;
            Title = title;
        }

        public string AssetFileUrl { get; }

        public string Title { get; }

        public virtual global::System.Boolean Equals(Product_Product_Previews_ProductPreviewImage_3? other)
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

            // AssetFileUrl must be non-null since it is dereferenced directly; Title compares
            // equal when both are null or ordinally equal.
            return (AssetFileUrl.Equals(other.AssetFileUrl)) &&
                ((Title is null && other.Title is null) ||
                (Title is not null && Title.Equals(other.Title)));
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

            // The exact type check makes an image preview unequal to an audio or video preview
            // carrying the same URL and title.
            if (!(obj.GetType() == GetType()))
            {
                return false;
            }

            return Equals((Product_Product_Previews_ProductPreviewImage_3)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                 // Unchecked arithmetic lets 397 times a hash overflow and wrap; with a null Title
                 // the result is just 5 ^ (397 * AssetFileUrl hash).
                 var s = 5;
                 s ^= 397 * AssetFileUrl.GetHashCode();

                 if (Title is not null)
                 {
                    s ^= 397 * Title.GetHashCode();
                 }

                return s;
            }
        }
    }
}
