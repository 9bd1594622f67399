using System;

namespace Dorbeza.BraveTo
{
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class SearchElements_Elements_search_Items_Pack_ProductElementPack
        : System.IEquatable<SearchElements_Elements_search_Items_Pack_ProductElementPack>
        , ISearchElements_Elements_search_Items_Pack_ProductElementPack
    {
        public SearchElements_Elements_search_Items_Pack_ProductElementPack(
            string id,
            string iconImageUrl,
            string title,
            global::Dorbeza.BraveTo.ISearchElements_Elements_search_Items_Pack_Partner partner,
            global::Dorbeza.BraveTo.ISearchElements_Elements_search_Items_Pack_SingleElementPrice? singleElementPrice)
        {
            Id = id;
            IconImageUrl = iconImageUrl;
            Title = title;
            Partner = partner;
            SingleElementPrice = singleElementPrice;
        }

        public string Id { get; }
        public string IconImageUrl { get; }
        public string Title { get; }
        public global::Dorbeza.BraveTo.ISearchElements_Elements_search_Items_Pack_Partner Partner { get; }
        public global::Dorbeza.BraveTo.ISearchElements_Elements_search_Items_Pack_SingleElementPrice? SingleElementPrice { get; }
        public virtual bool Equals(SearchElements_Elements_search_Items_Pack_ProductElementPack other)
        {
            if (other is null)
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

            return Id.Equals(other.Id)
                && IconImageUrl.Equals(other.IconImageUrl)
                && Title.Equals(other.Title)
                && Partner.Equals(other.Partner)
                && (SingleElementPrice is null && other.SingleElementPrice is null || SingleElementPrice is not null && SingleElementPrice.Equals(other.SingleElementPrice));
        }

        public override bool Equals(object obj)
        {
            if (obj is null)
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

            return Equals((SearchElements_Elements_search_Items_Pack_ProductElementPack)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = 5;

                hashCode ^= 397 * Id.GetHashCode();
                hashCode ^= 397 * IconImageUrl.GetHashCode();
                hashCode ^= 397 * Title.GetHashCode();
                hashCode ^= 397 * Partner.GetHashCode();
                if (SingleElementPrice is not null)
                {
                    hashCode ^= 397 * SingleElementPrice.GetHashCode();
                }

                return hashCode;
            }
        }
    }
}
