/*
 * Copies a stored partner entity's Name and WebsiteUrl into the search result's partner object.
 * Map uses the snapshot it is given, or the store's current one. The library mapper in this
 * document calls it without a snapshot, so that call reads the store's current state.
 */
using System;
using System.Collections.Immutable;
using StrawberryShake;
using StrawberryShake.Internal;

namespace Dorbeza.Cosmos.State
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class SearchLibraries_Products_search_Items_Partner_PartnerInfoFromPartnerInfoEntityMapper
        : global::StrawberryShake.IEntityMapper<global::Dorbeza.Cosmos.State.PartnerInfoEntity, global::Dorbeza.Cosmos.State.SearchLibraries_Products_search_Items_Partner_PartnerInfo>
    {
        private readonly global::StrawberryShake.IEntityStore _entityStore;

        public SearchLibraries_Products_search_Items_Partner_PartnerInfoFromPartnerInfoEntityMapper(
            global::StrawberryShake.IEntityStore entityStore)
        {
            _entityStore = entityStore ?? throw new global::System.ArgumentNullException(nameof(entityStore));
        }

        public global::Dorbeza.Cosmos.State.SearchLibraries_Products_search_Items_Partner_PartnerInfo Map(
            global::Dorbeza.Cosmos.State.PartnerInfoEntity entity, global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            if (snapshot is null)
            {
                snapshot = _entityStore.CurrentSnapshot;
            }

            // Both values are passed exactly as stored, with no null checks on either field.
            return new global::Dorbeza.Cosmos.State.SearchLibraries_Products_search_Items_Partner_PartnerInfo(
                entity.Name,
                entity.WebsiteUrl
            );
        }
    }
}
