// Result-path class of the SearchElements operation that its result factory builds (ISearchElements_Elements_search_Genres).
#nullable enable
using System.Collections.Generic;
using Dorbeza.BraveTo.State;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial class SearchElements_Elements_search_Genres_ElementGenre : ISearchElements_Elements_search_Genres
    {
        /// <summary>
        /// Pairs a genre name with a count; both are stored as given, and neither value is
        /// validated.
        /// </summary>
        public SearchElements_Elements_search_Genres_ElementGenre(
            global::System.Int32 elementsCount,
            global::System.String genre)
        {
            ElementsCount = elementsCount;
            Genre = genre;
        }

        /// <summary>
        /// Number of elements for this genre; a plain Int32 with no bound enforced, so zero passes
        /// through.
        /// </summary>
        public global::System.Int32 ElementsCount { get; }

        /// <summary>
        /// Genre text as received.
        /// </summary>
        public global::System.String Genre { get; }
    }
}
