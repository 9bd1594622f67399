// Result-path class of the RecentElements operation that its result factory builds (IRecentElements_Elements_recent_search_Genres).
#nullable enable
using System.Collections.Generic;
using Dorbeza.BraveTo.State;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial class RecentElements_Elements_recent_search_Genres_ElementGenre : IRecentElements_Elements_recent_search_Genres
    {
        /// <summary>
        /// Pairs a genre name with a count; both values are stored as given, with no range check on
        /// the count.
        /// </summary>
        public RecentElements_Elements_recent_search_Genres_ElementGenre(
            int elementsCount,
            string genre)
        {
            ElementsCount = elementsCount;
            Genre = genre;
        }

        /// <summary>
        /// Count of elements carrying this genre in the recent result; it is a plain int, so zero
        /// or negative values pass through unchanged.
        /// </summary>
        public int ElementsCount { get; }

        /// <summary>
        /// Genre text as received.
        /// </summary>
        public string Genre { get; }
    }
}
