// Result-path interfaces of the WalletBalance operation that the generated classes implement and the
// factories return; each lists the fields common to every type that implements it.
#nullable enable
using System.Collections.Generic;
using Dorbeza.BraveTo.State;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IWalletBalance_Customer_walletBalance_CustomerBalanceResponse : global::Dorbeza.BraveTo.IWalletBalance_Customer_walletBalance
    {
        double Amount { get; }
        CurrencyCode Currency { get; }
        string FormattedValue { get; }
    }

}
