// Result-path class of the SearchElements operation that its result factory builds (ISearchElements_Elements_search_Tags).
#nullable enable
using System.Collections.Generic;
using Dorbeza.BraveTo.State;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial class SearchElements_Elements_search_Tags_ElementTag : ISearchElements_Elements_search_Tags
    {
        /// <summary>
        /// Pairs a tag with a count; neither value is validated, and both are kept as passed.
        /// </summary>
        public SearchElements_Elements_search_Tags_ElementTag(
            global::System.Int32 elementsCount,
            global::System.String tag)
        {
            ElementsCount = elementsCount;
            Tag = tag;
        }

        /// <summary>
        /// Number of elements carrying this tag; a plain Int32 with no bound enforced, so zero
        /// passes through.
        /// </summary>
        public global::System.Int32 ElementsCount { get; }

        /// <summary>
        /// Tag text as received.
        /// </summary>
        public global::System.String Tag { get; }
    }
}
