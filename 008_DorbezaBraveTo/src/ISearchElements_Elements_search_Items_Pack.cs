/*
 * The pack a search hit comes from, with its Id, Title, optional icon URL, partner, and the price
 * of one element bought from it.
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
    public partial interface ISearchElements_Elements_search_Items_Pack
    {
        global::System.String Id { get; }
        /// <summary>
        /// The only nullable member, so display code must cope with a pack that has no icon.
        /// </summary>
        global::System.String? IconImageUrl { get; }
        global::System.String Title { get; }
        global::Dorbeza.BraveTo.ISearchElements_Elements_search_Items_Pack_Partner Partner { get; }
        global::Dorbeza.BraveTo.ISearchElements_Elements_search_Items_Pack_SingleElementPrice SingleElementPrice { get; }
    }
}
