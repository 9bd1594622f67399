/*
 * Wallet balance given three ways: a Double Amount, its CurrencyCode, and FormattedValue, a string
 * for display. The display member is named differently from the FormattedPrice used on price
 * types.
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
    public partial interface IWalletBalance_Customer_walletBalance
    {
        global::System.String FormattedValue { get; }
        global::Dorbeza.BraveTo.CurrencyCode Currency { get; }
        global::System.Double Amount { get; }
    }
}
