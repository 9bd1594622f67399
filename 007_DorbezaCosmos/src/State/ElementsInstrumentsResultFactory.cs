using System;
using System.CodeDom.Compiler;
using StrawberryShake;

namespace Dorbeza.Cosmos.State
{
    /// <summary>
    /// ElementsInstruments
    /// </summary>
    [GeneratedCode("StrawberryShake", "12.15.2.0")]
    public class ElementsInstrumentsResultFactory
        : global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.Cosmos.ElementsInstrumentsResult>
    {
        private readonly global::StrawberryShake.IEntityStore _entityStore;
        private readonly IEntityMapper<global::Dorbeza.Cosmos.State.ElementInstrumentEntity, global::Dorbeza.Cosmos.ElementsInstruments_Elements_instruments_ElementInstrument> _elementsInstruments_Elements_Instruments_ElementInstrumentFromElementInstrumentEntityMapper;

        public ElementsInstrumentsResultFactory(
            IEntityStore entityStore,
            IEntityMapper<global::Dorbeza.Cosmos.State.ElementInstrumentEntity, global::Dorbeza.Cosmos.ElementsInstruments_Elements_instruments_ElementInstrument> elementsInstruments_Elements_Instruments_ElementInstrumentFromElementInstrumentEntityMapper)
        {
            _entityStore = entityStore ?? throw new ArgumentNullException(nameof(entityStore));
            _elementsInstruments_Elements_Instruments_ElementInstrumentFromElementInstrumentEntityMapper = elementsInstruments_Elements_Instruments_ElementInstrumentFromElementInstrumentEntityMapper ?? throw new ArgumentNullException(nameof(elementsInstruments_Elements_Instruments_ElementInstrumentFromElementInstrumentEntityMapper));
        }

        Type global::StrawberryShake.IOperationResultDataFactory.ResultType => typeof(global::Dorbeza.Cosmos.IElementsInstrumentsResult);

        public global::Dorbeza.Cosmos.ElementsInstrumentsResult Create(
            IOperationResultDataInfo dataInfo,
            IEntityStoreSnapshot? snapshot = null)
        {
            snapshot ??= _entityStore.CurrentSnapshot;

            if (dataInfo is global::Dorbeza.Cosmos.State.ElementsInstrumentsResultInfo resultInfo)
            {
                return new global::Dorbeza.Cosmos.ElementsInstrumentsResult(
                    MapNonNullableIElementsInstruments_Elements_instrumentsNonNullableArray(resultInfo
                            .Elements_instruments,
                        snapshot));
            }

            throw new ArgumentException(
                "ElementsInstrumentsResultInfo expected.");
        }

        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.Cosmos.IElementsInstruments_Elements_instruments>
            MapNonNullableIElementsInstruments_Elements_instrumentsNonNullableArray(
                global::System.Collections.Generic.IReadOnlyList<global::StrawberryShake.EntityId> list,
                IEntityStoreSnapshot snapshot)
        {
            if (list is null)
            {
                throw new System.ArgumentNullException();
            }

            var items =
                new global::System.Collections.Generic.List<global::Dorbeza.Cosmos.IElementsInstruments_Elements_instruments>();

            foreach (var item in list)
            {
                items.Add(MapNonNullableIElementsInstruments_Elements_instruments(item, snapshot));
            }

            return items;
        }

        private global::Dorbeza.Cosmos.IElementsInstruments_Elements_instruments
            MapNonNullableIElementsInstruments_Elements_instruments(
                global::StrawberryShake.EntityId entityId,
                IEntityStoreSnapshot snapshot)
        {
            if (entityId.Name.Equals(@"ElementInstrument", global::System.StringComparison.Ordinal))
            {
                return _elementsInstruments_Elements_Instruments_ElementInstrumentFromElementInstrumentEntityMapper
                    .Map(
                        snapshot.GetEntity<global::Dorbeza.Cosmos.State.ElementInstrumentEntity>(
                            entityId) ?? throw new global::StrawberryShake.GraphQLClientException(
                            global::System.Array.Empty<global::StrawberryShake.IClientError>()));
            }

            throw new global::System.NotSupportedException();
        }

        object global::StrawberryShake.IOperationResultDataFactory.Create(IOperationResultDataInfo dataInfo,
            IEntityStoreSnapshot? snapshot)
        {
            return Create(dataInfo, snapshot);
        }
    }
}
