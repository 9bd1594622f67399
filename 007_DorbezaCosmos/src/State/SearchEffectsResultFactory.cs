using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using StrawberryShake;

namespace Dorbeza.Cosmos.State
{
    [GeneratedCode("StrawberryShake", "12.15.2.0")]
    public class SearchEffectsResultFactory :
        global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.Cosmos.SearchEffectsResult>
    {
        private readonly global::StrawberryShake.IEntityStore _entityStore;
        private readonly global::StrawberryShake.IEntityMapper<global::Dorbeza.Cosmos.State.EffectEntity, global::Dorbeza.Cosmos.SearchEffects_Effects_search_Items_Effect> _searchEffects_Effects_Search_Items_EffectFromEffectEntityMapper;
        private readonly global::StrawberryShake.IEntityMapper<global::Dorbeza.Cosmos.State.EffectVersionEntity, global::Dorbeza.Cosmos.SearchEffects_Effects_search_Items_LatestReleasedVersion_EffectVersion> _searchEffects_Effects_Search_Items_LatestReleasedVersion_EffectVersionFromEffectVersionEntityMapper;
        private readonly global::StrawberryShake.IEntityMapper<global::Dorbeza.Cosmos.State.EffectVersionEntity, global::Dorbeza.Cosmos.SearchEffects_Effects_search_Items_LatestBetaVersion_EffectVersion> _searchEffects_Effects_Search_Items_LatestBetaVersion_EffectVersionFromEffectVersionEntityMapper;

        public SearchEffectsResultFactory(
            global::StrawberryShake.IEntityStore entityStore,
            global::StrawberryShake.IEntityMapper<global::Dorbeza.Cosmos.State.EffectEntity, global::Dorbeza.Cosmos.SearchEffects_Effects_search_Items_Effect> searchEffects_Effects_Search_Items_EffectFromEffectEntityMapper,
            global::StrawberryShake.IEntityMapper<global::Dorbeza.Cosmos.State.EffectVersionEntity, global::Dorbeza.Cosmos.SearchEffects_Effects_search_Items_LatestReleasedVersion_EffectVersion> searchEffects_Effects_Search_Items_LatestReleasedVersion_EffectVersionFromEffectVersionEntityMapper,
            global::StrawberryShake.IEntityMapper<global::Dorbeza.Cosmos.State.EffectVersionEntity, global::Dorbeza.Cosmos.SearchEffects_Effects_search_Items_LatestBetaVersion_EffectVersion> searchEffects_Effects_Search_Items_LatestBetaVersion_EffectVersionFromEffectVersionEntityMapper)
        {
            _entityStore = entityStore ?? 
                throw new System.ArgumentNullException(nameof(entityStore));
            _searchEffects_Effects_Search_Items_EffectFromEffectEntityMapper = searchEffects_Effects_Search_Items_EffectFromEffectEntityMapper ?? 
                throw new System.ArgumentNullException(nameof(searchEffects_Effects_Search_Items_EffectFromEffectEntityMapper));
            _searchEffects_Effects_Search_Items_LatestReleasedVersion_EffectVersionFromEffectVersionEntityMapper = searchEffects_Effects_Search_Items_LatestReleasedVersion_EffectVersionFromEffectVersionEntityMapper ?? 
                throw new System.ArgumentNullException(nameof(searchEffects_Effects_Search_Items_LatestReleasedVersion_EffectVersionFromEffectVersionEntityMapper));
            _searchEffects_Effects_Search_Items_LatestBetaVersion_EffectVersionFromEffectVersionEntityMapper = searchEffects_Effects_Search_Items_LatestBetaVersion_EffectVersionFromEffectVersionEntityMapper ?? 
                throw new System.ArgumentNullException(nameof(searchEffects_Effects_Search_Items_LatestBetaVersion_EffectVersionFromEffectVersionEntityMapper));
        }

        System.Type global::StrawberryShake.IOperationResultDataFactory.ResultType =>
            typeof(global::Dorbeza.Cosmos.ISearchEffectsResult);

        public global::Dorbeza.Cosmos.SearchEffectsResult Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo,
            global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            snapshot ??= _entityStore.CurrentSnapshot;

            if (dataInfo is not global::Dorbeza.Cosmos.State.SearchEffectsResultInfo o)
            {
                throw new global::System.ArgumentException(@"SearchEffectsResultInfo expected.");
            }

            return new global::Dorbeza.Cosmos.SearchEffectsResult(
                MapNonNullableISearchEffects_Effects_search(
                    o.Effects_search,
                    snapshot));
        }

