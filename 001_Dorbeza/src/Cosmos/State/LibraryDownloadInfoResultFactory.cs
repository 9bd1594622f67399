/*
 * Turns a LibraryDownloadInfoResultInfo into a LibraryDownloadInfoResult by resolving its Product
 * entity id against an entity store snapshot. Create checks the info type and falls back to the
 * store's current snapshot when none is given. MapNonNullableILibraryDownloadInfo_Product then
 * picks one of six mappers by the id's type name, loads the matching entity from the snapshot, and
 * maps it to the product view. The explicit non-generic Create lets callers that only hold the
 * interface reach the same path.
 */
using System;
using StrawberryShake;

namespace Dorbeza.Cosmos.State
{
    /// <summary>
    /// A factory for <see cref="LibraryDownloadInfoResult"/>.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class LibraryDownloadInfoResultFactory
        : global::StrawberryShake.IOperationResultDataFactory<LibraryDownloadInfoResult>
    {
        /// <summary>
        /// Supplies the current snapshot when Create is called without one.
        /// </summary>
        private readonly global::StrawberryShake.IEntityStore _entityStore;
        /// <summary>
        /// One mapper per concrete product kind, six in all. Each turns a stored entity into the
        /// matching LibraryDownloadInfo_Product variant, and each is selected by the EntityId name
        /// in MapNonNullableILibraryDownloadInfo_Product.
        /// </summary>
        private readonly global::StrawberryShake.IEntityMapper<global::Dorbeza.Cosmos.State.ProductApplicationEntity, global::Dorbeza.Cosmos.State.LibraryDownloadInfo_Product_ProductApplication> _libraryDownloadInfo_Product_ProductApplicationFromProductApplicationEntityMapper;
        private readonly global::StrawberryShake.IEntityMapper<global::Dorbeza.Cosmos.State.ProductElementPackEntity, global::Dorbeza.Cosmos.State.LibraryDownloadInfo_Product_ProductElementPack> _libraryDownloadInfo_Product_ProductElementPackFromProductElementPackEntityMapper;
        private readonly global::StrawberryShake.IEntityMapper<global::Dorbeza.Cosmos.State.ProductLibraryEntity, global::Dorbeza.Cosmos.State.LibraryDownloadInfo_Product_ProductLibrary> _libraryDownloadInfo_Product_ProductLibraryFromProductLibraryEntityMapper;
        private readonly global::StrawberryShake.IEntityMapper<global::Dorbeza.Cosmos.State.ProductPluginEntity, global::Dorbeza.Cosmos.State.LibraryDownloadInfo_Product_ProductPlugin> _libraryDownloadInfo_Product_ProductPluginFromProductPluginEntityMapper;
        private readonly global::StrawberryShake.IEntityMapper<global::Dorbeza.Cosmos.State.ProductProjectEntity, global::Dorbeza.Cosmos.State.LibraryDownloadInfo_Product_ProductProject> _libraryDownloadInfo_Product_ProductProjectFromProductProjectEntityMapper;
        private readonly global::StrawberryShake.IEntityMapper<global::Dorbeza.Cosmos.State.ProductTutorialEntity, global::Dorbeza.Cosmos.State.LibraryDownloadInfo_Product_ProductTutorial> _libraryDownloadInfo_Product_ProductTutorialFromProductTutorialEntityMapper;

        /// <summary>
        /// Every argument is required. The first null one, checked in parameter order, throws
        /// ArgumentNullException with its parameter name, so every mapper field is non-null after
        /// construction.
        /// </summary>
        public LibraryDownloadInfoResultFactory(
            global::StrawberryShake.IEntityStore entityStore,
            global::StrawberryShake.IEntityMapper<global::Dorbeza.Cosmos.State.ProductApplicationEntity, global::Dorbeza.Cosmos.State.LibraryDownloadInfo_Product_ProductApplication> libraryDownloadInfo_Product_ProductApplicationFromProductApplicationEntityMapper,
            global::StrawberryShake.IEntityMapper<global::Dorbeza.Cosmos.State.ProductElementPackEntity, global::Dorbeza.Cosmos.State.LibraryDownloadInfo_Product_ProductElementPack> libraryDownloadInfo_Product_ProductElementPackFromProductElementPackEntityMapper,
            global::StrawberryShake.IEntityMapper<global::Dorbeza.Cosmos.State.ProductLibraryEntity, global::Dorbeza.Cosmos.State.LibraryDownloadInfo_Product_ProductLibrary> libraryDownloadInfo_Product_ProductLibraryFromProductLibraryEntityMapper,
            global::StrawberryShake.IEntityMapper<global::Dorbeza.Cosmos.State.ProductPluginEntity, global::Dorbeza.Cosmos.State.LibraryDownloadInfo_Product_ProductPlugin> libraryDownloadInfo_Product_ProductPluginFromProductPluginEntityMapper,
            global::StrawberryShake.IEntityMapper<global::Dorbeza.Cosmos.State.ProductProjectEntity, global::Dorbeza.Cosmos.State.LibraryDownloadInfo_Product_ProductProject> libraryDownloadInfo_Product_ProductProjectFromProductProjectEntityMapper,
            global::StrawberryShake.IEntityMapper<global::Dorbeza.Cosmos.State.ProductTutorialEntity, global::Dorbeza.Cosmos.State.LibraryDownloadInfo_Product_ProductTutorial> libraryDownloadInfo_Product_ProductTutorialFromProductTutorialEntityMapper)
        {
            _entityStore = entityStore ?? throw new ArgumentNullException(nameof(entityStore));
            _libraryDownloadInfo_Product_ProductApplicationFromProductApplicationEntityMapper = libraryDownloadInfo_Product_ProductApplicationFromProductApplicationEntityMapper ?? throw new ArgumentNullException(nameof(libraryDownloadInfo_Product_ProductApplicationFromProductApplicationEntityMapper));
            _libraryDownloadInfo_Product_ProductElementPackFromProductElementPackEntityMapper = libraryDownloadInfo_Product_ProductElementPackFromProductElementPackEntityMapper ?? throw new ArgumentNullException(nameof(libraryDownloadInfo_Product_ProductElementPackFromProductElementPackEntityMapper));
            _libraryDownloadInfo_Product_ProductLibraryFromProductLibraryEntityMapper = libraryDownloadInfo_Product_ProductLibraryFromProductLibraryEntityMapper ?? throw new ArgumentNullException(nameof(libraryDownloadInfo_Product_ProductLibraryFromProductLibraryEntityMapper));
            _libraryDownloadInfo_Product_ProductPluginFromProductPluginEntityMapper = libraryDownloadInfo_Product_ProductPluginFromProductPluginEntityMapper ?? throw new ArgumentNullException(nameof(libraryDownloadInfo_Product_ProductPluginFromProductPluginEntityMapper));
            _libraryDownloadInfo_Product_ProductProjectFromProductProjectEntityMapper = libraryDownloadInfo_Product_ProductProjectFromProductProjectEntityMapper ?? throw new ArgumentNullException(nameof(libraryDownloadInfo_Product_ProductProjectFromProductProjectEntityMapper));
            _libraryDownloadInfo_Product_ProductTutorialFromProductTutorialEntityMapper = libraryDownloadInfo_Product_ProductTutorialFromProductTutorialEntityMapper ?? throw new ArgumentNullException(nameof(libraryDownloadInfo_Product_ProductTutorialFromProductTutorialEntityMapper));
        }

        /// <inheritdoc />
        global::System.Type global::StrawberryShake.IOperationResultDataFactory.ResultType => typeof(ILibraryDownloadInfoResult);

        /// <summary>
        /// Creates a <see cref="LibraryDownloadInfoResult"/> from <see cref="LibraryDownloadInfoResultInfo"/>.
        /// </summary>
        /// <param name="dataInfo">
        /// The data info that is to be mapped to <see cref="LibraryDownloadInfoResult"/>.
        /// </param>
        /// <param name="snapshot">
        /// An immutable snapshot of the state of the entity store.
        /// </param>
        /// <returns>
        /// Returns a new instance of <see cref="LibraryDownloadInfoResult"/>.
        /// </returns>
        public LibraryDownloadInfoResult Create(global::StrawberryShake.IOperationResultDataInfo dataInfo, global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            // A null snapshot means "use whatever the store holds now". A caller that passes a
            // snapshot gets results consistent with that snapshot, even if the store has changed
            // since.
            if (snapshot is null)
            {
                snapshot = _entityStore.CurrentSnapshot;
            }

            // Only this info type carries the Product id. Any other IOperationResultDataInfo
            // reaches the ArgumentException below.
            if (dataInfo is LibraryDownloadInfoResultInfo entityInfo)
            {
                return new LibraryDownloadInfoResult(
                    MapNonNullableILibraryDownloadInfo_Product(entityInfo.Product, snapshot));
            }

            throw new global::System.ArgumentException("LibraryDownloadInfoResultInfo expected.");
        }

        /// <summary>
        /// Dispatches on the entity id's type name with ordinal, case-sensitive comparison. For
        /// example, the name "ProductPlugin" selects the plugin mapper, while "productPlugin"
        /// matches none of the six branches and ends in NotSupportedException. When the name
        /// matches but the snapshot has no such entity, GetEntity yields null and
        /// GraphQLClientException is thrown instead of mapping.
        /// </summary>
        private global::Dorbeza.Cosmos.State.ILibraryDownloadInfo_Product MapNonNullableILibraryDownloadInfo_Product(global::StrawberryShake.EntityId entityId, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            // Each branch fetches the entity with the concrete entity type that belongs to its
            // name, so the name checks and the type arguments must stay paired.
            if (entityId.Name.Equals("ProductApplication", global::System.StringComparison.Ordinal))
            {
                return _libraryDownloadInfo_Product_ProductApplicationFromProductApplicationEntityMapper.Map( snapshot.GetEntity<global::Dorbeza.Cosmos.State.ProductApplicationEntity>(entityId) ?? throw new global::StrawberryShake.GraphQLClientException());
            }

            if (entityId.Name.Equals("ProductElementPack", global::System.StringComparison.Ordinal))
            {
                return _libraryDownloadInfo_Product_ProductElementPackFromProductElementPackEntityMapper.Map( snapshot.GetEntity<global::Dorbeza.Cosmos.State.ProductElementPackEntity>(entityId) ?? throw new global::StrawberryShake.GraphQLClientException());
            }

            if (entityId.Name.Equals("ProductLibrary", global::System.StringComparison.Ordinal))
            {
                return _libraryDownloadInfo_Product_ProductLibraryFromProductLibraryEntityMapper.Map( snapshot.GetEntity<global::Dorbeza.Cosmos.State.ProductLibraryEntity>(entityId) ?? throw new global::StrawberryShake.GraphQLClientException());
            }

            if (entityId.Name.Equals("ProductPlugin", global::System.StringComparison.Ordinal))
            {
                return _libraryDownloadInfo_Product_ProductPluginFromProductPluginEntityMapper.Map( snapshot.GetEntity<global::Dorbeza.Cosmos.State.ProductPluginEntity>(entityId) ?? throw new global::StrawberryShake.GraphQLClientException());
            }

            if (entityId.Name.Equals("ProductProject", global::System.StringComparison.Ordinal))
            {
                return _libraryDownloadInfo_Product_ProductProjectFromProductProjectEntityMapper.Map( snapshot.GetEntity<global::Dorbeza.Cosmos.State.ProductProjectEntity>(entityId) ?? throw new global::StrawberryShake.GraphQLClientException());
            }

            if (entityId.Name.Equals("ProductTutorial", global::System.StringComparison.Ordinal))
            {
                return _libraryDownloadInfo_Product_ProductTutorialFromProductTutorialEntityMapper.Map( snapshot.GetEntity<global::Dorbeza.Cosmos.State.ProductTutorialEntity>(entityId) ?? throw new global::StrawberryShake.GraphQLClientException());
            }

            // Reached for any type name outside the six handled kinds.
            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// The interface takes a non-nullable snapshot, but forwards to the public Create, which
        /// would still substitute the current snapshot if null arrived.
        /// </summary>
        object global::StrawberryShake.IOperationResultDataFactory.Create(global::StrawberryShake.IOperationResultDataInfo dataInfo, global::StrawberryShake.IEntityStoreSnapshot snapshot)
                => Create(dataInfo, snapshot);
    }
}
