using System;
using System.Collections.Generic;
using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Transport.Http;
using StrawberryShake.Serialization;

namespace Dorbeza.Cosmos.State
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "12.15.2.0")]
    public class SearchLibraries_Libraries_search_Items_LatestReleasedVersion_Instruments_InstrumentFromInstrumentEntityMapper
        : global::StrawberryShake.IEntityMapper<global::Dorbeza.Cosmos.State.InstrumentEntity, global::Dorbeza.Cosmos.SearchLibraries_Libraries_search_Items_LatestReleasedVersion_Instruments_Instrument>

    {
        private readonly global::StrawberryShake.IEntityStore _entityStore;

        public SearchLibraries_Libraries_search_Items_LatestReleasedVersion_Instruments_InstrumentFromInstrumentEntityMapper(
            global::StrawberryShake.IEntityStore entityStore)
        {
            _entityStore = entityStore ??
                throw new global::System.ArgumentNullException(nameof(entityStore));
        }

        public global::Dorbeza.Cosmos.SearchLibraries_Libraries_search_Items_LatestReleasedVersion_Instruments_Instrument Map(
            global::Dorbeza.Cosmos.State.InstrumentEntity entity,
            global::StrawberryShake.IEntityStoreSnapshot snapshot = null)
        {
            snapshot = snapshot ?? _entityStore.CurrentSnapshot;

            return new SearchLibraries_Libraries_search_Items_LatestReleasedVersion_Instruments_Instrument(
                entity.Id,
                entity.Name,
                entity.DirectoryPath,
                entity.Category,
                entity.Abbreviation
            );
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "12.15.2.0")]
    public class SearchLibraries_Libraries_search_Items_LatestReleasedVersion_Genre_LibraryGenreFromLibraryGenreEntityMapper
        : global::StrawberryShake.IEntityMapper<global::Dorbeza.Cosmos.State.LibraryGenreEntity, global::Dorbeza.Cosmos.SearchLibraries_Libraries_search_Items_LatestReleasedVersion_Genre_LibraryGenre>

    {
        private readonly global::StrawberryShake.IEntityStore _entityStore;

        public SearchLibraries_Libraries_search_Items_LatestReleasedVersion_Genre_LibraryGenreFromLibraryGenreEntityMapper(
            global::StrawberryShake.IEntityStore entityStore)
        {
            _entityStore = entityStore ??
                throw new global::System.ArgumentNullException(nameof(entityStore));
        }

        public global::Dorbeza.Cosmos.SearchLibraries_Libraries_search_Items_LatestReleasedVersion_Genre_LibraryGenre Map(
            global::Dorbeza.Cosmos.State.LibraryGenreEntity entity,
            global::StrawberryShake.IEntityStoreSnapshot snapshot = null)
        {
            snapshot = snapshot ?? _entityStore.CurrentSnapshot;

            return new SearchLibraries_Libraries_search_Items_LatestReleasedVersion_Genre_LibraryGenre(
                entity.Id,
                entity.Title,
                entity.ImageUrl,
                entity.ImageMirrorUrls
            );
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "12.15.2.0")]
    public class SearchProjectsResultFactory
        : global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.Cosmos.SearchProjectsResult>
    {
        private readonly global::StrawberryShake.IEntityStore _entityStore;
        private readonly global::StrawberryShake.IEntityMapper<global::Dorbeza.Cosmos.State.ProjectEntity, global::Dorbeza.Cosmos.SearchProjects_Projects_search_Items_Project> _searchProjects_Projects_Search_Items_ProjectFromProjectEntityMapper;

        public SearchProjectsResultFactory(
            global::StrawberryShake.IEntityStore entityStore,
            global::StrawberryShake.IEntityMapper<global::Dorbeza.Cosmos.State.ProjectEntity, global::Dorbeza.Cosmos.SearchProjects_Projects_search_Items_Project> searchProjects_Projects_Search_Items_ProjectFromProjectEntityMapper)
        {
            _entityStore = entityStore ??
                throw new global::System.ArgumentNullException(nameof(entityStore));
            _searchProjects_Projects_Search_Items_ProjectFromProjectEntityMapper = searchProjects_Projects_Search_Items_ProjectFromProjectEntityMapper ??
                throw new global::System.ArgumentNullException(nameof(searchProjects_Projects_Search_Items_ProjectFromProjectEntityMapper));
        }

        Type global::StrawberryShake.IOperationResultDataFactory.ResultType { get; } =
            typeof(global::Dorbeza.Cosmos.ISearchProjectsResult);

        public global::Dorbeza.Cosmos.SearchProjectsResult Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo,
            global::StrawberryShake.IEntityStoreSnapshot snapshot = null)
        {
            snapshot = snapshot ?? _entityStore.CurrentSnapshot;

            if (dataInfo is not global::Dorbeza.Cosmos.State.SearchProjectsResultInfo resultInfo)
            {
                throw new global::System.ArgumentException("SearchProjectsResultInfo expected.");
            }

            return new global::Dorbeza.Cosmos.SearchProjectsResult(
MapNonNullableISearchProjects_Projects_search(resultInfo.Projects_search, snapshot));
        }

        private global::Dorbeza.Cosmos.ISearchProjects_Projects_search MapNonNullableISearchProjects_Projects_search(
            global::Dorbeza.Cosmos.State.ProjectsSearchResultData data,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Dorbeza.Cosmos.ISearchProjects_Projects_search result = null;

            if(data.__typename.Equals("ProjectsSearchResult", global::System.StringComparison.Ordinal))
            {
                result = new global::Dorbeza.Cosmos.SearchProjects_Projects_search_ProjectsSearchResult(
MapNonNullableISearchProjects_Projects_search_ItemsNonNullableArray(data.Items ?? throw new global::System.ArgumentNullException(), snapshot),
data.TotalCount ?? throw new global::System.ArgumentNullException());
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return result;
        }

        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.Cosmos.ISearchProjects_Projects_search_Items>? MapNonNullableISearchProjects_Projects_search_ItemsNonNullableArray(
            global::System.Collections.Generic.IReadOnlyList<global::StrawberryShake.EntityId>? list,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (list is null)
            {
                throw new global::System.ArgumentNullException();
            }

            var nonNullableList = new global::System.Collections.Generic.List<global::Dorbeza.Cosmos.ISearchProjects_Projects_search_Items>();

            foreach (global::StrawberryShake.EntityId entityId in list)
            {
                nonNullableList.Add(MapNonNullableISearchProjects_Projects_search_Items(entityId, snapshot));
            }

            return nonNullableList;
        }

        private global::Dorbeza.Cosmos.ISearchProjects_Projects_search_Items MapNonNullableISearchProjects_Projects_search_Items(
            global::StrawberryShake.EntityId entityId,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if(entityId.Name.Equals("Project", global::System.StringComparison.Ordinal))
            {
                return _searchProjects_Projects_Search_Items_ProjectFromProjectEntityMapper.Map(
                    snapshot.GetEntity<global::Dorbeza.Cosmos.State.ProjectEntity>(entityId) ??
                    throw new global::StrawberryShake.GraphQLClientException(),
                    null);
            }

            throw new global::System.NotSupportedException();
        }

        object? global::StrawberryShake.IOperationResultDataFactory.Create(global::StrawberryShake.IOperationResultDataInfo dataInfo, global::StrawberryShake.IEntityStoreSnapshot snapshot) =>
            Create(dataInfo, snapshot);
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "12.15.2.0")]
    public class SearchProjectsResultInfo
        : global::StrawberryShake.IOperationResultDataInfo
    {
        private readonly global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> _entityIds;
        private readonly ulong _version;

        public SearchProjectsResultInfo(
            global::Dorbeza.Cosmos.State.ProjectsSearchResultData projects_Search,
            global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> entityIds,
            ulong version)
        {
            Projects_search = projects_Search;
            _entityIds = entityIds ??
                throw new global::System.ArgumentNullException(nameof(entityIds));
            _version = version;
        }

        public global::Dorbeza.Cosmos.State.ProjectsSearchResultData Projects_search { get; }

        public global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> EntityIds => _entityIds;

        public ulong Version => _version;

        public global::StrawberryShake.IOperationResultDataInfo WithVersion(ulong version) =>
            new SearchProjectsResultInfo(
                Projects_search,
                _entityIds,
                version);
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "12.15.2.0")]
    public class SearchProjects_Projects_search_Items_ProjectFromProjectEntityMapper
        : global::StrawberryShake.IEntityMapper<global::Dorbeza.Cosmos.State.ProjectEntity, global::Dorbeza.Cosmos.SearchProjects_Projects_search_Items_Project>

    {
        private readonly global::StrawberryShake.IEntityStore _entityStore;

        public SearchProjects_Projects_search_Items_ProjectFromProjectEntityMapper(
            global::StrawberryShake.IEntityStore entityStore)
        {
            _entityStore = entityStore ??
                throw new global::System.ArgumentNullException(nameof(entityStore));
        }

        public global::Dorbeza.Cosmos.SearchProjects_Projects_search_Items_Project Map(
            global::Dorbeza.Cosmos.State.ProjectEntity entity,
            global::StrawberryShake.IEntityStoreSnapshot snapshot = null)
        {
            snapshot = snapshot ?? _entityStore.CurrentSnapshot;

            return new SearchProjects_Projects_search_Items_Project(
                entity.Id,
                entity.Title,
                entity.Description,
                entity.ImageUrl,
                entity.ImageMirrorUrls,
                entity.ProjectFileUrl,
                entity.ProjectFileMirrorUrls,
                entity.UpdatedDate
            );
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "12.15.2.0")]
    public class SearchTutorialsResultFactory
        : global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.Cosmos.SearchTutorialsResult>
    {
        private readonly global::StrawberryShake.IEntityStore _entityStore;
        private readonly global::StrawberryShake.IEntityMapper<global::Dorbeza.Cosmos.State.TutorialEntity, global::Dorbeza.Cosmos.SearchTutorials_Tutorials_search_Items_Tutorial> _searchTutorials_Tutorials_Search_Items_TutorialFromTutorialEntityMapper;

        public SearchTutorialsResultFactory(
            global::StrawberryShake.IEntityStore entityStore,
            global::StrawberryShake.IEntityMapper<global::Dorbeza.Cosmos.State.TutorialEntity, global::Dorbeza.Cosmos.SearchTutorials_Tutorials_search_Items_Tutorial> searchTutorials_Tutorials_Search_Items_TutorialFromTutorialEntityMapper)
        {
            _entityStore = entityStore ??
                throw new global::System.ArgumentNullException(nameof(entityStore));
            _searchTutorials_Tutorials_Search_Items_TutorialFromTutorialEntityMapper = searchTutorials_Tutorials_Search_Items_TutorialFromTutorialEntityMapper ??
                throw new global::System.ArgumentNullException(nameof(searchTutorials_Tutorials_Search_Items_TutorialFromTutorialEntityMapper));
        }

        Type global::StrawberryShake.IOperationResultDataFactory.ResultType { get; } =
            typeof(global::Dorbeza.Cosmos.ISearchTutorialsResult);

        public global::Dorbeza.Cosmos.SearchTutorialsResult Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo,
            global::StrawberryShake.IEntityStoreSnapshot snapshot = null)
        {
            snapshot = snapshot ?? _entityStore.CurrentSnapshot;

            if (dataInfo is not global::Dorbeza.Cosmos.State.SearchTutorialsResultInfo resultInfo)
            {
                throw new global::System.ArgumentException("SearchTutorialsResultInfo expected.");
            }

            return new global::Dorbeza.Cosmos.SearchTutorialsResult(
MapNonNullableISearchTutorials_Tutorials_search(resultInfo.Tutorials_search, snapshot));
        }

        private global::Dorbeza.Cosmos.ISearchTutorials_Tutorials_search MapNonNullableISearchTutorials_Tutorials_search(
            global::Dorbeza.Cosmos.State.TutorialsSearchResultData data,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Dorbeza.Cosmos.ISearchTutorials_Tutorials_search result = null;

            if(data.__typename.Equals("TutorialsSearchResult", global::System.StringComparison.Ordinal))
            {
                result = new global::Dorbeza.Cosmos.SearchTutorials_Tutorials_search_TutorialsSearchResult(
MapNonNullableISearchTutorials_Tutorials_search_ItemsNonNullableArray(data.Items ?? throw new global::System.ArgumentNullException(), snapshot),
data.TotalCount ?? throw new global::System.ArgumentNullException());
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return result;
        }

        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.Cosmos.ISearchTutorials_Tutorials_search_Items>? MapNonNullableISearchTutorials_Tutorials_search_ItemsNonNullableArray(
            global::System.Collections.Generic.IReadOnlyList<global::StrawberryShake.EntityId>? list,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (list is null)
            {
                throw new global::System.ArgumentNullException();
            }

            var nonNullableList = new global::System.Collections.Generic.List<global::Dorbeza.Cosmos.ISearchTutorials_Tutorials_search_Items>();

            foreach (global::StrawberryShake.EntityId entityId in list)
            {
                nonNullableList.Add(MapNonNullableISearchTutorials_Tutorials_search_Items(entityId, snapshot));
            }

            return nonNullableList;
        }

        private global::Dorbeza.Cosmos.ISearchTutorials_Tutorials_search_Items MapNonNullableISearchTutorials_Tutorials_search_Items(
            global::StrawberryShake.EntityId entityId,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if(entityId.Name.Equals("Tutorial", global::System.StringComparison.Ordinal))
            {
                return _searchTutorials_Tutorials_Search_Items_TutorialFromTutorialEntityMapper.Map(
                    snapshot.GetEntity<global::Dorbeza.Cosmos.State.TutorialEntity>(entityId) ??
                    throw new global::StrawberryShake.GraphQLClientException(),
                    null);
            }

            throw new global::System.NotSupportedException();
        }

        object? global::StrawberryShake.IOperationResultDataFactory.Create(global::StrawberryShake.IOperationResultDataInfo dataInfo, global::StrawberryShake.IEntityStoreSnapshot snapshot) =>
            Create(dataInfo, snapshot);
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "12.15.2.0")]
    public class SearchTutorialsResultInfo
        : global::StrawberryShake.IOperationResultDataInfo
    {
        private readonly global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> _entityIds;
        private readonly ulong _version;

        public SearchTutorialsResultInfo(
            global::Dorbeza.Cosmos.State.TutorialsSearchResultData tutorials_Search,
            global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> entityIds,
            ulong version)
        {
            Tutorials_search = tutorials_Search;
            _entityIds = entityIds ??
                throw new global::System.ArgumentNullException(nameof(entityIds));
            _version = version;
        }

        public global::Dorbeza.Cosmos.State.TutorialsSearchResultData Tutorials_search { get; }

        public global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> EntityIds => _entityIds;

        public ulong Version => _version;

        public global::StrawberryShake.IOperationResultDataInfo WithVersion(ulong version) =>
            new SearchTutorialsResultInfo(
                Tutorials_search,
                _entityIds,
                version);
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "12.15.2.0")]
    public class SearchTutorials_Tutorials_search_Items_TutorialFromTutorialEntityMapper
        : global::StrawberryShake.IEntityMapper<global::Dorbeza.Cosmos.State.TutorialEntity, global::Dorbeza.Cosmos.SearchTutorials_Tutorials_search_Items_Tutorial>

    {
        private readonly global::StrawberryShake.IEntityStore _entityStore;

        public SearchTutorials_Tutorials_search_Items_TutorialFromTutorialEntityMapper(
            global::StrawberryShake.IEntityStore entityStore)
        {
            _entityStore = entityStore ??
                throw new global::System.ArgumentNullException(nameof(entityStore));
        }

        public global::Dorbeza.Cosmos.SearchTutorials_Tutorials_search_Items_Tutorial Map(
            global::Dorbeza.Cosmos.State.TutorialEntity entity,
            global::StrawberryShake.IEntityStoreSnapshot snapshot = null)
        {
            snapshot = snapshot ?? _entityStore.CurrentSnapshot;

            return new SearchTutorials_Tutorials_search_Items_Tutorial(
                entity.Id,
                entity.Title,
                entity.Description,
                entity.ImageUrl,
                entity.ImageMirrorUrls,
                entity.VideoUrl,
                entity.IsFeatured,
                entity.UpdatedDate
            );
        }
    }
}
