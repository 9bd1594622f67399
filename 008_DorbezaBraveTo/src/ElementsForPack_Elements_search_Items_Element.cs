// Result-path class of the ElementsForPack operation that its result factory builds (IElementsForPack_Elements_search_Items).
#nullable enable
using System.Collections.Generic;
using Dorbeza.BraveTo.State;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial class ElementsForPack_Elements_search_Items_Element : IElementsForPack_Elements_search_Items
    {
        /// <summary>
        /// Stores the three strings as given, with no checks or copying. Every property is
        /// get-only, so an instance cannot change after construction. Under the file's nullable
        /// context, each value is annotated as non-null.
        /// </summary>
        public ElementsForPack_Elements_search_Items_Element(
            string id,
            string title,
            string audioFileRefreshUrl)
        {
            Id = id;
            Title = title;
            AudioFileRefreshUrl = audioFileRefreshUrl;
        }

        public string Id { get; }

        public string Title { get; }

        public string AudioFileRefreshUrl { get; }
    }
}
