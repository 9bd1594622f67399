// Result-path interfaces of the RecentElements operation that the generated classes implement and the
// factories return; each lists the fields common to every type that implements it.
#nullable enable
using System.Collections.Generic;
using Dorbeza.BraveTo.State;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IRecentElements_Elements_recent_search_ElementsSearchResult : IRecentElements_Elements_recent_search
    {
        /// <summary>
        /// The four lists are IReadOnlyList, so consumers can read and index them but cannot add or
        /// remove entries.
        /// </summary>
        IReadOnlyList<IRecentElements_Elements_recent_search_Genres> Genres { get; }
        IReadOnlyList<IRecentElements_Elements_recent_search_Instruments> Instruments { get; }
        IReadOnlyList<IRecentElements_Elements_recent_search_Items> Items { get; }
        IReadOnlyList<IRecentElements_Elements_recent_search_Tags> Tags { get; }
        /// <summary>
        /// A separate integer, not computed from Items, so it need not equal Items.Count.
        /// </summary>
        int TotalCount { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IRecentElements_Elements_recent_search_Items : global::Dorbeza.BraveTo.IElement
    {
        /// <summary>
        /// The item shape reuses the SearchElements types for MusicalKey and Pack, so code written
        /// against those types handles recent items too.
        /// </summary>
        string AudioFileRefreshUrl { get; }
        double? Bpm { get; }
        double Duration { get; }
        string Id { get; }
        /// <summary>
        /// Declared without a nullable marker, so nullable analysis treats the musical key of a
        /// recent item as always present.
        /// </summary>
        ISearchElements_Elements_search_Items_MusicalKey MusicalKey { get; }
        string OpusFileUrl { get; }
        /// <summary>
        /// Typed with the search-side pack interface, so the pack data matches the shape that
        /// SearchElements returns.
        /// </summary>
        ISearchElements_Elements_search_Items_Pack Pack { get; }
        string Title { get; }
        string WaveFormAsciiString { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IRecentElements_Elements_recent_search_Items_Element : IRecentElements_Elements_recent_search_Items
    {
        /// <summary>
        /// Redeclares every member of the interface it extends with the same types, so values read
        /// through either interface have the same shape.
        /// </summary>
        string AudioFileRefreshUrl { get; }
        double? Bpm { get; }
        double Duration { get; }
        string Id { get; }
        ISearchElements_Elements_search_Items_MusicalKey MusicalKey { get; }
        string OpusFileUrl { get; }
        ISearchElements_Elements_search_Items_Pack Pack { get; }
        string Title { get; }
        string WaveFormAsciiString { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IRecentElements_Elements_recent_search_Items_Pack_ProductElementPack : IRecentElements_Elements_recent_search_Items_Pack
    {
        /// <summary>
        /// The pack's partner and single-element price below also use the SearchElements types,
        /// which keeps pack handling shared between both operations.
        /// </summary>
        string IconImageUrl { get; }
        string Id { get; }
        /// <summary>
        /// Holds the partner in the search-side shape, so the same partner handling serves both
        /// operations.
        /// </summary>
        ISearchElements_Elements_search_Items_Pack_Partner Partner { get; }
        ISearchElements_Elements_search_Items_Pack_SingleElementPrice SingleElementPrice { get; }
        string Title { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IRecentElements_Elements_recent_search_Items_Pack_SingleElementPrice_CountryPrice : IRecentElements_Elements_recent_search_Items_Pack_SingleElementPrice
    {
        /// <summary>
        /// The raw amount and its currency come as separate values from the display text below, so
        /// arithmetic uses Amount and Currency.
        /// </summary>
        double Amount { get; }
        CurrencyCode Currency { get; }
        /// <summary>
        /// Already formatted text, meant for display, so the client does not have to format Amount
        /// itself.
        /// </summary>
        string FormattedPrice { get; }
    }

}
