using System;

namespace Dorbeza.BraveTo
{
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class SearchElements_Elements_search_Items_Pack_SingleElementPrice_CountryPrice
        : System.IEquatable<SearchElements_Elements_search_Items_Pack_SingleElementPrice_CountryPrice>
        , ISearchElements_Elements_search_Items_Pack_SingleElementPrice_CountryPrice
    {
        public SearchElements_Elements_search_Items_Pack_SingleElementPrice_CountryPrice(
            double amount,
            global::Dorbeza.BraveTo.CurrencyCode currency,
            string formattedPrice)
        {
            Amount = amount;
            Currency = currency;
            FormattedPrice = formattedPrice;
        }

        public double Amount { get; }
        public global::Dorbeza.BraveTo.CurrencyCode Currency { get; }
        public string FormattedPrice { get; }
        public virtual bool Equals(SearchElements_Elements_search_Items_Pack_SingleElementPrice_CountryPrice other)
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

            return Equals(Amount, other.Amount)
                && Currency.Equals(other.Currency)
                && FormattedPrice.Equals(other.FormattedPrice);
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

            return Equals((SearchElements_Elements_search_Items_Pack_SingleElementPrice_CountryPrice)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = 5;

                hashCode ^= 397 * Amount.GetHashCode();
                hashCode ^= 397 * Currency.GetHashCode();
                hashCode ^= 397 * FormattedPrice.GetHashCode();

                return hashCode;
            }
        }
    }
}
