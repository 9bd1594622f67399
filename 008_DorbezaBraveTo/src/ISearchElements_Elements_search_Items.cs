/*
 * A single search hit: everything IElement declares, plus the element's musical key and the pack
 * it belongs to.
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
    public partial interface ISearchElements_Elements_search_Items : global::Dorbeza.BraveTo.IElement
    {
        /// <summary>
        /// Nullable, so a hit may have no key; check for null before reading Mode or Root.
        /// </summary>
        global::Dorbeza.BraveTo.ISearchElements_Elements_search_Items_MusicalKey? MusicalKey { get; }
        global::Dorbeza.BraveTo.ISearchElements_Elements_search_Items_Pack Pack { get; }
    }
}
