/*
 * An immutable money amount holding a currency, a numeric value and pre-formatted text. The
 * constructors that take API result types also pass the currency to
 * CurrencyHelper.TrackCurrencyChange.
 */
using Dorbeza.BraveTo;
using Dorbeza.Helpers;
using System.Globalization;
using System.Text.Json.Serialization;

namespace Dorbeza.Models;

public record Wallet
{
    [JsonConstructor]
    public Wallet(CurrencyCode currency, double amount, string formattedAmount)
    {
        Currency = currency;
        Amount = amount;
        FormattedAmount = formattedAmount;
    }

    public Wallet(IWalletBalance_Customer_walletBalance w) : this(w.Currency, w.Amount, w.FormattedValue)
    {
        CurrencyHelper.TrackCurrencyChange(w.Currency);
    }

    public Wallet(IWalletPrices_WalletPrices_search_Items_Price p) : this(p.Currency, p.Amount, p.FormattedPrice)
    {
        CurrencyHelper.TrackCurrencyChange(p.Currency);
    }

    public CurrencyCode Currency { get; }
    public double Amount { get; }
    public string FormattedAmount { get; }

    /// <summary>
    /// Built once, when the type is initialized: zero USD formatted with the system language's
    /// currency pattern and no decimals, with any '¤' in the output replaced by '$'.
    /// </summary>
    public static Wallet Empty { get; } = new(CurrencyCode.Usd, 0, 0.ToString("C0", new CultureInfo(L.SystemLanguage.Locale)).Replace('¤', '$'));
}