        private global::Dorbeza.Cosmos.ISearchEffects_Effects_search MapNonNullableISearchEffects_Effects_search(
            global::Dorbeza.Cosmos.State.EffectsSearchResultData data,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Dorbeza.Cosmos.ISearchEffects_Effects_search result = null;
            if (data.__typename.Equals("EffectsSearchResult", global::System.StringComparison.Ordinal))
            {
                result = new global::Dorbeza.Cosmos.SearchEffects_Effects_search_EffectsSearchResult(
                    MapNonNullableISearchEffects_Effects_search_ItemsNonNullableArray(
                        data.Items ?? throw new global::System.ArgumentNullException(),
                        snapshot));
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return result;
        }

        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.Cosmos.ISearchEffects_Effects_search_Items> MapNonNullableISearchEffects_Effects_search_ItemsNonNullableArray(
            global::System.Collections.Generic.IReadOnlyList<global::StrawberryShake.EntityId> list,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (list is null)
            {
                throw new System.ArgumentNullException();
            }

            var l = new global::System.Collections.Generic.List<global::Dorbeza.Cosmos.ISearchEffects_Effects_search_Items>();

            foreach (var item in list)
            {
                l.Add(MapNonNullableISearchEffects_Effects_search_Items(item, snapshot));
            }

            return l;
        }

        private global::Dorbeza.Cosmos.ISearchEffects_Effects_search_Items MapNonNullableISearchEffects_Effects_search_Items(
            global::StrawberryShake.EntityId entityId,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (entityId.Name.Equals("Effect", global::System.StringComparison.Ordinal))
            {
                return _searchEffects_Effects_Search_Items_EffectFromEffectEntityMapper.Map(
                    snapshot.GetEntity<global::Dorbeza.Cosmos.State.EffectEntity>(entityId) ?? 
                        throw new global::StrawberryShake.GraphQLClientException(),
                    null);
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
        }

        private global::Dorbeza.Cosmos.ISearchEffects_Effects_search_Items_LatestReleasedVersion? MapISearchEffects_Effects_search_Items_LatestReleasedVersion(
            global::StrawberryShake.EntityId? entityId,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (entityId is null)
            {
                return null;
            }

            if (entityId.Value.Name.Equals("EffectVersion", global::System.StringComparison.Ordinal))
            {
                return _searchEffects_Effects_Search_Items_LatestReleasedVersion_EffectVersionFromEffectVersionEntityMapper.Map(
                    snapshot.GetEntity<global::Dorbeza.Cosmos.State.EffectVersionEntity>(entityId.Value) ?? 
                        throw new global::StrawberryShake.GraphQLClientException(),
                    null);
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
        }

        private global::Dorbeza.Cosmos.ISearchEffects_Effects_search_Items_LatestBetaVersion? MapISearchEffects_Effects_search_Items_LatestBetaVersion(
            global::StrawberryShake.EntityId? entityId,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (entityId is null)
            {
                return null;
            }

            if (entityId.Value.Name.Equals("EffectVersion", global::System.StringComparison.Ordinal))
            {
                return _searchEffects_Effects_Search_Items_LatestBetaVersion_EffectVersionFromEffectVersionEntityMapper.Map(
                    snapshot.GetEntity<global::Dorbeza.Cosmos.State.EffectVersionEntity>(entityId.Value) ?? 
                        throw new global::StrawberryShake.GraphQLClientException(),
                    null);
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
        }

        object? global::StrawberryShake.IOperationResultDataFactory.Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo,
            global::StrawberryShake.IEntityStoreSnapshot snapshot) =>
                Create(dataInfo, snapshot);
    }
}
