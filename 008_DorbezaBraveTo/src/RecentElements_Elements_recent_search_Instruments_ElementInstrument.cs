// Result-path class of the RecentElements operation that its result factory builds (IRecentElements_Elements_recent_search_Instruments).
#nullable enable
using System.Collections.Generic;
using Dorbeza.BraveTo.State;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial class RecentElements_Elements_recent_search_Instruments_ElementInstrument : IRecentElements_Elements_recent_search_Instruments
    {
        /// <summary>
        /// Pairs an instrument name with a count; nothing is validated, so the values passed in are
        /// exactly what readers get back.
        /// </summary>
        public RecentElements_Elements_recent_search_Instruments_ElementInstrument(
            int elementsCount,
            string instrument)
        {
            ElementsCount = elementsCount;
            Instrument = instrument;
        }

        /// <summary>
        /// Count of elements for this instrument; a plain int, with no lower bound enforced, so
        /// zero or negative values stay as given.
        /// </summary>
        public int ElementsCount { get; }

        /// <summary>
        /// Instrument name as received, used next to its count.
        /// </summary>
        public string Instrument { get; }
    }
}
