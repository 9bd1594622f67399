using System.CodeDom.Compiler;
using StrawberryShake;

namespace Dorbeza.Cosmos.State
{
    /// <summary>
    /// ElementsInstruments_Elements_instruments_ElementInstrument
    /// </summary>
    [GeneratedCode("StrawberryShake", "12.15.2.0")]
    public class
        ElementsInstruments_Elements_instruments_ElementInstrumentFromElementInstrumentEntityMapper
        : global::StrawberryShake.IEntityMapper<global::Dorbeza.Cosmos.State.ElementInstrumentEntity,
            global::Dorbeza.Cosmos.ElementsInstruments_Elements_instruments_ElementInstrument>
    {
        private readonly global::StrawberryShake.IEntityStore _entityStore;

        public
            ElementsInstruments_Elements_instruments_ElementInstrumentFromElementInstrumentEntityMapper(
                global::StrawberryShake.IEntityStore entityStore)
        {
            _entityStore = entityStore ?? throw new global::System.ArgumentNullException(nameof(entityStore));
        }

        public global::Dorbeza.Cosmos.ElementsInstruments_Elements_instruments_ElementInstrument Map(
            global::Dorbeza.Cosmos.State.ElementInstrumentEntity entity, global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            snapshot ??= _entityStore.CurrentSnapshot;

            return new global::Dorbeza.Cosmos.ElementsInstruments_Elements_instruments_ElementInstrument(
                entity.Id,
                entity.Title,
                entity.ElementsCount);
        }
    }
}
