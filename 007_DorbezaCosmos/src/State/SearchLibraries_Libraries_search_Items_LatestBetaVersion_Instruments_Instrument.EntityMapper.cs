/*
 * Builds the search result's instrument object from a cached instrument entity by copying its id,
 * name, directory path, category and abbreviation into a new instance.
 */
using StrawberryShake;

namespace Dorbeza.Cosmos.State
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "12.15.2.0")]
    public class SearchLibraries_Libraries_search_Items_LatestBetaVersion_Instruments_InstrumentFromInstrumentEntityMapper
        : global::StrawberryShake.IEntityMapper<global::Dorbeza.Cosmos.State.InstrumentEntity, global::Dorbeza.Cosmos.SearchLibraries_Libraries_search_Items_LatestBetaVersion_Instruments_Instrument>
    {
        /// <summary>
        /// Supplies the fallback snapshot for Map; a null store is rejected at construction with
        /// ArgumentNullException.
        /// </summary>
        private readonly global::StrawberryShake.IEntityStore _entityStore;

        public SearchLibraries_Libraries_search_Items_LatestBetaVersion_Instruments_InstrumentFromInstrumentEntityMapper(
            global::StrawberryShake.IEntityStore entityStore)
        {
            _entityStore = entityStore ?? throw new global::System.ArgumentNullException(nameof(entityStore));
        }

        public global::Dorbeza.Cosmos.SearchLibraries_Libraries_search_Items_LatestBetaVersion_Instruments_Instrument Map(
            global::Dorbeza.Cosmos.State.InstrumentEntity entity,
            global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            // Callers may omit the snapshot, and the version mappers pass null on purpose, so the
            // store's current snapshot is taken here.
            if (snapshot is null)
            {
                snapshot = _entityStore.CurrentSnapshot;
            }

            // Values go to the constructor by position, so this order must match its parameter
            // order.
            return new global::Dorbeza.Cosmos.SearchLibraries_Libraries_search_Items_LatestBetaVersion_Instruments_Instrument(
                entity.Id,
                entity.Name,
                entity.DirectoryPath,
                entity.Category,
                entity.Abbreviation);
        }
    }
}
