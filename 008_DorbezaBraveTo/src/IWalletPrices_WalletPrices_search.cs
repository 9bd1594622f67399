/*
 * Wrapper around the list of wallet price tiers. Unlike the element search, it reports no total
 * count or facets, only Items.
 */
#pragma warning disable CS1591

namespace Dorbeza.BraveTo
{
    using System = global::System;
    using System.Collections.Generic;
    using System.Text.Json;
    using StrawberryShake;
    using StrawberryShake.Json;
    using StrawberryShake.Transport;
    using StrawberryShake.Serialization;

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IWalletPrices_WalletPrices_search
    {
        global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IWalletPrices_WalletPrices_search_Items> Items { get; }
    }
}
