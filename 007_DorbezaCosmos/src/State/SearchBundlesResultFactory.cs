using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using StrawberryShake;

namespace Dorbeza.Cosmos.State
{
    [GeneratedCode("StrawberryShake", "12.15.2.0")]
    public class SearchBundlesResultFactory :
        global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.Cosmos.SearchBundlesResult>
    {
        private readonly global::StrawberryShake.IEntityStore _entityStore;
        private readonly global::StrawberryShake.IEntityMapper<global::Dorbeza.Cosmos.State.BundleEntity, global::Dorbeza.Cosmos.SearchBundles_Bundles_search_Items_Bundle> _searchBundles_Bundles_Search_Items_BundleFromBundleEntityMapper;

        public SearchBundlesResultFactory(
            global::StrawberryShake.IEntityStore entityStore,
            global::StrawberryShake.IEntityMapper<global::Dorbeza.Cosmos.State.BundleEntity, global::Dorbeza.Cosmos.SearchBundles_Bundles_search_Items_Bundle> searchBundles_Bundles_Search_Items_BundleFromBundleEntityMapper)
        {
            _entityStore = entityStore ?? 
                throw new System.ArgumentNullException(nameof(entityStore));
            _searchBundles_Bundles_Search_Items_BundleFromBundleEntityMapper = searchBundles_Bundles_Search_Items_BundleFromBundleEntityMapper ?? 
                throw new System.ArgumentNullException(nameof(searchBundles_Bundles_Search_Items_BundleFromBundleEntityMapper));
        }

        System.Type global::StrawberryShake.IOperationResultDataFactory.ResultType =>
            typeof(global::Dorbeza.Cosmos.ISearchBundlesResult);

        public global::Dorbeza.Cosmos.SearchBundlesResult Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo,
            global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            snapshot ??= _entityStore.CurrentSnapshot;

            if (dataInfo is not global::Dorbeza.Cosmos.State.SearchBundlesResultInfo o)
            {
                throw new global::System.ArgumentException(@"SearchBundlesResultInfo expected.");
            }

            return new global::Dorbeza.Cosmos.SearchBundlesResult(
                MapNonNullableISearchBundles_Bundles_search(
                    o.Bundles_search,
                    snapshot));
        }

        private global::Dorbeza.Cosmos.ISearchBundles_Bundles_search MapNonNullableISearchBundles_Bundles_search(
            global::Dorbeza.Cosmos.State.BundlesSearchResultData data,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Dorbeza.Cosmos.ISearchBundles_Bundles_search result = null;
            if (data.__typename.Equals("BundlesSearchResult", global::System.StringComparison.Ordinal))
            {
                result = new global::Dorbeza.Cosmos.SearchBundles_Bundles_search_BundlesSearchResult(
                    MapNonNullableISearchBundles_Bundles_search_ItemsNonNullableArray(
                        data.Items ?? throw new global::System.ArgumentNullException(),
                        snapshot));
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return result;
        }

        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.Cosmos.ISearchBundles_Bundles_search_Items> MapNonNullableISearchBundles_Bundles_search_ItemsNonNullableArray(
            global::System.Collections.Generic.IReadOnlyList<global::StrawberryShake.EntityId> list,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (list is null)
            {
                throw new System.ArgumentNullException();
            }

            var l = new global::System.Collections.Generic.List<global::Dorbeza.Cosmos.ISearchBundles_Bundles_search_Items>();

            foreach (var item in list)
            {
                l.Add(MapNonNullableISearchBundles_Bundles_search_Items(item, snapshot));
            }

            return l;
        }

        private global::Dorbeza.Cosmos.ISearchBundles_Bundles_search_Items MapNonNullableISearchBundles_Bundles_search_Items(
            global::StrawberryShake.EntityId entityId,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (entityId.Name.Equals("Bundle", global::System.StringComparison.Ordinal))
            {
                return _searchBundles_Bundles_Search_Items_BundleFromBundleEntityMapper.Map(
                    snapshot.GetEntity<global::Dorbeza.Cosmos.State.BundleEntity>(entityId) ?? 
                        throw new global::StrawberryShake.GraphQLClientException(),
                    null);
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
        }

        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.Cosmos.ISearchBundles_Bundles_search_Items_Items> MapNonNullableISearchBundles_Bundles_search_Items_ItemsNonNullableArray(
            global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.Cosmos.State.BundleItemData> list,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (list is null)
            {
                throw new System.ArgumentNullException();
            }

            var l = new global::System.Collections.Generic.List<global::Dorbeza.Cosmos.ISearchBundles_Bundles_search_Items_Items>();

            foreach (var item in list)
            {
                l.Add(MapNonNullableISearchBundles_Bundles_search_Items_Items(item, snapshot));
            }

            return l;
        }

        private global::Dorbeza.Cosmos.ISearchBundles_Bundles_search_Items_Items MapNonNullableISearchBundles_Bundles_search_Items_Items(
            global::Dorbeza.Cosmos.State.BundleItemData data,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Dorbeza.Cosmos.ISearchBundles_Bundles_search_Items_Items result = null;
            if (data.__typename.Equals("BundleItem", global::System.StringComparison.Ordinal))
            {
                result = new global::Dorbeza.Cosmos.SearchBundles_Bundles_search_Items_Items_BundleItem(
                    data.ItemId ?? throw new global::System.ArgumentNullException(),
                    data.ItemType ?? throw new global::System.ArgumentNullException());
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return result;
        }

        object? global::StrawberryShake.IOperationResultDataFactory.Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo,
            global::StrawberryShake.IEntityStoreSnapshot snapshot) =>
                Create(dataInfo, snapshot);
    }
}
