using System;
using System.Buffers;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Serialization;

namespace Dorbeza.Cosmos.State
{
    [GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class SearchLibrariesResultFactory : IOperationResultDataFactory<global::Dorbeza.Cosmos.State.SearchLibrariesResult>
    {
        private readonly IEntityStore _entityStore;
        private readonly IEntityMapper<global::Dorbeza.Cosmos.State.ProductApplicationEntity, global::Dorbeza.Cosmos.State.SearchLibraries_Products_search_Items_ProductApplication> _searchLibraries_Products_Search_Items_ProductApplicationFromProductApplicationEntityMapper;
        private readonly IEntityMapper<global::Dorbeza.Cosmos.State.ProductElementPackEntity, global::Dorbeza.Cosmos.State.SearchLibraries_Products_search_Items_ProductElementPack> _searchLibraries_Products_Search_Items_ProductElementPackFromProductElementPackEntityMapper;
        private readonly IEntityMapper<global::Dorbeza.Cosmos.State.ProductLibraryEntity, global::Dorbeza.Cosmos.State.SearchLibraries_Products_search_Items_ProductLibrary> _searchLibraries_Products_Search_Items_ProductLibraryFromProductLibraryEntityMapper;
        private readonly IEntityMapper<global::Dorbeza.Cosmos.State.ProductPluginEntity, global::Dorbeza.Cosmos.State.SearchLibraries_Products_search_Items_ProductPlugin> _searchLibraries_Products_Search_Items_ProductPluginFromProductPluginEntityMapper;
        private readonly IEntityMapper<global::Dorbeza.Cosmos.State.ProductProjectEntity, global::Dorbeza.Cosmos.State.SearchLibraries_Products_search_Items_ProductProject> _searchLibraries_Products_Search_Items_ProductProjectFromProductProjectEntityMapper;
        private readonly IEntityMapper<global::Dorbeza.Cosmos.State.ProductTutorialEntity, global::Dorbeza.Cosmos.State.SearchLibraries_Products_search_Items_ProductTutorial> _searchLibraries_Products_Search_Items_ProductTutorialFromProductTutorialEntityMapper;
        private readonly IEntityMapper<global::Dorbeza.Cosmos.State.PartnerInfoEntity, global::Dorbeza.Cosmos.State.SearchLibraries_Products_search_Items_Partner_PartnerInfo> _searchLibraries_Products_Search_Items_Partner_PartnerInfoFromPartnerInfoEntityMapper;

        public SearchLibrariesResultFactory(
            IEntityStore entityStore,
            IEntityMapper<global::Dorbeza.Cosmos.State.ProductApplicationEntity, global::Dorbeza.Cosmos.State.SearchLibraries_Products_search_Items_ProductApplication> searchLibraries_Products_Search_Items_ProductApplicationFromProductApplicationEntityMapper,
            IEntityMapper<global::Dorbeza.Cosmos.State.ProductElementPackEntity, global::Dorbeza.Cosmos.State.SearchLibraries_Products_search_Items_ProductElementPack> searchLibraries_Products_Search_Items_ProductElementPackFromProductElementPackEntityMapper,
            IEntityMapper<global::Dorbeza.Cosmos.State.ProductLibraryEntity, global::Dorbeza.Cosmos.State.SearchLibraries_Products_search_Items_ProductLibrary> searchLibraries_Products_Search_Items_ProductLibraryFromProductLibraryEntityMapper,
            IEntityMapper<global::Dorbeza.Cosmos.State.ProductPluginEntity, global::Dorbeza.Cosmos.State.SearchLibraries_Products_search_Items_ProductPlugin> searchLibraries_Products_Search_Items_ProductPluginFromProductPluginEntityMapper,
            IEntityMapper<global::Dorbeza.Cosmos.State.ProductProjectEntity, global::Dorbeza.Cosmos.State.SearchLibraries_Products_search_Items_ProductProject> searchLibraries_Products_Search_Items_ProductProjectFromProductProjectEntityMapper,
            IEntityMapper<global::Dorbeza.Cosmos.State.ProductTutorialEntity, global::Dorbeza.Cosmos.State.SearchLibraries_Products_search_Items_ProductTutorial> searchLibraries_Products_Search_Items_ProductTutorialFromProductTutorialEntityMapper,
            IEntityMapper<global::Dorbeza.Cosmos.State.PartnerInfoEntity, global::Dorbeza.Cosmos.State.SearchLibraries_Products_search_Items_Partner_PartnerInfo> searchLibraries_Products_Search_Items_Partner_PartnerInfoFromPartnerInfoEntityMapper)
        {
            _entityStore = entityStore ?? throw new ArgumentNullException(nameof(entityStore));
            _searchLibraries_Products_Search_Items_ProductApplicationFromProductApplicationEntityMapper = searchLibraries_Products_Search_Items_ProductApplicationFromProductApplicationEntityMapper ?? throw new ArgumentNullException(nameof(searchLibraries_Products_Search_Items_ProductApplicationFromProductApplicationEntityMapper));
            _searchLibraries_Products_Search_Items_ProductElementPackFromProductElementPackEntityMapper = searchLibraries_Products_Search_Items_ProductElementPackFromProductElementPackEntityMapper ?? throw new ArgumentNullException(nameof(searchLibraries_Products_Search_Items_ProductElementPackFromProductElementPackEntityMapper));
            _searchLibraries_Products_Search_Items_ProductLibraryFromProductLibraryEntityMapper = searchLibraries_Products_Search_Items_ProductLibraryFromProductLibraryEntityMapper ?? throw new ArgumentNullException(nameof(searchLibraries_Products_Search_Items_ProductLibraryFromProductLibraryEntityMapper));
            _searchLibraries_Products_Search_Items_ProductPluginFromProductPluginEntityMapper = searchLibraries_Products_Search_Items_ProductPluginFromProductPluginEntityMapper ?? throw new ArgumentNullException(nameof(searchLibraries_Products_Search_Items_ProductPluginFromProductPluginEntityMapper));
            _searchLibraries_Products_Search_Items_ProductProjectFromProductProjectEntityMapper = searchLibraries_Products_Search_Items_ProductProjectFromProductProjectEntityMapper ?? throw new ArgumentNullException(nameof(searchLibraries_Products_Search_Items_ProductProjectFromProductProjectEntityMapper));
            _searchLibraries_Products_Search_Items_ProductTutorialFromProductTutorialEntityMapper = searchLibraries_Products_Search_Items_ProductTutorialFromProductTutorialEntityMapper ?? throw new ArgumentNullException(nameof(searchLibraries_Products_Search_Items_ProductTutorialFromProductTutorialEntityMapper));
            _searchLibraries_Products_Search_Items_Partner_PartnerInfoFromPartnerInfoEntityMapper = searchLibraries_Products_Search_Items_Partner_PartnerInfoFromPartnerInfoEntityMapper ?? throw new ArgumentNullException(nameof(searchLibraries_Products_Search_Items_Partner_PartnerInfoFromPartnerInfoEntityMapper));
        }

        Type IOperationResultDataFactory.ResultType => typeof(ISearchLibrariesResult);

        public global::Dorbeza.Cosmos.State.SearchLibrariesResult Create(
            IOperationResultDataInfo dataInfo,
            IEntityStoreSnapshot snapshot = null)
        {
            snapshot ??= _entityStore.CurrentSnapshot;

            if (dataInfo is SearchLibrariesResultInfo typedDataInfo)
            {
                return new global::Dorbeza.Cosmos.State.SearchLibrariesResult(MapNonNullableISearchLibraries_Products_search(typedDataInfo.Products_search, snapshot));
            }

            throw new ArgumentException($"{nameof(SearchLibrariesResultInfo)} expected.");
        }

        private global::Dorbeza.Cosmos.State.ISearchLibraries_Products_search MapNonNullableISearchLibraries_Products_search(
            global::Dorbeza.Cosmos.State.ProductsSearchResultData data,
            IEntityStoreSnapshot snapshot)
        {
            global::Dorbeza.Cosmos.State.ISearchLibraries_Products_search returnValue = null;
            if (data.__typename.Equals("ProductsSearchResult", global::System.StringComparison.Ordinal))
            {
                var hulk_Items = MapNonNullableISearchLibraries_Products_search_ItemsNonNullableArray(data.Items ?? throw new ArgumentNullException(), snapshot);
                var hulk_TotalCount = data.TotalCount ?? throw new ArgumentNullException();
                returnValue = new global::Dorbeza.Cosmos.State.SearchLibraries_Products_search_ProductsSearchResult(hulk_Items, hulk_TotalCount);
            }
            else
            {
                throw new NotSupportedException();
            }
            return returnValue;
        }

        private IReadOnlyList<global::Dorbeza.Cosmos.State.ISearchLibraries_Products_search_Items> MapNonNullableISearchLibraries_Products_search_ItemsNonNullableArray(
            IReadOnlyList<global::StrawberryShake.EntityId> list,
            IEntityStoreSnapshot snapshot)
        {
            if (list == null)
            {
                throw new ArgumentNullException();
            }

            var returnValue = new List<global::Dorbeza.Cosmos.State.ISearchLibraries_Products_search_Items>();
            foreach (var entityId in list)
            {
                returnValue.Add(MapNonNullableISearchLibraries_Products_search_Items(entityId, snapshot));
            }

            return returnValue;
        }

        private global::Dorbeza.Cosmos.State.ISearchLibraries_Products_search_Items MapNonNullableISearchLibraries_Products_search_Items(
            StrawberryShake.EntityId entityId,
            IEntityStoreSnapshot snapshot)
        {
            if (entityId.Name.Equals("ProductApplication", global::System.StringComparison.Ordinal))
            {
                return _searchLibraries_Products_Search_Items_ProductApplicationFromProductApplicationEntityMapper.Map(
                    snapshot.GetEntity<global::Dorbeza.Cosmos.State.ProductApplicationEntity>(entityId)
                    ?? throw new global::StrawberryShake.GraphQLClientException(),
                    null);
            }

            if (entityId.Name.Equals("ProductElementPack", global::System.StringComparison.Ordinal))
            {
                return _searchLibraries_Products_Search_Items_ProductElementPackFromProductElementPackEntityMapper.Map(
                    snapshot.GetEntity<global::Dorbeza.Cosmos.State.ProductElementPackEntity>(entityId)
                    ?? throw new global::StrawberryShake.GraphQLClientException(),
                    null);
            }

            if (entityId.Name.Equals("ProductLibrary", global::System.StringComparison.Ordinal))
            {
                return _searchLibraries_Products_Search_Items_ProductLibraryFromProductLibraryEntityMapper.Map(
                    snapshot.GetEntity<global::Dorbeza.Cosmos.State.ProductLibraryEntity>(entityId)
                    ?? throw new global::StrawberryShake.GraphQLClientException(),
                    null);
            }

            if (entityId.Name.Equals("ProductPlugin", global::System.StringComparison.Ordinal))
            {
                return _searchLibraries_Products_Search_Items_ProductPluginFromProductPluginEntityMapper.Map(
                    snapshot.GetEntity<global::Dorbeza.Cosmos.State.ProductPluginEntity>(entityId)
                    ?? throw new global::StrawberryShake.GraphQLClientException(),
                    null);
            }

            if (entityId.Name.Equals("ProductProject", global::System.StringComparison.Ordinal))
            {
                return _searchLibraries_Products_Search_Items_ProductProjectFromProductProjectEntityMapper.Map(
                    snapshot.GetEntity<global::Dorbeza.Cosmos.State.ProductProjectEntity>(entityId)
                    ?? throw new global::StrawberryShake.GraphQLClientException(),
                    null);
            }

            if (entityId.Name.Equals("ProductTutorial", global::System.StringComparison.Ordinal))
            {
                return _searchLibraries_Products_Search_Items_ProductTutorialFromProductTutorialEntityMapper.Map(
                    snapshot.GetEntity<global::Dorbeza.Cosmos.State.ProductTutorialEntity>(entityId)
                    ?? throw new global::StrawberryShake.GraphQLClientException(),
                    null);
            }

            throw new NotSupportedException();
        }

        private global::Dorbeza.Cosmos.State.ISearchLibraries_Products_search_Items_Partner MapNonNullableISearchLibraries_Products_search_Items_Partner(
            StrawberryShake.EntityId entityId,
            IEntityStoreSnapshot snapshot)
        {
            if (entityId.Name.Equals("PartnerInfo", global::System.StringComparison.Ordinal))
            {
                return _searchLibraries_Products_Search_Items_Partner_PartnerInfoFromPartnerInfoEntityMapper.Map(
                    snapshot.GetEntity<global::Dorbeza.Cosmos.State.PartnerInfoEntity>(entityId)
                    ?? throw new global::StrawberryShake.GraphQLClientException(),
                    null);
            }

            throw new NotSupportedException();
        }

        private IReadOnlyList<global::Dorbeza.Cosmos.State.ISearchLibraries_Products_search_Items_Previews> MapNonNullableISearchLibraries_Products_search_Items_PreviewsNonNullableArray(
            IReadOnlyList<global::Dorbeza.Cosmos.State.IProductPreviewData> list,
            IEntityStoreSnapshot snapshot)
        {
            if (list == null)
            {
                throw new ArgumentNullException();
            }

            var returnValue = new List<global::Dorbeza.Cosmos.State.ISearchLibraries_Products_search_Items_Previews>();
            foreach (var data in list)
            {
                returnValue.Add(MapNonNullableISearchLibraries_Products_search_Items_Previews(data, snapshot));
            }

            return returnValue;
        }

        private global::Dorbeza.Cosmos.State.ISearchLibraries_Products_search_Items_Previews MapNonNullableISearchLibraries_Products_search_Items_Previews(
            global::Dorbeza.Cosmos.State.IProductPreviewData data,
            IEntityStoreSnapshot snapshot)
        {
            if (data is global::Dorbeza.Cosmos.State.ProductPreviewAudioData preview_ProductPreviewAudioData)
            {
                var hulk_Type = preview_ProductPreviewAudioData.Type ?? throw new ArgumentNullException();
                return new global::Dorbeza.Cosmos.State.SearchLibraries_Products_search_Items_Previews_ProductPreviewAudio(
                    preview_ProductPreviewAudioData.Title,
                    preview_ProductPreviewAudioData.AssetFileUrl ?? throw new ArgumentNullException(),
                    hulk_Type);
            }

            if (data is global::Dorbeza.Cosmos.State.ProductPreviewImageData preview_ProductPreviewImageData)
            {
                var hulk_Type = preview_ProductPreviewImageData.Type ?? throw new ArgumentNullException();
                return new global::Dorbeza.Cosmos.State.SearchLibraries_Products_search_Items_Previews_ProductPreviewImage(
                    preview_ProductPreviewImageData.Title,
                    preview_ProductPreviewImageData.AssetFileUrl ?? throw new ArgumentNullException(),
                    hulk_Type);
            }

            if (data is global::Dorbeza.Cosmos.State.ProductPreviewVideoData preview_ProductPreviewVideoData)
            {
                var hulk_Type = preview_ProductPreviewVideoData.Type ?? throw new ArgumentNullException();
                return new global::Dorbeza.Cosmos.State.SearchLibraries_Products_search_Items_Previews_ProductPreviewVideo(
                    preview_ProductPreviewVideoData.Title,
                    preview_ProductPreviewVideoData.AssetFileUrl ?? throw new ArgumentNullException(),
                    hulk_Type);
            }

            throw new NotSupportedException();
        }

        object IOperationResultDataFactory.Create(
            IOperationResultDataInfo dataInfo,
            IEntityStoreSnapshot snapshot)
            => Create(dataInfo, snapshot);
    }
}
