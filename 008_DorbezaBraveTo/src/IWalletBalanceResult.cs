/*
 * Root of the balance response. Customer_walletBalance is nullable, so a response without a
 * balance object must be handled before reading it.
 */
#pragma warning disable CS1591

namespace Dorbeza.BraveTo
{
    using System = global::System;
    using System.Text.Json;
    using StrawberryShake;
    using StrawberryShake.Json;
    using StrawberryShake.Transport;
    using StrawberryShake.Serialization;

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IWalletBalanceResult
    {
        global::Dorbeza.BraveTo.IWalletBalance_Customer_walletBalance? Customer_walletBalance { get; }
    }
}
