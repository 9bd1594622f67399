/*
 * Turns a cached library entity into the search result's library object. Scalar fields, such as
 * the title, hero flag and text, image and logo URLs with their mirrors, and the updated date, are
 * copied across. The latest beta and latest released versions are stored as entity ids; each is
 * looked up in one snapshot and given, with that same snapshot, to its own version mapper. The
 * snapshot defaults to the store's current one. The class also holds instrument and genre mappers
 * and helpers that map demo, instrument and genre data the same way the version mappers do.
 */
using StrawberryShake;

namespace Dorbeza.Cosmos.State
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "12.15.2.0")]
    public class SearchLibraries_Libraries_search_Items_LibraryFromLibraryEntityMapper
        : global::StrawberryShake.IEntityMapper<global::Dorbeza.Cosmos.State.LibraryEntity, global::Dorbeza.Cosmos.SearchLibraries_Libraries_search_Items_Library>
    {
        /// <summary>
        /// Provides the current snapshot when Map gets null.
        /// </summary>
        private readonly global::StrawberryShake.IEntityStore _entityStore;
        /// <summary>
        /// Maps a resolved LibraryVersionEntity into the beta version result; it receives the
        /// snapshot chosen in Map.
        /// </summary>
        private readonly global::StrawberryShake.IEntityMapper<global::Dorbeza.Cosmos.State.LibraryVersionEntity, global::Dorbeza.Cosmos.SearchLibraries_Libraries_search_Items_LatestBetaVersion_LibraryVersion> _searchLibraries_Libraries_Search_Items_LatestBetaVersion_LibraryVersionFromLibraryVersionEntityMapper;
        /// <summary>
        /// Instrument mapper that the instrument helper below calls with a null snapshot.
        /// </summary>
        private readonly global::StrawberryShake.IEntityMapper<global::Dorbeza.Cosmos.State.InstrumentEntity, global::Dorbeza.Cosmos.SearchLibraries_Libraries_search_Items_LatestBetaVersion_Instruments_Instrument> _searchLibraries_Libraries_Search_Items_LatestBetaVersion_Instruments_InstrumentFromInstrumentEntityMapper;
        /// <summary>
        /// Genre mapper that the genre helper below calls with a null snapshot.
        /// </summary>
        private readonly global::StrawberryShake.IEntityMapper<global::Dorbeza.Cosmos.State.LibraryGenreEntity, global::Dorbeza.Cosmos.SearchLibraries_Libraries_search_Items_LatestBetaVersion_Genre_LibraryGenre> _searchLibraries_Libraries_Search_Items_LatestBetaVersion_Genre_LibraryGenreFromLibraryGenreEntityMapper;
        /// <summary>
        /// Maps a resolved LibraryVersionEntity into the released version result; it takes the same
        /// entity type as the beta mapper but builds a different result type.
        /// </summary>
        private readonly global::StrawberryShake.IEntityMapper<global::Dorbeza.Cosmos.State.LibraryVersionEntity, global::Dorbeza.Cosmos.SearchLibraries_Libraries_search_Items_LatestReleasedVersion_LibraryVersion> _searchLibraries_Libraries_Search_Items_LatestReleasedVersion_LibraryVersionFromLibraryVersionEntityMapper;

        public SearchLibraries_Libraries_search_Items_LibraryFromLibraryEntityMapper(
            global::StrawberryShake.IEntityStore entityStore,
            global::StrawberryShake.IEntityMapper<global::Dorbeza.Cosmos.State.LibraryVersionEntity, global::Dorbeza.Cosmos.SearchLibraries_Libraries_search_Items_LatestBetaVersion_LibraryVersion> searchLibraries_Libraries_Search_Items_LatestBetaVersion_LibraryVersionFromLibraryVersionEntityMapper,
            global::StrawberryShake.IEntityMapper<global::Dorbeza.Cosmos.State.InstrumentEntity, global::Dorbeza.Cosmos.SearchLibraries_Libraries_search_Items_LatestBetaVersion_Instruments_Instrument> searchLibraries_Libraries_Search_Items_LatestBetaVersion_Instruments_InstrumentFromInstrumentEntityMapper,
            global::StrawberryShake.IEntityMapper<global::Dorbeza.Cosmos.State.LibraryGenreEntity, global::Dorbeza.Cosmos.SearchLibraries_Libraries_search_Items_LatestBetaVersion_Genre_LibraryGenre> searchLibraries_Libraries_Search_Items_LatestBetaVersion_Genre_LibraryGenreFromLibraryGenreEntityMapper,
            global::StrawberryShake.IEntityMapper<global::Dorbeza.Cosmos.State.LibraryVersionEntity, global::Dorbeza.Cosmos.SearchLibraries_Libraries_search_Items_LatestReleasedVersion_LibraryVersion> searchLibraries_Libraries_Search_Items_LatestReleasedVersion_LibraryVersionFromLibraryVersionEntityMapper)
        {
            // All five dependencies are null-checked at construction; the first null one throws
            // ArgumentNullException with its parameter name.
            _entityStore = entityStore ?? throw new global::System.ArgumentNullException(nameof(entityStore));
            _searchLibraries_Libraries_Search_Items_LatestBetaVersion_LibraryVersionFromLibraryVersionEntityMapper = searchLibraries_Libraries_Search_Items_LatestBetaVersion_LibraryVersionFromLibraryVersionEntityMapper ?? throw new global::System.ArgumentNullException(nameof(searchLibraries_Libraries_Search_Items_LatestBetaVersion_LibraryVersionFromLibraryVersionEntityMapper));
            _searchLibraries_Libraries_Search_Items_LatestBetaVersion_Instruments_InstrumentFromInstrumentEntityMapper = searchLibraries_Libraries_Search_Items_LatestBetaVersion_Instruments_InstrumentFromInstrumentEntityMapper ?? throw new global::System.ArgumentNullException(nameof(searchLibraries_Libraries_Search_Items_LatestBetaVersion_Instruments_InstrumentFromInstrumentEntityMapper));
            _searchLibraries_Libraries_Search_Items_LatestBetaVersion_Genre_LibraryGenreFromLibraryGenreEntityMapper = searchLibraries_Libraries_Search_Items_LatestBetaVersion_Genre_LibraryGenreFromLibraryGenreEntityMapper ?? throw new global::System.ArgumentNullException(nameof(searchLibraries_Libraries_Search_Items_LatestBetaVersion_Genre_LibraryGenreFromLibraryGenreEntityMapper));
            _searchLibraries_Libraries_Search_Items_LatestReleasedVersion_LibraryVersionFromLibraryVersionEntityMapper = searchLibraries_Libraries_Search_Items_LatestReleasedVersion_LibraryVersionFromLibraryVersionEntityMapper ?? throw new global::System.ArgumentNullException(nameof(searchLibraries_Libraries_Search_Items_LatestReleasedVersion_LibraryVersionFromLibraryVersionEntityMapper));
        }

        public global::Dorbeza.Cosmos.SearchLibraries_Libraries_search_Items_Library Map(
            global::Dorbeza.Cosmos.State.LibraryEntity entity,
            global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            // The snapshot fixed here reaches both version mappers, so the beta and released
            // versions are read from the same store state.
            if (snapshot is null)
            {
                snapshot = _entityStore.CurrentSnapshot;
            }

            // Thirteen positional arguments: the first eleven are copied from the entity, and the
            // last two are the nullable beta and released versions built by the helpers below.
            return new global::Dorbeza.Cosmos.SearchLibraries_Libraries_search_Items_Library(
                entity.Id,
                entity.Title,
                entity.IsHero,
                entity.HeroText,
                entity.ImageUrl,
                entity.ImageMirrorUrls,
                entity.LogoImageUrl,
                entity.LogoImageMirrorUrls,
                entity.HeroImageUrl,
                entity.HeroImageMirrorUrls,
                entity.UpdatedDate,
                MapISearchLibraries_Libraries_search_Items_LatestBetaVersion(entity.LatestBetaVersion, snapshot),
                MapISearchLibraries_Libraries_search_Items_LatestReleasedVersion(entity.LatestReleasedVersion, snapshot));
        }

        /// <summary>
        /// Resolves the optional latest beta version id; a library without one gets null.
        /// </summary>
        private global::Dorbeza.Cosmos.ISearchLibraries_Libraries_search_Items_LatestBetaVersion? MapISearchLibraries_Libraries_search_Items_LatestBetaVersion(
            global::StrawberryShake.EntityId? entityId,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            // An absent id returns null at once, with no lookup and no exception.
            if (!entityId.HasValue)
            {
                return null;
            }

            // The id must be named exactly LibraryVersion; any other name falls through to
            // NotSupportedException.
            if (global::System.StringComparer.Ordinal.Equals(entityId.Value.Name, "LibraryVersion"))
            {
                // An id that is not in the snapshot throws GraphQLClientException. The child
                // mapper gets the snapshot passed in here, so it reads that same snapshot.
                return _searchLibraries_Libraries_Search_Items_LatestBetaVersion_LibraryVersionFromLibraryVersionEntityMapper.Map(snapshot.GetEntity<global::Dorbeza.Cosmos.State.LibraryVersionEntity>(entityId.Value) ?? throw new global::StrawberryShake.GraphQLClientException(), snapshot);
            }

            // Reached for any type name other than LibraryVersion.
            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Builds demo items from inline demo data in list order. An empty list gives an empty
        /// list; a null list throws ArgumentNullException.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.Cosmos.ISearchLibraries_Libraries_search_Items_LatestBetaVersion_Demos> MapNonNullableISearchLibraries_Libraries_search_Items_LatestBetaVersion_DemosNonNullableArray(
            global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.Cosmos.State.LibraryDemoData> list,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            // This check runs before the loop, so no result list is created for null input.
            if (list is null)
            {
                throw new global::System.ArgumentNullException(nameof(list));
            }

            var List = new global::System.Collections.Generic.List<global::Dorbeza.Cosmos.ISearchLibraries_Libraries_search_Items_LatestBetaVersion_Demos>();
            // A failing item stops the loop, and its exception reaches the caller.
            foreach (var item in list)
            {
                List.Add(MapNonNullableISearchLibraries_Libraries_search_Items_LatestBetaVersion_Demos(item, snapshot));
            }

            return List;
        }

        /// <summary>
        /// Creates one demo result from inline fields; no snapshot lookup is involved.
        /// </summary>
        private global::Dorbeza.Cosmos.ISearchLibraries_Libraries_search_Items_LatestBetaVersion_Demos MapNonNullableISearchLibraries_Libraries_search_Items_LatestBetaVersion_Demos(global::Dorbeza.Cosmos.State.LibraryDemoData data, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Dorbeza.Cosmos.ISearchLibraries_Libraries_search_Items_LatestBetaVersion_Demos result = null!;

            // The type name is compared ordinally against "LibraryDemo"; a mismatch, including a
            // case difference, throws NotSupportedException.
            if (global::System.StringComparer.Ordinal.Equals(data.__typename, "LibraryDemo"))
            {
                // Each required field is checked in turn, so the first null among Title, Type,
                // Featured and Url decides which name the ArgumentNullException carries.
                global::System.String entity_title = data.Title ?? throw new global::System.ArgumentNullException(nameof(entity_title));
                global::System.String entity_type = data.Type ?? throw new global::System.ArgumentNullException(nameof(entity_type));
                global::System.Boolean entity_featured = data.Featured ?? throw new global::System.ArgumentNullException(nameof(entity_featured));
                global::System.String entity_url = data.Url ?? throw new global::System.ArgumentNullException(nameof(entity_url));

                // Featured is already unwrapped from a nullable bool at this point, so the demo
                // gets a plain Boolean.
                result = new global::Dorbeza.Cosmos.SearchLibraries_Libraries_search_Items_LatestBetaVersion_Demos_LibraryDemo(entity_title, entity_type, entity_featured, entity_url);
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return result;
        }

        /// <summary>
        /// Maps instrument ids to instrument items in order; for example, ids for two instruments
        /// give a two-element list.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.Cosmos.ISearchLibraries_Libraries_search_Items_LatestBetaVersion_Instruments> MapNonNullableISearchLibraries_Libraries_search_Items_LatestBetaVersion_InstrumentsNonNullableArray(
            global::System.Collections.Generic.IReadOnlyList<global::StrawberryShake.EntityId> list,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            // A null list throws ArgumentNullException; an empty list maps to an empty list.
            if (list is null)
            {
                throw new global::System.ArgumentNullException(nameof(list));
            }

            var List = new global::System.Collections.Generic.List<global::Dorbeza.Cosmos.ISearchLibraries_Libraries_search_Items_LatestBetaVersion_Instruments>();
            foreach (var item in list)
            {
                // Each id is resolved on its own, and one bad id aborts the whole list.
                List.Add(MapNonNullableISearchLibraries_Libraries_search_Items_LatestBetaVersion_Instruments(item, snapshot));
            }

            return List;
        }

        /// <summary>
        /// Resolves one instrument id after checking its Name.
        /// </summary>
        private global::Dorbeza.Cosmos.ISearchLibraries_Libraries_search_Items_LatestBetaVersion_Instruments MapNonNullableISearchLibraries_Libraries_search_Items_LatestBetaVersion_Instruments(
            global::StrawberryShake.EntityId entityId,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            // Only an id named exactly Instrument is looked up.
            if (global::System.StringComparer.Ordinal.Equals(entityId.Name, "Instrument"))
            {
                // A missing instrument throws GraphQLClientException. The mapper gets null and
                // falls back to the store's current snapshot.
                return _searchLibraries_Libraries_Search_Items_LatestBetaVersion_Instruments_InstrumentFromInstrumentEntityMapper.Map(snapshot.GetEntity<global::Dorbeza.Cosmos.State.InstrumentEntity>(entityId) ?? throw new global::StrawberryShake.GraphQLClientException(), null);
            }

            // Ids naming other types throw here.
            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Resolves an optional genre id into the genre result, or null.
        /// </summary>
        private global::Dorbeza.Cosmos.ISearchLibraries_Libraries_search_Items_LatestBetaVersion_Genre? MapISearchLibraries_Libraries_search_Items_LatestBetaVersion_Genre(
            global::StrawberryShake.EntityId? entityId,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            // No id gives null, not an exception.
            if (!entityId.HasValue)
            {
                return null;
            }

            // The name must be exactly LibraryGenre before the snapshot is searched.
            if (global::System.StringComparer.Ordinal.Equals(entityId.Value.Name, "LibraryGenre"))
            {
                // A genre id that is not in the snapshot throws GraphQLClientException. The genre
                // mapper is called with null, so it uses the store's current snapshot.
                return _searchLibraries_Libraries_Search_Items_LatestBetaVersion_Genre_LibraryGenreFromLibraryGenreEntityMapper.Map(snapshot.GetEntity<global::Dorbeza.Cosmos.State.LibraryGenreEntity>(entityId.Value) ?? throw new global::StrawberryShake.GraphQLClientException(), null);
            }

            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Resolves the optional latest released version id; a library with no released version
        /// gets null.
        /// </summary>
        private global::Dorbeza.Cosmos.ISearchLibraries_Libraries_search_Items_LatestReleasedVersion? MapISearchLibraries_Libraries_search_Items_LatestReleasedVersion(
            global::StrawberryShake.EntityId? entityId,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            // With no id there is nothing to look up, so null is returned directly.
            if (!entityId.HasValue)
            {
                return null;
            }

            // The released version uses the same LibraryVersion name check and entity type as the
            // beta version.
            if (global::System.StringComparer.Ordinal.Equals(entityId.Value.Name, "LibraryVersion"))
            {
                // A missing entity throws GraphQLClientException. Unlike the instrument and genre
                // calls, this one passes the snapshot on, so the released version's nested lookups
                // use Map's snapshot.
                return _searchLibraries_Libraries_Search_Items_LatestReleasedVersion_LibraryVersionFromLibraryVersionEntityMapper.Map(snapshot.GetEntity<global::Dorbeza.Cosmos.State.LibraryVersionEntity>(entityId.Value) ?? throw new global::StrawberryShake.GraphQLClientException(), snapshot);
            }

            // Any type name other than LibraryVersion throws NotSupportedException.
            throw new global::System.NotSupportedException();
        }
    }
}
