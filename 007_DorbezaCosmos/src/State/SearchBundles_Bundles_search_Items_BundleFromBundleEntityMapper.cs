using System;
using System.CodeDom.Compiler;
using StrawberryShake;

namespace Dorbeza.Cosmos.State
{
    [GeneratedCode("StrawberryShake", "12.15.2.0")]
    public class SearchBundles_Bundles_search_Items_BundleFromBundleEntityMapper :
        global::StrawberryShake.IEntityMapper<global::Dorbeza.Cosmos.State.BundleEntity, global::Dorbeza.Cosmos.SearchBundles_Bundles_search_Items_Bundle>
    {
        private readonly global::StrawberryShake.IEntityStore _entityStore;

        public SearchBundles_Bundles_search_Items_BundleFromBundleEntityMapper(
            global::StrawberryShake.IEntityStore entityStore)
        {
            _entityStore = entityStore ?? 
                throw new System.ArgumentNullException(nameof(entityStore));
        }

        public SearchBundles_Bundles_search_Items_Bundle Map(BundleEntity entity, global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            snapshot ??= _entityStore.CurrentSnapshot;

            return new global::Dorbeza.Cosmos.SearchBundles_Bundles_search_Items_Bundle(
                entity.Id,
                entity.Title,
                entity.Description,
                entity.IsHero,
                entity.HeroText,
                entity.ImageUrl,
                entity.ImageMirrorUrls,
                entity.HeroImageUrl,
                entity.HeroImageMirrorUrls,
                entity.UpdatedDate,
                MapNonNullableISearchBundles_Bundles_search_Items_ItemsNonNullableArray(
                    entity.Items,
                    snapshot));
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
    }
}
