// The result class of the WalletPrices operation: the data its result factory builds for IWalletPricesResult.
#nullable enable
using System.Collections.Generic;
using Dorbeza.BraveTo.State;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial class WalletPricesResult : IWalletPricesResult
    {
        public WalletPricesResult(
            global::Dorbeza.BraveTo.IWalletPrices_WalletPrices_search walletPrices_search)
        {
            WalletPrices_search = walletPrices_search;
        }

        public global::Dorbeza.BraveTo.IWalletPrices_WalletPrices_search WalletPrices_search { get; }
    }
}
