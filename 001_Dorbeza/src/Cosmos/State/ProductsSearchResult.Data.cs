/*
 * Holds a product search result as plain data: a required __typename, optional item references
 * stored as EntityIds rather than objects, and an optional total count.
 */
using System;
using System.Collections.Generic;
using StrawberryShake;

namespace Dorbeza.Cosmos.State
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class ProductsSearchResultData
    {
        public ProductsSearchResultData(
            global::System.String __typename,
            global::System.Collections.Generic.IReadOnlyList<global::StrawberryShake.EntityId>? items = null,
            global::System.Int32? totalCount = null)
        {
            // Only the type name is checked; a null item list and a null count are both accepted.
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
            Items = items;
            TotalCount = totalCount;
        }

        public global::System.String __typename { get; }

        public global::System.Collections.Generic.IReadOnlyList<global::StrawberryShake.EntityId>? Items { get; }

        public global::System.Int32? TotalCount { get; }
    }
}
