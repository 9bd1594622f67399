using System;
using System.CodeDom.Compiler;
using StrawberryShake;

namespace Dorbeza.Cosmos.State
{
    [GeneratedCode("StrawberryShake", "12.15.2.0")]
    public class Applications_Applications_ApplicationFromApplicationEntityMapper :
        global::StrawberryShake.IEntityMapper<global::Dorbeza.Cosmos.State.ApplicationEntity, global::Dorbeza.Cosmos.Applications_Applications_Application>
    {
        private readonly global::StrawberryShake.IEntityStore _entityStore;
        private readonly global::StrawberryShake.IEntityMapper<global::Dorbeza.Cosmos.State.WindowsAppVersionEntity, global::Dorbeza.Cosmos.Applications_Applications_WindowsApp_LatestBetaVersion_WindowsAppVersion> _applications_Applications_WindowsApp_LatestBetaVersion_WindowsAppVersionFromWindowsAppVersionEntityMapper;
        private readonly global::StrawberryShake.IEntityMapper<global::Dorbeza.Cosmos.State.WindowsAppVersionEntity, global::Dorbeza.Cosmos.Applications_Applications_WindowsApp_LatestVersion_WindowsAppVersion> _applications_Applications_WindowsApp_LatestVersion_WindowsAppVersionFromWindowsAppVersionEntityMapper;

        public Applications_Applications_ApplicationFromApplicationEntityMapper(
            global::StrawberryShake.IEntityStore entityStore,
            global::StrawberryShake.IEntityMapper<global::Dorbeza.Cosmos.State.WindowsAppVersionEntity, global::Dorbeza.Cosmos.Applications_Applications_WindowsApp_LatestBetaVersion_WindowsAppVersion> applications_Applications_WindowsApp_LatestBetaVersion_WindowsAppVersionFromWindowsAppVersionEntityMapper,
            global::StrawberryShake.IEntityMapper<global::Dorbeza.Cosmos.State.WindowsAppVersionEntity, global::Dorbeza.Cosmos.Applications_Applications_WindowsApp_LatestVersion_WindowsAppVersion> applications_Applications_WindowsApp_LatestVersion_WindowsAppVersionFromWindowsAppVersionEntityMapper)
        {
            _entityStore = entityStore ?? 
                throw new System.ArgumentNullException(nameof(entityStore));
            _applications_Applications_WindowsApp_LatestBetaVersion_WindowsAppVersionFromWindowsAppVersionEntityMapper = applications_Applications_WindowsApp_LatestBetaVersion_WindowsAppVersionFromWindowsAppVersionEntityMapper ?? 
                throw new System.ArgumentNullException(nameof(applications_Applications_WindowsApp_LatestBetaVersion_WindowsAppVersionFromWindowsAppVersionEntityMapper));
            _applications_Applications_WindowsApp_LatestVersion_WindowsAppVersionFromWindowsAppVersionEntityMapper = applications_Applications_WindowsApp_LatestVersion_WindowsAppVersionFromWindowsAppVersionEntityMapper ?? 
                throw new System.ArgumentNullException(nameof(applications_Applications_WindowsApp_LatestVersion_WindowsAppVersionFromWindowsAppVersionEntityMapper));
        }

        public Applications_Applications_Application Map(ApplicationEntity entity, global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            snapshot ??= _entityStore.CurrentSnapshot;

            return new global::Dorbeza.Cosmos.Applications_Applications_Application(
                entity.Id,
                entity.Name,
                entity.IsHidden,
                entity.IsHero,
                entity.Description,
                entity.ImageUrl,
                entity.ImageMirrorUrls,
                entity.HeroImageUrl,
                entity.HeroImageMirrorUrls,
                entity.HeroText,
                MapIApplications_Applications_WindowsApp(
                    entity.WindowsApp,
                    snapshot));
        }

        private global::Dorbeza.Cosmos.IApplications_Applications_WindowsApp? MapIApplications_Applications_WindowsApp(
            global::Dorbeza.Cosmos.State.WindowsApplicationData? data,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (data is null)
            {
                return null;
            }

            global::Dorbeza.Cosmos.IApplications_Applications_WindowsApp? result = null;
            if (data?.__typename.Equals("WindowsApplication", global::System.StringComparison.Ordinal) ?? false)
            {
                result = new global::Dorbeza.Cosmos.Applications_Applications_WindowsApp_WindowsApplication(
                    data.ApplicationId ?? throw new global::System.ArgumentNullException(),
                    data.MSIXPackageID,
                    data.IsMicrosoftStoreApp,
                    MapIApplications_Applications_WindowsApp_LatestBetaVersion(data.LatestBetaVersion, snapshot),
                    MapIApplications_Applications_WindowsApp_LatestVersion(data.LatestVersion, snapshot));
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return result;
        }

        private global::Dorbeza.Cosmos.IApplications_Applications_WindowsApp_LatestBetaVersion? MapIApplications_Applications_WindowsApp_LatestBetaVersion(
            global::StrawberryShake.EntityId? entityId,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (entityId is null)
            {
                return null;
            }

            if (entityId.Value.Name.Equals("WindowsAppVersion", global::System.StringComparison.Ordinal))
            {
                return _applications_Applications_WindowsApp_LatestBetaVersion_WindowsAppVersionFromWindowsAppVersionEntityMapper.Map(
                    snapshot.GetEntity<global::Dorbeza.Cosmos.State.WindowsAppVersionEntity>(entityId.Value) ?? 
                        throw new global::StrawberryShake.GraphQLClientException(),
                    null);
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
        }

        private global::Dorbeza.Cosmos.IApplications_Applications_WindowsApp_LatestVersion? MapIApplications_Applications_WindowsApp_LatestVersion(
            global::StrawberryShake.EntityId? entityId,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (entityId is null)
            {
                return null;
            }

            if (entityId.Value.Name.Equals("WindowsAppVersion", global::System.StringComparison.Ordinal))
            {
                return _applications_Applications_WindowsApp_LatestVersion_WindowsAppVersionFromWindowsAppVersionEntityMapper.Map(
                    snapshot.GetEntity<global::Dorbeza.Cosmos.State.WindowsAppVersionEntity>(entityId.Value) ?? 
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
