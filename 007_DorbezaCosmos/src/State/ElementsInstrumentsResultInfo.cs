using System.CodeDom.Compiler;
using StrawberryShake;

namespace Dorbeza.Cosmos.State
{
    /// <summary>
    /// ElementsInstruments
    /// </summary>
    [GeneratedCode("StrawberryShake", "12.15.2.0")]
    public class ElementsInstrumentsResultInfo
        : global::StrawberryShake.IOperationResultDataInfo
    {
        private readonly global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId>
            _entityIds;

        private readonly ulong _version;

        public ElementsInstrumentsResultInfo(
            global::System.Collections.Generic.IReadOnlyList<global::StrawberryShake.EntityId> elements_Instruments,
            global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> entityIds,
            ulong version)
        {
            Elements_instruments = elements_Instruments;
            _entityIds = entityIds ?? throw new global::System.ArgumentNullException(nameof(entityIds));
            _version = version;
        }

        public
            global::System.Collections.Generic.IReadOnlyList<global::StrawberryShake.EntityId>
            Elements_instruments { get; }

        public
            global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId>
            EntityIds => _entityIds;

        public ulong Version => _version;

        public global::StrawberryShake.IOperationResultDataInfo WithVersion(ulong version)
        {
            return new ElementsInstrumentsResultInfo(Elements_instruments, _entityIds, version);
        }
    }
}
