#pragma warning disable 0105
using StrawberryShake.Transport.Http;
using System;
using System.Text.Json;
using System.Collections.Generic;
#pragma warning restore 0105

namespace Dorbeza.BraveTo
{
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class ProductSearchInline_Products_search_ProductsSearchResult : System
        .IEquatable<ProductSearchInline_Products_search_ProductsSearchResult>
        , IProductSearchInline_Products_search_ProductsSearchResult
    {
        public ProductSearchInline_Products_search_ProductsSearchResult(
            global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IProductSearchInline_Products_search_Items> items)
        {
            Items = items;
        }

        public global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IProductSearchInline_Products_search_Items> Items { get; }

        public virtual global::System.Boolean Equals(ProductSearchInline_Products_search_ProductsSearchResult? other)
        {
            if (other == null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            if (other.GetType() != GetType())
            {
                return false;
            }

            return global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Items, other.Items);
        }

        public override global::System.Boolean Equals(global::System.Object? obj)
        {
            if (obj == null)
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((ProductSearchInline_Products_search_ProductsSearchResult)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hashCode = 5;
                foreach (global::Dorbeza.BraveTo.IProductSearchInline_Products_search_Items item in Items)
                {
                    hashCode ^= 397 * item.GetHashCode();
                }

                return hashCode;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class ProductSearchInline_Products_search_Items_ProductApplication : System
        .IEquatable<ProductSearchInline_Products_search_Items_ProductApplication>
        , IProductSearchInline_Products_search_Items_ProductApplication
    {
        public ProductSearchInline_Products_search_Items_ProductApplication(
            global::System.String id,
            global::Dorbeza.BraveTo.ProductType productType,
            global::System.String iconImageUrl,
            global::System.String title)
        {
            Id = id;
            ProductType = productType;
            IconImageUrl = iconImageUrl;
            Title = title;
        }

        public global::System.String Id { get; }

        public global::Dorbeza.BraveTo.ProductType ProductType { get; }

        public global::System.String IconImageUrl { get; }

        public global::System.String Title { get; }

        public virtual global::System.Boolean Equals(ProductSearchInline_Products_search_Items_ProductApplication? other)
        {
            if (other == null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            if (other.GetType() != GetType())
            {
                return false;
            }

            return Id.Equals(other.Id, global::System.StringComparison.Ordinal) &&
                ProductType.Equals(other.ProductType) &&
                IconImageUrl.Equals(other.IconImageUrl, global::System.StringComparison.Ordinal) &&
                Title.Equals(other.Title, global::System.StringComparison.Ordinal);
        }

        public override global::System.Boolean Equals(global::System.Object? obj)
        {
            if (obj == null)
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((ProductSearchInline_Products_search_Items_ProductApplication)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hashCode = 5;
                hashCode ^= 397 * Id.GetHashCode();
                hashCode ^= 397 * ProductType.GetHashCode();
                hashCode ^= 397 * IconImageUrl.GetHashCode();
                hashCode ^= 397 * Title.GetHashCode();

                return hashCode;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class ProductSearchInline_Products_search_Items_ProductElementPack : System
        .IEquatable<ProductSearchInline_Products_search_Items_ProductElementPack>
        , IProductSearchInline_Products_search_Items_ProductElementPack
    {
        public ProductSearchInline_Products_search_Items_ProductElementPack(
            global::System.String id,
            global::Dorbeza.BraveTo.ProductType productType,
            global::System.String iconImageUrl,
            global::System.String title)
        {
            Id = id;
            ProductType = productType;
            IconImageUrl = iconImageUrl;
            Title = title;
        }

        public global::System.String Id { get; }

        public global::Dorbeza.BraveTo.ProductType ProductType { get; }

        public global::System.String IconImageUrl { get; }

        public global::System.String Title { get; }

        public virtual global::System.Boolean Equals(ProductSearchInline_Products_search_Items_ProductElementPack? other)
        {
            if (other == null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            if (other.GetType() != GetType())
            {
                return false;
            }

            return Id.Equals(other.Id, global::System.StringComparison.Ordinal) &&
                ProductType.Equals(other.ProductType) &&
                IconImageUrl.Equals(other.IconImageUrl, global::System.StringComparison.Ordinal) &&
                Title.Equals(other.Title, global::System.StringComparison.Ordinal);
        }

        public override global::System.Boolean Equals(global::System.Object? obj)
        {
            if (obj == null)
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((ProductSearchInline_Products_search_Items_ProductElementPack)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hashCode = 5;
                hashCode ^= 397 * Id.GetHashCode();
                hashCode ^= 397 * ProductType.GetHashCode();
                hashCode ^= 397 * IconImageUrl.GetHashCode();
                hashCode ^= 397 * Title.GetHashCode();

                return hashCode;
            }
        }
    }
}
