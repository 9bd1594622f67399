// Result-path class of the SearchElements operation that its result factory builds (ISearchElements_Elements_search_Instruments).
#nullable enable
using System.Collections.Generic;
using Dorbeza.BraveTo.State;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial class SearchElements_Elements_search_Instruments_ElementInstrument : ISearchElements_Elements_search_Instruments
    {
        /// <summary>
        /// Pairs an instrument name with a count; neither value is validated, so the result exposes
        /// exactly what was passed in.
        /// </summary>
        public SearchElements_Elements_search_Instruments_ElementInstrument(
            global::System.Int32 elementsCount,
            global::System.String instrument)
        {
            ElementsCount = elementsCount;
            Instrument = instrument;
        }

        /// <summary>
        /// Number of elements for this instrument; a plain Int32 with no bound enforced, so zero
        /// passes through.
        /// </summary>
        public global::System.Int32 ElementsCount { get; }

        /// <summary>
        /// Instrument name as received.
        /// </summary>
        public global::System.String Instrument { get; }
    }
}
