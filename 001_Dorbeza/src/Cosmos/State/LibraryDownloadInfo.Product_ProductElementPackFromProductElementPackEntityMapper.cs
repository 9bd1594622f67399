/*
 * Turns a stored ProductElementPackEntity into the LibraryDownloadInfo result's product object.
 * The constructor requires an entity store. Map takes the snapshot passed in, or the store's
 * current snapshot when that argument is null. The object it returns is constructed with no
 * arguments, so no field of the entity reaches the result.
 */
using System;
using System.Collections.Immutable;
using StrawberryShake;
using StrawberryShake.Internal;

namespace Dorbeza.Cosmos.State
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class LibraryDownloadInfo_Product_ProductElementPackFromProductElementPackEntityMapper
        : global::StrawberryShake.IEntityMapper<global::Dorbeza.Cosmos.State.ProductElementPackEntity, global::Dorbeza.Cosmos.State.LibraryDownloadInfo_Product_ProductElementPack>
    {
        private readonly global::StrawberryShake.IEntityStore _entityStore;

        public LibraryDownloadInfo_Product_ProductElementPackFromProductElementPackEntityMapper(
            global::StrawberryShake.IEntityStore entityStore)
        {
            // A null store throws at construction rather than at the first Map call.
            _entityStore = entityStore ?? throw new global::System.ArgumentNullException(nameof(entityStore));
        }

        public global::Dorbeza.Cosmos.State.LibraryDownloadInfo_Product_ProductElementPack Map(
            global::Dorbeza.Cosmos.State.ProductElementPackEntity entity, global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            if (snapshot is null)
            {
                snapshot = _entityStore.CurrentSnapshot;
            }

            return new global::Dorbeza.Cosmos.State.LibraryDownloadInfo_Product_ProductElementPack(
            );
        }
    }
}
