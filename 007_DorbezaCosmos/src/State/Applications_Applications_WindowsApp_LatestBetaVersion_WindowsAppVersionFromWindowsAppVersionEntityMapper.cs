using System;
using System.CodeDom.Compiler;
using StrawberryShake;

namespace Dorbeza.Cosmos.State
{
    [GeneratedCode("StrawberryShake", "12.15.2.0")]
    public class Applications_Applications_WindowsApp_LatestBetaVersion_WindowsAppVersionFromWindowsAppVersionEntityMapper :
        global::StrawberryShake.IEntityMapper<global::Dorbeza.Cosmos.State.WindowsAppVersionEntity, global::Dorbeza.Cosmos.Applications_Applications_WindowsApp_LatestBetaVersion_WindowsAppVersion>
    {
        private readonly global::StrawberryShake.IEntityStore _entityStore;

        public Applications_Applications_WindowsApp_LatestBetaVersion_WindowsAppVersionFromWindowsAppVersionEntityMapper(
            global::StrawberryShake.IEntityStore entityStore)
        {
            _entityStore = entityStore ?? 
                throw new System.ArgumentNullException(nameof(entityStore));
        }

        public Applications_Applications_WindowsApp_LatestBetaVersion_WindowsAppVersion Map(WindowsAppVersionEntity entity, global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            snapshot ??= _entityStore.CurrentSnapshot;

            return new global::Dorbeza.Cosmos.Applications_Applications_WindowsApp_LatestBetaVersion_WindowsAppVersion(
                entity.Id,
                entity.ApplicationId,
                entity.VersionFull,
                entity.BuildFileMusedownloadUrl,
                entity.CreatedDate,
                entity.AppType,
                entity.InstallArgs);
        }
    }
}
