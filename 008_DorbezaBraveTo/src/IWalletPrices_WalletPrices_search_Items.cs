/*
 * One wallet tier: a TierId string and the Price attached to it, both declared non-nullable.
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
    public partial interface IWalletPrices_WalletPrices_search_Items
    {
        /// <summary>
        /// A string, the same type the tip mutation takes as walletTierId.
        /// </summary>
        global::System.String TierId { get; }
        global::Dorbeza.BraveTo.IWalletPrices_WalletPrices_search_Items_Price Price { get; }
    }
}
