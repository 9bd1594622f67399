/*
 * Price of one element from a pack, given as a Double Amount with its CurrencyCode and as a
 * FormattedPrice string ready to show.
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
    public partial interface ISearchElements_Elements_search_Items_Pack_SingleElementPrice
    {
        global::System.Double Amount { get; }
        global::Dorbeza.BraveTo.CurrencyCode Currency { get; }
        global::System.String FormattedPrice { get; }
    }
}
