/*
 * Converts a cached library version entity into the search result's latest beta version object,
 * and resolves the nested parts against one entity store snapshot. Scalar fields such as status,
 * version, dates, partner details, features and sizes are copied across. Demos come as inline data
 * and are rebuilt item by item. Instruments and the genre come as entity ids: each is looked up in
 * the snapshot and handed to the injected instrument or genre mapper. A null required demo field,
 * an unknown type name or a missing entity throws, so a result is either complete or not produced.
 */
using StrawberryShake;

namespace Dorbeza.Cosmos.State
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "12.15.2.0")]
    public class SearchLibraries_Libraries_search_Items_LatestBetaVersion_LibraryVersionFromLibraryVersionEntityMapper
        : global::StrawberryShake.IEntityMapper<global::Dorbeza.Cosmos.State.LibraryVersionEntity, global::Dorbeza.Cosmos.SearchLibraries_Libraries_search_Items_LatestBetaVersion_LibraryVersion>
    {
        /// <summary>
        /// Source of the fallback snapshot when Map is called without one.
        /// </summary>
        private readonly global::StrawberryShake.IEntityStore _entityStore;
        /// <summary>
        /// Turns each resolved InstrumentEntity into an instrument item; it is called with a null
        /// snapshot and so reads the store's current one.
        /// </summary>
        private readonly global::StrawberryShake.IEntityMapper<global::Dorbeza.Cosmos.State.InstrumentEntity, global::Dorbeza.Cosmos.SearchLibraries_Libraries_search_Items_LatestBetaVersion_Instruments_Instrument> _searchLibraries_Libraries_Search_Items_LatestBetaVersion_Instruments_InstrumentFromInstrumentEntityMapper;
        /// <summary>
        /// Turns the resolved LibraryGenreEntity into the genre object; it is also called with a
        /// null snapshot.
        /// </summary>
        private readonly global::StrawberryShake.IEntityMapper<global::Dorbeza.Cosmos.State.LibraryGenreEntity, global::Dorbeza.Cosmos.SearchLibraries_Libraries_search_Items_LatestBetaVersion_Genre_LibraryGenre> _searchLibraries_Libraries_Search_Items_LatestBetaVersion_Genre_LibraryGenreFromLibraryGenreEntityMapper;

        public SearchLibraries_Libraries_search_Items_LatestBetaVersion_LibraryVersionFromLibraryVersionEntityMapper(
            global::StrawberryShake.IEntityStore entityStore,
            global::StrawberryShake.IEntityMapper<global::Dorbeza.Cosmos.State.InstrumentEntity, global::Dorbeza.Cosmos.SearchLibraries_Libraries_search_Items_LatestBetaVersion_Instruments_Instrument> searchLibraries_Libraries_Search_Items_LatestBetaVersion_Instruments_InstrumentFromInstrumentEntityMapper,
            global::StrawberryShake.IEntityMapper<global::Dorbeza.Cosmos.State.LibraryGenreEntity, global::Dorbeza.Cosmos.SearchLibraries_Libraries_search_Items_LatestBetaVersion_Genre_LibraryGenre> searchLibraries_Libraries_Search_Items_LatestBetaVersion_Genre_LibraryGenreFromLibraryGenreEntityMapper)
        {
            // Each dependency is checked for null here, so Map and the helpers can use them
            // without further checks.
            _entityStore = entityStore ?? throw new global::System.ArgumentNullException(nameof(entityStore));
            _searchLibraries_Libraries_Search_Items_LatestBetaVersion_Instruments_InstrumentFromInstrumentEntityMapper = searchLibraries_Libraries_Search_Items_LatestBetaVersion_Instruments_InstrumentFromInstrumentEntityMapper ?? throw new global::System.ArgumentNullException(nameof(searchLibraries_Libraries_Search_Items_LatestBetaVersion_Instruments_InstrumentFromInstrumentEntityMapper));
            _searchLibraries_Libraries_Search_Items_LatestBetaVersion_Genre_LibraryGenreFromLibraryGenreEntityMapper = searchLibraries_Libraries_Search_Items_LatestBetaVersion_Genre_LibraryGenreFromLibraryGenreEntityMapper ?? throw new global::System.ArgumentNullException(nameof(searchLibraries_Libraries_Search_Items_LatestBetaVersion_Genre_LibraryGenreFromLibraryGenreEntityMapper));
        }

        public global::Dorbeza.Cosmos.SearchLibraries_Libraries_search_Items_LatestBetaVersion_LibraryVersion Map(
            global::Dorbeza.Cosmos.State.LibraryVersionEntity entity,
            global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            // The snapshot chosen here is passed to every helper below, so the instrument and
            // genre id lookups read the same state.
            if (snapshot is null)
            {
                snapshot = _entityStore.CurrentSnapshot;
            }

            // Arguments are positional. Demos, instruments and genre go through the helpers below,
            // and every other field, Features included, is copied from the entity as it is.
            return new global::Dorbeza.Cosmos.SearchLibraries_Libraries_search_Items_LatestBetaVersion_LibraryVersion(
                entity.Id,
                entity.LibraryId,
                entity.Status,
                entity.Overview,
                entity.Version,
                entity.ReleaseDate,
                entity.UpdatedDate,
                entity.Partner,
                entity.PartnerWebsite,
                MapNonNullableISearchLibraries_Libraries_search_Items_LatestBetaVersion_DemosNonNullableArray(entity.Demos, snapshot),
                entity.Features,
                MapNonNullableISearchLibraries_Libraries_search_Items_LatestBetaVersion_InstrumentsNonNullableArray(entity.Instruments, snapshot),
                entity.PackageMusedownloadUrl,
                MapISearchLibraries_Libraries_search_Items_LatestBetaVersion_Genre(entity.Genre, snapshot),
                entity.DownloadSize,
                entity.PackageFileSize);
        }

        /// <summary>
        /// Maps the demo list in order, one result per item; an empty list gives an empty list and
        /// a null list throws ArgumentNullException. The snapshot is only passed along, because
        /// demos are inline data, not entity ids.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.Cosmos.ISearchLibraries_Libraries_search_Items_LatestBetaVersion_Demos> MapNonNullableISearchLibraries_Libraries_search_Items_LatestBetaVersion_DemosNonNullableArray(
            global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.Cosmos.State.LibraryDemoData> list,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (list is null)
            {
                throw new global::System.ArgumentNullException(nameof(list));
            }

            var List = new global::System.Collections.Generic.List<global::Dorbeza.Cosmos.ISearchLibraries_Libraries_search_Items_LatestBetaVersion_Demos>();
            // An exception from any item propagates, so no partial list is returned.
            foreach (var item in list)
            {
                List.Add(MapNonNullableISearchLibraries_Libraries_search_Items_LatestBetaVersion_Demos(item, snapshot));
            }

            return List;
        }

        /// <summary>
        /// Rebuilds one demo from its inline data, choosing what to build by the __typename the
        /// server sent.
        /// </summary>
        private global::Dorbeza.Cosmos.ISearchLibraries_Libraries_search_Items_LatestBetaVersion_Demos MapNonNullableISearchLibraries_Libraries_search_Items_LatestBetaVersion_Demos(global::Dorbeza.Cosmos.State.LibraryDemoData data, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Dorbeza.Cosmos.ISearchLibraries_Libraries_search_Items_LatestBetaVersion_Demos result = null!;

            // The comparison is ordinal, so the type name must equal "LibraryDemo" exactly, case
            // included; any other value reaches the NotSupportedException below.
            if (global::System.StringComparer.Ordinal.Equals(data.__typename, "LibraryDemo"))
            {
                // All four fields are required: a null Title, Type, Featured or Url throws
                // ArgumentNullException named after the local, for example entity_url.
                global::System.String entity_title = data.Title ?? throw new global::System.ArgumentNullException(nameof(entity_title));
                global::System.String entity_type = data.Type ?? throw new global::System.ArgumentNullException(nameof(entity_type));
                // Featured is a nullable bool in the data; once its null case has thrown, it is
                // unwrapped here to a plain Boolean.
                global::System.Boolean entity_featured = data.Featured ?? throw new global::System.ArgumentNullException(nameof(entity_featured));
                global::System.String entity_url = data.Url ?? throw new global::System.ArgumentNullException(nameof(entity_url));

                result = new global::Dorbeza.Cosmos.SearchLibraries_Libraries_search_Items_LatestBetaVersion_Demos_LibraryDemo(entity_title, entity_type, entity_featured, entity_url);
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return result;
        }

        /// <summary>
        /// Resolves the instrument id list in order. For example, two Instrument ids give a
        /// two-item list with their mapped instruments in the same positions.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.Cosmos.ISearchLibraries_Libraries_search_Items_LatestBetaVersion_Instruments> MapNonNullableISearchLibraries_Libraries_search_Items_LatestBetaVersion_InstrumentsNonNullableArray(
            global::System.Collections.Generic.IReadOnlyList<global::StrawberryShake.EntityId> list,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            // A null id list throws, while an empty one returns an empty list.
            if (list is null)
            {
                throw new global::System.ArgumentNullException(nameof(list));
            }

            var List = new global::System.Collections.Generic.List<global::Dorbeza.Cosmos.ISearchLibraries_Libraries_search_Items_LatestBetaVersion_Instruments>();
            foreach (var item in list)
            {
                List.Add(MapNonNullableISearchLibraries_Libraries_search_Items_LatestBetaVersion_Instruments(item, snapshot));
            }

            return List;
        }

        /// <summary>
        /// Maps one instrument id, checking the type name the id carries before any snapshot
        /// lookup.
        /// </summary>
        private global::Dorbeza.Cosmos.ISearchLibraries_Libraries_search_Items_LatestBetaVersion_Instruments MapNonNullableISearchLibraries_Libraries_search_Items_LatestBetaVersion_Instruments(
            global::StrawberryShake.EntityId entityId,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (global::System.StringComparer.Ordinal.Equals(entityId.Name, "Instrument"))
            {
                // An id that is not in the snapshot throws GraphQLClientException. The entity that
                // is found is mapped with a null snapshot, so the instrument mapper uses the
                // store's current snapshot, not the one passed in here.
                return _searchLibraries_Libraries_Search_Items_LatestBetaVersion_Instruments_InstrumentFromInstrumentEntityMapper.Map(snapshot.GetEntity<global::Dorbeza.Cosmos.State.InstrumentEntity>(entityId) ?? throw new global::StrawberryShake.GraphQLClientException(), null);
            }

            // Reached when the id names any type other than Instrument.
            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Maps the optional genre id; unlike an instrument, the genre may be absent.
        /// </summary>
        private global::Dorbeza.Cosmos.ISearchLibraries_Libraries_search_Items_LatestBetaVersion_Genre? MapISearchLibraries_Libraries_search_Items_LatestBetaVersion_Genre(
            global::StrawberryShake.EntityId? entityId,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            // No id means the version has no genre, so the result carries null instead of
            // throwing.
            if (!entityId.HasValue)
            {
                return null;
            }

            // A present id must name LibraryGenre exactly; any other name throws
            // NotSupportedException.
            if (global::System.StringComparer.Ordinal.Equals(entityId.Value.Name, "LibraryGenre"))
            {
                // A genre id that is not in the snapshot throws GraphQLClientException. The genre
                // mapper also gets null for its snapshot and falls back to the store's current
                // one.
                return _searchLibraries_Libraries_Search_Items_LatestBetaVersion_Genre_LibraryGenreFromLibraryGenreEntityMapper.Map(snapshot.GetEntity<global::Dorbeza.Cosmos.State.LibraryGenreEntity>(entityId.Value) ?? throw new global::StrawberryShake.GraphQLClientException(), null);
            }

            throw new global::System.NotSupportedException();
        }
    }
}
