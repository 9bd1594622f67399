// Result-path class of the RecentElements operation that its result factory builds (IRecentElements_Elements_recent_search_Tags).
#nullable enable
using System.Collections.Generic;
using Dorbeza.BraveTo.State;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial class RecentElements_Elements_recent_search_Tags_ElementTag : IRecentElements_Elements_recent_search_Tags
    {
        /// <summary>
        /// Pairs a tag with a count; both are stored as passed, and neither is checked in any way.
        /// </summary>
        public RecentElements_Elements_recent_search_Tags_ElementTag(
            int elementsCount,
            string tag)
        {
            ElementsCount = elementsCount;
            Tag = tag;
        }

        /// <summary>
        /// Count of elements carrying this tag; an int with no range enforced here, so any value is
        /// kept.
        /// </summary>
        public int ElementsCount { get; }

        /// <summary>
        /// Tag text exactly as received.
        /// </summary>
        public string Tag { get; }
    }
}
