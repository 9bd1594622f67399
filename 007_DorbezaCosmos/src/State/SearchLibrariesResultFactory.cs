using System;
using System.CodeDom.Compiler;
using StrawberryShake;

namespace Dorbeza.Cosmos.State
{
    /// <summary>
    /// SearchLibraries
    /// </summary>
    [GeneratedCode("StrawberryShake", "12.15.2.0")]
    public class SearchLibrariesResultFactory
        : global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.Cosmos.SearchLibrariesResult>
    {
        private readonly global::StrawberryShake.IEntityStore _entityStore;
        private readonly IEntityMapper<global::Dorbeza.Cosmos.State.LibraryEntity, global::Dorbeza.Cosmos.SearchLibraries_Libraries_search_Items_Library> _searchLibraries_Libraries_Search_Items_LibraryFromLibraryEntityMapper;
        private readonly IEntityMapper<global::Dorbeza.Cosmos.State.LibraryVersionEntity, global::Dorbeza.Cosmos.SearchLibraries_Libraries_search_Items_LatestBetaVersion_LibraryVersion> _searchLibraries_Libraries_Search_Items_LatestBetaVersion_LibraryVersionFromLibraryVersionEntityMapper;
        private readonly IEntityMapper<global::Dorbeza.Cosmos.State.InstrumentEntity, global::Dorbeza.Cosmos.SearchLibraries_Libraries_search_Items_LatestBetaVersion_Instruments_Instrument> _searchLibraries_Libraries_Search_Items_LatestBetaVersion_Instruments_InstrumentFromInstrumentEntityMapper;
        private readonly IEntityMapper<global::Dorbeza.Cosmos.State.LibraryGenreEntity, global::Dorbeza.Cosmos.SearchLibraries_Libraries_search_Items_LatestBetaVersion_Genre_LibraryGenre> _searchLibraries_Libraries_Search_Items_LatestBetaVersion_Genre_LibraryGenreFromLibraryGenreEntityMapper;
        private readonly IEntityMapper<global::Dorbeza.Cosmos.State.LibraryVersionEntity, global::Dorbeza.Cosmos.SearchLibraries_Libraries_search_Items_LatestReleasedVersion_LibraryVersion> _searchLibraries_Libraries_Search_Items_LatestReleasedVersion_LibraryVersionFromLibraryVersionEntityMapper;

        public SearchLibrariesResultFactory(
            IEntityStore entityStore,
            IEntityMapper<global::Dorbeza.Cosmos.State.LibraryEntity, global::Dorbeza.Cosmos.SearchLibraries_Libraries_search_Items_Library> searchLibraries_Libraries_Search_Items_LibraryFromLibraryEntityMapper,
            IEntityMapper<global::Dorbeza.Cosmos.State.LibraryVersionEntity, global::Dorbeza.Cosmos.SearchLibraries_Libraries_search_Items_LatestBetaVersion_LibraryVersion> searchLibraries_Libraries_Search_Items_LatestBetaVersion_LibraryVersionFromLibraryVersionEntityMapper,
            IEntityMapper<global::Dorbeza.Cosmos.State.InstrumentEntity, global::Dorbeza.Cosmos.SearchLibraries_Libraries_search_Items_LatestBetaVersion_Instruments_Instrument> searchLibraries_Libraries_Search_Items_LatestBetaVersion_Instruments_InstrumentFromInstrumentEntityMapper,
            IEntityMapper<global::Dorbeza.Cosmos.State.LibraryGenreEntity, global::Dorbeza.Cosmos.SearchLibraries_Libraries_search_Items_LatestBetaVersion_Genre_LibraryGenre> searchLibraries_Libraries_Search_Items_LatestBetaVersion_Genre_LibraryGenreFromLibraryGenreEntityMapper,
            IEntityMapper<global::Dorbeza.Cosmos.State.LibraryVersionEntity, global::Dorbeza.Cosmos.SearchLibraries_Libraries_search_Items_LatestReleasedVersion_LibraryVersion> searchLibraries_Libraries_Search_Items_LatestReleasedVersion_LibraryVersionFromLibraryVersionEntityMapper)
        {
            _entityStore = entityStore ?? throw new ArgumentNullException(nameof(entityStore));
            _searchLibraries_Libraries_Search_Items_LibraryFromLibraryEntityMapper = searchLibraries_Libraries_Search_Items_LibraryFromLibraryEntityMapper ?? throw new ArgumentNullException(nameof(searchLibraries_Libraries_Search_Items_LibraryFromLibraryEntityMapper));
            _searchLibraries_Libraries_Search_Items_LatestBetaVersion_LibraryVersionFromLibraryVersionEntityMapper = searchLibraries_Libraries_Search_Items_LatestBetaVersion_LibraryVersionFromLibraryVersionEntityMapper ?? throw new ArgumentNullException(nameof(searchLibraries_Libraries_Search_Items_LatestBetaVersion_LibraryVersionFromLibraryVersionEntityMapper));
            _searchLibraries_Libraries_Search_Items_LatestBetaVersion_Instruments_InstrumentFromInstrumentEntityMapper = searchLibraries_Libraries_Search_Items_LatestBetaVersion_Instruments_InstrumentFromInstrumentEntityMapper ?? throw new ArgumentNullException(nameof(searchLibraries_Libraries_Search_Items_LatestBetaVersion_Instruments_InstrumentFromInstrumentEntityMapper));
            _searchLibraries_Libraries_Search_Items_LatestBetaVersion_Genre_LibraryGenreFromLibraryGenreEntityMapper = searchLibraries_Libraries_Search_Items_LatestBetaVersion_Genre_LibraryGenreFromLibraryGenreEntityMapper ?? throw new ArgumentNullException(nameof(searchLibraries_Libraries_Search_Items_LatestBetaVersion_Genre_LibraryGenreFromLibraryGenreEntityMapper));
            _searchLibraries_Libraries_Search_Items_LatestReleasedVersion_LibraryVersionFromLibraryVersionEntityMapper = searchLibraries_Libraries_Search_Items_LatestReleasedVersion_LibraryVersionFromLibraryVersionEntityMapper ?? throw new ArgumentNullException(nameof(searchLibraries_Libraries_Search_Items_LatestReleasedVersion_LibraryVersionFromLibraryVersionEntityMapper));
        }

        Type global::StrawberryShake.IOperationResultDataFactory.ResultType => typeof(global::Dorbeza.Cosmos.ISearchLibrariesResult);

        public global::Dorbeza.Cosmos.SearchLibrariesResult Create(
            IOperationResultDataInfo dataInfo,
            IEntityStoreSnapshot? snapshot = null)
        {
            snapshot ??= _entityStore.CurrentSnapshot;

            if (dataInfo is global::Dorbeza.Cosmos.State.SearchLibrariesResultInfo resultInfo)
            {
                return new global::Dorbeza.Cosmos.SearchLibrariesResult(
                    MapNonNullableISearchLibraries_Libraries_search(
                        resultInfo.Libraries_search,
                        snapshot));
            }

            throw new ArgumentException(
                "SearchLibrariesResultInfo expected.");
        }

        private global::Dorbeza.Cosmos.ISearchLibraries_Libraries_search
            MapNonNullableISearchLibraries_Libraries_search(
                global::Dorbeza.Cosmos.State.LibrariesSearchResultData data,
                IEntityStoreSnapshot snapshot)
        {
            global::Dorbeza.Cosmos.ISearchLibraries_Libraries_search returnValue = null!;
            if (data.__typename.Equals("LibrariesSearchResult", global::System.StringComparison.Ordinal))
            {
                var items = MapNonNullableISearchLibraries_Libraries_search_ItemsNonNullableArray(
                    data.Items ?? throw new global::System.ArgumentNullException(), snapshot);
                var totalCount = data.TotalCount ?? throw new global::System.ArgumentNullException();

                returnValue = new global::Dorbeza.Cosmos.SearchLibraries_Libraries_search_LibrariesSearchResult(
                    items, totalCount
                );
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return returnValue;
        }

        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.Cosmos.ISearchLibraries_Libraries_search_Items>
            MapNonNullableISearchLibraries_Libraries_search_ItemsNonNullableArray(
                global::System.Collections.Generic.IReadOnlyList<global::StrawberryShake.EntityId> list,
                IEntityStoreSnapshot snapshot)
        {
            if (list is null)
            {
                throw new System.ArgumentNullException();
            }

            var items =
                new global::System.Collections.Generic.List<global::Dorbeza.Cosmos.ISearchLibraries_Libraries_search_Items>();

            foreach (var item in list)
            {
                items.Add(MapNonNullableISearchLibraries_Libraries_search_Items(item,
                    snapshot));
            }

            return items;
        }

        private global::Dorbeza.Cosmos.ISearchLibraries_Libraries_search_Items
            MapNonNullableISearchLibraries_Libraries_search_Items(
                global::StrawberryShake.EntityId entityId,
                IEntityStoreSnapshot snapshot)
        {
            if (entityId.Name.Equals(@"Library", global::System.StringComparison.Ordinal))
            {
                return _searchLibraries_Libraries_Search_Items_LibraryFromLibraryEntityMapper
                    .Map(
                        snapshot.GetEntity<global::Dorbeza.Cosmos.State.LibraryEntity>(
                            entityId) ?? throw new global::StrawberryShake.GraphQLClientException(
                            global::System.Array.Empty<global::StrawberryShake.IClientError>()));
            }

            throw new global::System.NotSupportedException();
        }

        private global::Dorbeza.Cosmos.ISearchLibraries_Libraries_search_Items_LatestBetaVersion?
            MapISearchLibraries_Libraries_search_Items_LatestBetaVersion(
                global::StrawberryShake.EntityId? entityId,
                IEntityStoreSnapshot snapshot)
        {
            if (entityId is null)
            {
                return null;
            }

            if (entityId.Value.Name.Equals(@"LibraryVersion", global::System.StringComparison.Ordinal))
            {
                return _searchLibraries_Libraries_Search_Items_LatestBetaVersion_LibraryVersionFromLibraryVersionEntityMapper
                    .Map(
                        snapshot.GetEntity<global::Dorbeza.Cosmos.State.LibraryVersionEntity>(
                            entityId.Value) ?? throw new global::StrawberryShake.GraphQLClientException(
                            global::System.Array.Empty<global::StrawberryShake.IClientError>()));
            }

            throw new global::System.NotSupportedException();
        }

        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.Cosmos.ISearchLibraries_Libraries_search_Items_LatestBetaVersion_Demos>
            MapNonNullableISearchLibraries_Libraries_search_Items_LatestBetaVersion_DemosNonNullableArray(
                global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.Cosmos.State.LibraryDemoData> list,
                IEntityStoreSnapshot snapshot)
        {
            if (list is null)
            {
                throw new System.ArgumentNullException();
            }

            var items =
                new global::System.Collections.Generic.List<global::Dorbeza.Cosmos.ISearchLibraries_Libraries_search_Items_LatestBetaVersion_Demos>();

            foreach (var item in list)
            {
                items.Add(MapNonNullableISearchLibraries_Libraries_search_Items_LatestBetaVersion_Demos(item,
                    snapshot));
            }

            return items;
        }

        private global::Dorbeza.Cosmos.ISearchLibraries_Libraries_search_Items_LatestBetaVersion_Demos
            MapNonNullableISearchLibraries_Libraries_search_Items_LatestBetaVersion_Demos(
                global::Dorbeza.Cosmos.State.LibraryDemoData data,
                IEntityStoreSnapshot snapshot)
        {
            global::Dorbeza.Cosmos.ISearchLibraries_Libraries_search_Items_LatestBetaVersion_Demos returnValue = null!;
            if (data.__typename.Equals("LibraryDemo", global::System.StringComparison.Ordinal))
            {
                var title = data.Title ?? throw new global::System.ArgumentNullException();
                var type = data.Type ?? throw new global::System.ArgumentNullException();
                var featured = data.Featured ?? throw new global::System.ArgumentNullException();
                var url = data.Url ?? throw new global::System.ArgumentNullException();

                returnValue = new global::Dorbeza.Cosmos.SearchLibraries_Libraries_search_Items_LatestBetaVersion_Demos_LibraryDemo(
                    title, type, featured, url
                );
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return returnValue;
        }

        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.Cosmos.ISearchLibraries_Libraries_search_Items_LatestBetaVersion_Instruments>
            MapNonNullableISearchLibraries_Libraries_search_Items_LatestBetaVersion_InstrumentsNonNullableArray(
                global::System.Collections.Generic.IReadOnlyList<global::StrawberryShake.EntityId> list,
                IEntityStoreSnapshot snapshot)
        {
            if (list is null)
            {
                throw new System.ArgumentNullException();
            }

            var items =
                new global::System.Collections.Generic.List<global::Dorbeza.Cosmos.ISearchLibraries_Libraries_search_Items_LatestBetaVersion_Instruments>();

            foreach (var item in list)
            {
                items.Add(MapNonNullableISearchLibraries_Libraries_search_Items_LatestBetaVersion_Instruments(item,
                    snapshot));
            }

            return items;
        }

        private global::Dorbeza.Cosmos.ISearchLibraries_Libraries_search_Items_LatestBetaVersion_Instruments
            MapNonNullableISearchLibraries_Libraries_search_Items_LatestBetaVersion_Instruments(
                global::StrawberryShake.EntityId entityId,
                IEntityStoreSnapshot snapshot)
        {
            if (entityId.Name.Equals(@"Instrument", global::System.StringComparison.Ordinal))
            {
                return _searchLibraries_Libraries_Search_Items_LatestBetaVersion_Instruments_InstrumentFromInstrumentEntityMapper
                    .Map(
                        snapshot.GetEntity<global::Dorbeza.Cosmos.State.InstrumentEntity>(
                            entityId) ?? throw new global::StrawberryShake.GraphQLClientException(
                            global::System.Array.Empty<global::StrawberryShake.IClientError>()));
            }

            throw new global::System.NotSupportedException();
        }

        private global::Dorbeza.Cosmos.ISearchLibraries_Libraries_search_Items_LatestBetaVersion_Genre?
            MapISearchLibraries_Libraries_search_Items_LatestBetaVersion_Genre(
                global::StrawberryShake.EntityId? entityId,
                IEntityStoreSnapshot snapshot)
        {
            if (entityId is null)
            {
                return null;
            }

            if (entityId.Value.Name.Equals(@"LibraryGenre", global::System.StringComparison.Ordinal))
            {
                return _searchLibraries_Libraries_Search_Items_LatestBetaVersion_Genre_LibraryGenreFromLibraryGenreEntityMapper
                    .Map(
                        snapshot.GetEntity<global::Dorbeza.Cosmos.State.LibraryGenreEntity>(
                            entityId.Value) ?? throw new global::StrawberryShake.GraphQLClientException(
                            global::System.Array.Empty<global::StrawberryShake.IClientError>()));
            }

            throw new global::System.NotSupportedException();
        }

        private global::Dorbeza.Cosmos.ISearchLibraries_Libraries_search_Items_LatestReleasedVersion?
            MapISearchLibraries_Libraries_search_Items_LatestReleasedVersion(
                global::StrawberryShake.EntityId? entityId,
                IEntityStoreSnapshot snapshot)
        {
            if (entityId is null)
            {
                return null;
            }

            if (entityId.Value.Name.Equals(@"LibraryVersion", global::System.StringComparison.Ordinal))
            {
                return _searchLibraries_Libraries_Search_Items_LatestReleasedVersion_LibraryVersionFromLibraryVersionEntityMapper
                    .Map(
                        snapshot.GetEntity<global::Dorbeza.Cosmos.State.LibraryVersionEntity>(
                            entityId.Value) ?? throw new global::StrawberryShake.GraphQLClientException(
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
