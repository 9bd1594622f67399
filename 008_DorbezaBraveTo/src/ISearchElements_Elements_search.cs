/*
 * One page of element search output together with three facet lists, each facet entry pairing a
 * label with an element count.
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
    public partial interface ISearchElements_Elements_search
    {
        global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.ISearchElements_Elements_search_Genres> Genres { get; }
        global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.ISearchElements_Elements_search_Instruments> Instruments { get; }
        global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.ISearchElements_Elements_search_Tags> Tags { get; }
        /// <summary>
        /// Reported separately from Items, so the total is read here rather than taken from
        /// Items.Count of one page.
        /// </summary>
        global::System.Int32 TotalCount { get; }
        /// <summary>
        /// Hits for the current page, each shaped by ISearchElements_Elements_search_Items.
        /// </summary>
        global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.ISearchElements_Elements_search_Items> Items { get; }
    }
}
