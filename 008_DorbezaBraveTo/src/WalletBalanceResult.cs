// The result class of the WalletBalance operation: the data its result factory builds for IWalletBalanceResult.
#nullable enable
using System.Collections.Generic;
using Dorbeza.BraveTo.State;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial class WalletBalanceResult : IWalletBalanceResult
    {
        public WalletBalanceResult(
            global::Dorbeza.BraveTo.IWalletBalance_Customer_walletBalance? customer_walletBalance)
        {
            Customer_walletBalance = customer_walletBalance;
        }

        public global::Dorbeza.BraveTo.IWalletBalance_Customer_walletBalance? Customer_walletBalance { get; }
    }
}
