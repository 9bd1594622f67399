// Result-path interfaces of the WalletPrices operation that the generated classes implement and the
// factories return; each lists the fields common to every type that implements it.
#nullable enable
using System.Collections.Generic;
using Dorbeza.BraveTo.State;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IWalletPrices_WalletPrices_search_Items_Price_CountryPrice : global::Dorbeza.BraveTo.IWalletPrices_WalletPrices_search_Items_Price
    {
        double Amount { get; }
        CurrencyCode Currency { get; }
        string FormattedPrice { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IWalletPrices_WalletPrices_search_Items_WalletPrice : global::Dorbeza.BraveTo.IWalletPrices_WalletPrices_search_Items
    {
        IWalletPrices_WalletPrices_search_Items_Price? Price { get; }
        string TierId { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IWalletPrices_WalletPrices_search_WalletPricesSearchResult : global::Dorbeza.BraveTo.IWalletPrices_WalletPrices_search
    {
        IReadOnlyList<IWalletPrices_WalletPrices_search_Items> Items { get; }
    }

}
