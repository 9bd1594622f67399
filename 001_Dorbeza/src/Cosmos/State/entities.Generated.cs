using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using StrawberryShake;

namespace Dorbeza.Cosmos.State
{
    [GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class LibraryDownloadInfo_Product_ProductLibraryFromProductLibraryEntityMapper : global::StrawberryShake.IEntityMapper<global::Dorbeza.Cosmos.State.ProductLibraryEntity, global::Dorbeza.Cosmos.State.LibraryDownloadInfo_Product_ProductLibrary>
    {
        private readonly global::StrawberryShake.IEntityStore _entityStore;

        private readonly global::StrawberryShake.IEntityMapper<global::Dorbeza.Cosmos.State.LibraryInstrumentEntity, global::Dorbeza.Cosmos.State.LibraryDownloadInfo_Product_Instruments_LibraryInstrument> _libraryDownloadInfo_Product_Instruments_LibraryInstrumentFromLibraryInstrumentEntityMapper;

        public LibraryDownloadInfo_Product_ProductLibraryFromProductLibraryEntityMapper(global::StrawberryShake.IEntityStore entityStore, global::StrawberryShake.IEntityMapper<global::Dorbeza.Cosmos.State.LibraryInstrumentEntity, global::Dorbeza.Cosmos.State.LibraryDownloadInfo_Product_Instruments_LibraryInstrument> libraryDownloadInfo_Product_Instruments_LibraryInstrumentFromLibraryInstrumentEntityMapper)
        {
            _entityStore = entityStore ?? throw new global::System.ArgumentNullException(nameof(entityStore));
            _libraryDownloadInfo_Product_Instruments_LibraryInstrumentFromLibraryInstrumentEntityMapper = libraryDownloadInfo_Product_Instruments_LibraryInstrumentFromLibraryInstrumentEntityMapper ?? throw new global::System.ArgumentNullException(nameof(libraryDownloadInfo_Product_Instruments_LibraryInstrumentFromLibraryInstrumentEntityMapper));
        }

        public global::Dorbeza.Cosmos.State.LibraryDownloadInfo_Product_ProductLibrary Map(global::Dorbeza.Cosmos.State.ProductLibraryEntity entity, global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            if (snapshot is null)
            {
                snapshot = _entityStore.CurrentSnapshot;
            }
            return new global::Dorbeza.Cosmos.State.LibraryDownloadInfo_Product_ProductLibrary(entity.LatestVersion, MapNonNullableILibraryDownloadInfo_Product_InstrumentsNonNullableArray(entity.Instruments, snapshot));
        }

        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.Cosmos.State.ILibraryDownloadInfo_Product_Instruments> MapNonNullableILibraryDownloadInfo_Product_InstrumentsNonNullableArray(global::System.Collections.Generic.IReadOnlyList<global::StrawberryShake.EntityId> list, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (list is null)
            {
                throw new global::System.ArgumentNullException();
            }
            global::System.Collections.Generic.List<global::Dorbeza.Cosmos.State.ILibraryDownloadInfo_Product_Instruments> l = new global::System.Collections.Generic.List<global::Dorbeza.Cosmos.State.ILibraryDownloadInfo_Product_Instruments>();
            foreach (var s in list)
            {
                l.Add(MapNonNullableILibraryDownloadInfo_Product_Instruments(s, snapshot));
            }
            return l;
        }

        private global::Dorbeza.Cosmos.State.ILibraryDownloadInfo_Product_Instruments MapNonNullableILibraryDownloadInfo_Product_Instruments(global::StrawberryShake.EntityId entityId, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (entityId.Name.Equals("LibraryInstrument", global::System.StringComparison.Ordinal))
            {
                return _libraryDownloadInfo_Product_Instruments_LibraryInstrumentFromLibraryInstrumentEntityMapper.Map(snapshot.GetEntity<global::Dorbeza.Cosmos.State.LibraryInstrumentEntity>(entityId) ?? throw new global::StrawberryShake.GraphQLClientException(), null);
            }
            throw new global::System.NotSupportedException();
        }

        private global::Dorbeza.Cosmos.State.ILibraryDownloadInfo_Product_Instruments_DefinitionFileInfo MapNonNullableILibraryDownloadInfo_Product_Instruments_DefinitionFileInfo(global::Dorbeza.Cosmos.State.LibraryInstrumentAssetInfoData data, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Dorbeza.Cosmos.State.ILibraryDownloadInfo_Product_Instruments_DefinitionFileInfo r = null!;
            if (data.__typename.Equals("LibraryInstrumentAssetInfo", global::System.StringComparison.Ordinal))
            {
                r = new global::Dorbeza.Cosmos.State.LibraryDownloadInfo_Product_Instruments_DefinitionFileInfo_LibraryInstrumentAssetInfo(data.FileRefreshUrl ?? throw new global::System.ArgumentNullException(), data.LocalPath ?? throw new global::System.ArgumentNullException(), data.Md5Checksum ?? throw new global::System.ArgumentNullException());
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
            return r;
        }

        private global::Dorbeza.Cosmos.State.ILibraryDownloadInfo_Product_Instruments_SamplesFileInfo? MapILibraryDownloadInfo_Product_Instruments_SamplesFileInfo(global::Dorbeza.Cosmos.State.LibraryInstrumentAssetInfoData? data, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (data is null)
            {
                return null;
            }
            global::Dorbeza.Cosmos.State.ILibraryDownloadInfo_Product_Instruments_SamplesFileInfo r = null!;
            if (data?.__typename.Equals("LibraryInstrumentAssetInfo", global::System.StringComparison.Ordinal) == true)
            {
                r = new global::Dorbeza.Cosmos.State.LibraryDownloadInfo_Product_Instruments_SamplesFileInfo_LibraryInstrumentAssetInfo(data.FileRefreshUrl ?? throw new global::System.ArgumentNullException(), data.LocalPath ?? throw new global::System.ArgumentNullException(), data.Md5Checksum ?? throw new global::System.ArgumentNullException());
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
            return r;
        }
    }

    [GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class LibraryDownloadInfo_Product_ProductPluginFromProductPluginEntityMapper : global::StrawberryShake.IEntityMapper<global::Dorbeza.Cosmos.State.ProductPluginEntity, global::Dorbeza.Cosmos.State.LibraryDownloadInfo_Product_ProductPlugin>
    {
        private readonly global::StrawberryShake.IEntityStore _entityStore;

        public LibraryDownloadInfo_Product_ProductPluginFromProductPluginEntityMapper(global::StrawberryShake.IEntityStore entityStore)
        {
            _entityStore = entityStore ?? throw new global::System.ArgumentNullException(nameof(entityStore));
        }

        public global::Dorbeza.Cosmos.State.LibraryDownloadInfo_Product_ProductPlugin Map(global::Dorbeza.Cosmos.State.ProductPluginEntity entity, global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            if (snapshot is null)
            {
                snapshot = _entityStore.CurrentSnapshot;
            }
            return new global::Dorbeza.Cosmos.State.LibraryDownloadInfo_Product_ProductPlugin();
        }
    }

    [GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class LibraryDownloadInfo_Product_ProductProjectFromProductProjectEntityMapper : global::StrawberryShake.IEntityMapper<global::Dorbeza.Cosmos.State.ProductProjectEntity, global::Dorbeza.Cosmos.State.LibraryDownloadInfo_Product_ProductProject>
    {
        private readonly global::StrawberryShake.IEntityStore _entityStore;

        public LibraryDownloadInfo_Product_ProductProjectFromProductProjectEntityMapper(global::StrawberryShake.IEntityStore entityStore)
        {
            _entityStore = entityStore ?? throw new global::System.ArgumentNullException(nameof(entityStore));
        }

        public global::Dorbeza.Cosmos.State.LibraryDownloadInfo_Product_ProductProject Map(global::Dorbeza.Cosmos.State.ProductProjectEntity entity, global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            if (snapshot is null)
            {
                snapshot = _entityStore.CurrentSnapshot;
            }
            return new global::Dorbeza.Cosmos.State.LibraryDownloadInfo_Product_ProductProject();
        }
    }

    [GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class LibraryDownloadInfo_Product_ProductTutorialFromProductTutorialEntityMapper : global::StrawberryShake.IEntityMapper<global::Dorbeza.Cosmos.State.ProductTutorialEntity, global::Dorbeza.Cosmos.State.LibraryDownloadInfo_Product_ProductTutorial>
    {
        private readonly global::StrawberryShake.IEntityStore _entityStore;

        public LibraryDownloadInfo_Product_ProductTutorialFromProductTutorialEntityMapper(global::StrawberryShake.IEntityStore entityStore)
        {
            _entityStore = entityStore ?? throw new global::System.ArgumentNullException(nameof(entityStore));
        }

        public global::Dorbeza.Cosmos.State.LibraryDownloadInfo_Product_ProductTutorial Map(global::Dorbeza.Cosmos.State.ProductTutorialEntity entity, global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            if (snapshot is null)
            {
                snapshot = _entityStore.CurrentSnapshot;
            }
            return new global::Dorbeza.Cosmos.State.LibraryDownloadInfo_Product_ProductTutorial();
        }
    }

    [GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class LibraryDownloadInfo_Product_Instruments_LibraryInstrumentFromLibraryInstrumentEntityMapper : global::StrawberryShake.IEntityMapper<global::Dorbeza.Cosmos.State.LibraryInstrumentEntity, global::Dorbeza.Cosmos.State.LibraryDownloadInfo_Product_Instruments_LibraryInstrument>
    {
        private readonly global::StrawberryShake.IEntityStore _entityStore;

        public LibraryDownloadInfo_Product_Instruments_LibraryInstrumentFromLibraryInstrumentEntityMapper(global::StrawberryShake.IEntityStore entityStore)
        {
            _entityStore = entityStore ?? throw new global::System.ArgumentNullException(nameof(entityStore));
        }

        public global::Dorbeza.Cosmos.State.LibraryDownloadInfo_Product_Instruments_LibraryInstrument Map(global::Dorbeza.Cosmos.State.LibraryInstrumentEntity entity, global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            if (snapshot is null)
            {
                snapshot = _entityStore.CurrentSnapshot;
            }
            return new global::Dorbeza.Cosmos.State.LibraryDownloadInfo_Product_Instruments_LibraryInstrument(MapNonNullableILibraryDownloadInfo_Product_Instruments_DefinitionFileInfo(entity.DefinitionFileInfo, snapshot), MapILibraryDownloadInfo_Product_Instruments_SamplesFileInfo(entity.SamplesFileInfo, snapshot));
        }

        private global::Dorbeza.Cosmos.State.ILibraryDownloadInfo_Product_Instruments_DefinitionFileInfo MapNonNullableILibraryDownloadInfo_Product_Instruments_DefinitionFileInfo(global::Dorbeza.Cosmos.State.LibraryInstrumentAssetInfoData data, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Dorbeza.Cosmos.State.ILibraryDownloadInfo_Product_Instruments_DefinitionFileInfo r = null!;
            if (data.__typename.Equals("LibraryInstrumentAssetInfo", global::System.StringComparison.Ordinal))
            {
                r = new global::Dorbeza.Cosmos.State.LibraryDownloadInfo_Product_Instruments_DefinitionFileInfo_LibraryInstrumentAssetInfo(data.FileRefreshUrl ?? throw new global::System.ArgumentNullException(), data.LocalPath ?? throw new global::System.ArgumentNullException(), data.Md5Checksum ?? throw new global::System.ArgumentNullException());
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
            return r;
        }

        private global::Dorbeza.Cosmos.State.ILibraryDownloadInfo_Product_Instruments_SamplesFileInfo? MapILibraryDownloadInfo_Product_Instruments_SamplesFileInfo(global::Dorbeza.Cosmos.State.LibraryInstrumentAssetInfoData? data, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (data is null)
            {
                return null;
            }
            global::Dorbeza.Cosmos.State.ILibraryDownloadInfo_Product_Instruments_SamplesFileInfo r = null!;
            if (data?.__typename.Equals("LibraryInstrumentAssetInfo", global::System.StringComparison.Ordinal) == true)
            {
                r = new global::Dorbeza.Cosmos.State.LibraryDownloadInfo_Product_Instruments_SamplesFileInfo_LibraryInstrumentAssetInfo(data.FileRefreshUrl ?? throw new global::System.ArgumentNullException(), data.LocalPath ?? throw new global::System.ArgumentNullException(), data.Md5Checksum ?? throw new global::System.ArgumentNullException());
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
            return r;
        }
    }
}
