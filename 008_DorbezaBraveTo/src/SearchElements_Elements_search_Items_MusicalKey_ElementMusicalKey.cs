// Result-path class of the SearchElements operation that its result factory builds (ISearchElements_Elements_search_Items_MusicalKey).
#nullable enable
using System.Collections.Generic;
using Dorbeza.BraveTo.State;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial class SearchElements_Elements_search_Items_MusicalKey_ElementMusicalKey : ISearchElements_Elements_search_Items_MusicalKey
    {
        /// <summary>
        /// Mode and root are separate enums; together they name a key, and both are stored
        /// unchanged.
        /// </summary>
        public SearchElements_Elements_search_Items_MusicalKey_ElementMusicalKey(
            global::Dorbeza.BraveTo.MusicalKeyMode mode,
            global::Dorbeza.BraveTo.MusicalKeyRoot root)
        {
            Mode = mode;
            Root = root;
        }

        /// <summary>
        /// One of the two parts of the key; read it with Root to get the full key.
        /// </summary>
        public global::Dorbeza.BraveTo.MusicalKeyMode Mode { get; }

        /// <summary>
        /// The root half of the key; both halves must be read together to name the key.
        /// </summary>
        public global::Dorbeza.BraveTo.MusicalKeyRoot Root { get; }
    }
}
