/*
 * Turns a stored ProductApplicationEntity into the search result's application item. The
 * constructor requires an entity store. Map takes the given snapshot, or the store's current one
 * when that argument is null. The result is constructed with no arguments, so no field of the
 * entity is copied.
 */
using System;
using System.Collections.Immutable;
using StrawberryShake;
using StrawberryShake.Internal;

namespace Dorbeza.Cosmos.State
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class SearchLibraries_Products_search_Items_ProductApplicationFromProductApplicationEntityMapper
        : global::StrawberryShake.IEntityMapper<global::Dorbeza.Cosmos.State.ProductApplicationEntity, global::Dorbeza.Cosmos.State.SearchLibraries_Products_search_Items_ProductApplication>
    {
        private readonly global::StrawberryShake.IEntityStore _entityStore;

        public SearchLibraries_Products_search_Items_ProductApplicationFromProductApplicationEntityMapper(
            global::StrawberryShake.IEntityStore entityStore)
        {
            // A null store throws at construction rather than when Map first runs.
            _entityStore = entityStore ?? throw new global::System.ArgumentNullException(nameof(entityStore));
        }

        public global::Dorbeza.Cosmos.State.SearchLibraries_Products_search_Items_ProductApplication Map(
            global::Dorbeza.Cosmos.State.ProductApplicationEntity entity, global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            if (snapshot is null)
            {
                snapshot = _entityStore.CurrentSnapshot;
            }

            return new global::Dorbeza.Cosmos.State.SearchLibraries_Products_search_Items_ProductApplication(
            );
        }
    }
}
