/*
 * Root of the search response. Elements_search carries the matched items, the genre, instrument
 * and tag facets, and a total count.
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
    public partial interface ISearchElementsResult
    {
        global::Dorbeza.BraveTo.ISearchElements_Elements_search Elements_search { get; }
    }
}
