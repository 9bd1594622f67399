/*
 * Twelve assignment flags for the element search filter, one per field from BpmExact to Tags. A
 * field whose flag is false was never assigned, which keeps it distinct from one set to null or
 * false. IsIsFreeSet, for example, tracks the field named IsFree, hence the doubled prefix.
 */
#pragma warning disable CS1591

namespace Dorbeza.BraveTo.State
{
    using System = global::System;
    using global::StrawberryShake;

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    internal partial interface IElementSearchFilterInputInfo
    {
        global::System.Boolean IsBpmExactSet { get; }
        global::System.Boolean IsBpmRangeSet { get; }
        global::System.Boolean IsCategorySet { get; }
        global::System.Boolean IsGenresSet { get; }
        global::System.Boolean IsIdsSet { get; }
        global::System.Boolean IsInstrumentsSet { get; }
        global::System.Boolean IsIsFreeSet { get; }
        global::System.Boolean IsMusicalKeySet { get; }
        global::System.Boolean IsPackIdSet { get; }
        global::System.Boolean IsSearchSet { get; }
        global::System.Boolean IsSubCategorySet { get; }
        global::System.Boolean IsTagsSet { get; }
    }
}
