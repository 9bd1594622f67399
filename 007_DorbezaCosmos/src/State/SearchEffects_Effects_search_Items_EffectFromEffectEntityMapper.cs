using System;
using System.CodeDom.Compiler;
using StrawberryShake;

namespace Dorbeza.Cosmos.State
{
    [GeneratedCode("StrawberryShake", "12.15.2.0")]
    public class SearchEffects_Effects_search_Items_EffectFromEffectEntityMapper :
        global::StrawberryShake.IEntityMapper<global::Dorbeza.Cosmos.State.EffectEntity, global::Dorbeza.Cosmos.SearchEffects_Effects_search_Items_Effect>
    {
        private readonly global::StrawberryShake.IEntityStore _entityStore;
        private readonly global::StrawberryShake.IEntityMapper<global::Dorbeza.Cosmos.State.EffectVersionEntity, global::Dorbeza.Cosmos.SearchEffects_Effects_search_Items_LatestReleasedVersion_EffectVersion> _searchEffects_Effects_Search_Items_LatestReleasedVersion_EffectVersionFromEffectVersionEntityMapper;
        private readonly global::StrawberryShake.IEntityMapper<global::Dorbeza.Cosmos.State.EffectVersionEntity, global::Dorbeza.Cosmos.SearchEffects_Effects_search_Items_LatestBetaVersion_EffectVersion> _searchEffects_Effects_Search_Items_LatestBetaVersion_EffectVersionFromEffectVersionEntityMapper;

        public SearchEffects_Effects_search_Items_EffectFromEffectEntityMapper(
            global::StrawberryShake.IEntityStore entityStore,
            global::StrawberryShake.IEntityMapper<global::Dorbeza.Cosmos.State.EffectVersionEntity, global::Dorbeza.Cosmos.SearchEffects_Effects_search_Items_LatestReleasedVersion_EffectVersion> searchEffects_Effects_Search_Items_LatestReleasedVersion_EffectVersionFromEffectVersionEntityMapper,
            global::StrawberryShake.IEntityMapper<global::Dorbeza.Cosmos.State.EffectVersionEntity, global::Dorbeza.Cosmos.SearchEffects_Effects_search_Items_LatestBetaVersion_EffectVersion> searchEffects_Effects_Search_Items_LatestBetaVersion_EffectVersionFromEffectVersionEntityMapper)
        {
            _entityStore = entityStore ?? 
                throw new System.ArgumentNullException(nameof(entityStore));
            _searchEffects_Effects_Search_Items_LatestReleasedVersion_EffectVersionFromEffectVersionEntityMapper = searchEffects_Effects_Search_Items_LatestReleasedVersion_EffectVersionFromEffectVersionEntityMapper ?? 
                throw new System.ArgumentNullException(nameof(searchEffects_Effects_Search_Items_LatestReleasedVersion_EffectVersionFromEffectVersionEntityMapper));
            _searchEffects_Effects_Search_Items_LatestBetaVersion_EffectVersionFromEffectVersionEntityMapper = searchEffects_Effects_Search_Items_LatestBetaVersion_EffectVersionFromEffectVersionEntityMapper ?? 
                throw new System.ArgumentNullException(nameof(searchEffects_Effects_Search_Items_LatestBetaVersion_EffectVersionFromEffectVersionEntityMapper));
        }

        public SearchEffects_Effects_search_Items_Effect Map(EffectEntity entity, global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            snapshot ??= _entityStore.CurrentSnapshot;

            return new global::Dorbeza.Cosmos.SearchEffects_Effects_search_Items_Effect(
                entity.Id,
                entity.Title,
                entity.ImageUrl,
                entity.ImageMirrorUrls,
                entity.UpdatedDate,
                MapISearchEffects_Effects_search_Items_LatestReleasedVersion(
                    entity.LatestReleasedVersion,
                    snapshot),
                MapISearchEffects_Effects_search_Items_LatestBetaVersion(
                    entity.LatestBetaVersion,
                    snapshot));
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
    }
}
