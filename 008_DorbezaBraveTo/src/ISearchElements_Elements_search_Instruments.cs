/*
 * One instrument facet of a search, pairing the Instrument label with ElementsCount, the Int32
 * number of elements reported for that instrument.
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
    public partial interface ISearchElements_Elements_search_Instruments
    {
        global::System.Int32 ElementsCount { get; }
        global::System.String Instrument { get; }
    }
}
