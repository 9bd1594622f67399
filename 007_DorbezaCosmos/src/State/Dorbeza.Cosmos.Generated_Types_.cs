/*
 * Turns stored version entities into the two result classes, with one mapper for the beta version
 * and one for the current version, each implementing StrawberryShake's IEntityMapper. Both copy
 * the five fields straight across and differ only in the type they produce, so the same entity can
 * appear as either. Each mapper keeps the entity store given at construction.
 */
using System;
using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Json;
using Dorbeza.Cosmos.State;

namespace Dorbeza.Cosmos.State
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "12.18.0.0")]
    public class Applications_Applications_LinuxRpmApp_LatestBetaVersion_LinuxRpmAppVersionFromLinuxRpmAppVersionEntityMapper
        : global::StrawberryShake.IEntityMapper<global::Dorbeza.Cosmos.State.LinuxRpmAppVersionEntity, global::Dorbeza.Cosmos.Applications_Applications_LinuxRpmApp_LatestBetaVersion_LinuxRpmAppVersion>
    {
        /// <summary>
        /// This field is required: a null store throws in the constructor, since Map falls back to
        /// the store's CurrentSnapshot.
        /// </summary>
        private readonly global::StrawberryShake.IEntityStore _entityStore;

        public Applications_Applications_LinuxRpmApp_LatestBetaVersion_LinuxRpmAppVersionFromLinuxRpmAppVersionEntityMapper(
            global::StrawberryShake.IEntityStore entityStore)
        {
            _entityStore = entityStore ??
                throw new global::System.ArgumentNullException(nameof(entityStore));
        }

        public global::Dorbeza.Cosmos.Applications_Applications_LinuxRpmApp_LatestBetaVersion_LinuxRpmAppVersion Map(
            global::Dorbeza.Cosmos.State.LinuxRpmAppVersionEntity entity,
            global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            // When no snapshot is passed, the store's current snapshot is used; the field values
            // themselves are read from the entity.
            if (snapshot is null)
            {
                snapshot = _entityStore.CurrentSnapshot;
            }

            // The ! operators only silence nullable warnings and check nothing. The entity must
            // therefore have Id, ApplicationId, VersionFull and CreatedDate filled, while the URL
            // is passed through and may be null.
            return new global::Dorbeza.Cosmos.Applications_Applications_LinuxRpmApp_LatestBetaVersion_LinuxRpmAppVersion(
             entity.Id!, entity.ApplicationId!, entity.VersionFull!, entity.CreatedDate!, entity.BuildFileMusedownloadUrl);
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "12.18.0.0")]
    public class Applications_Applications_LinuxRpmApp_LatestVersion_LinuxRpmAppVersionFromLinuxRpmAppVersionEntityMapper
        : global::StrawberryShake.IEntityMapper<global::Dorbeza.Cosmos.State.LinuxRpmAppVersionEntity, global::Dorbeza.Cosmos.Applications_Applications_LinuxRpmApp_LatestVersion_LinuxRpmAppVersion>
    {
        private readonly global::StrawberryShake.IEntityStore _entityStore;

        public Applications_Applications_LinuxRpmApp_LatestVersion_LinuxRpmAppVersionFromLinuxRpmAppVersionEntityMapper(
            global::StrawberryShake.IEntityStore entityStore)
        {
            _entityStore = entityStore ??
                throw new global::System.ArgumentNullException(nameof(entityStore));
        }

        public global::Dorbeza.Cosmos.Applications_Applications_LinuxRpmApp_LatestVersion_LinuxRpmAppVersion Map(
            global::Dorbeza.Cosmos.State.LinuxRpmAppVersionEntity entity,
            global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            if (snapshot is null)
            {
                snapshot = _entityStore.CurrentSnapshot;
            }

            // The field mapping is identical to the beta mapper's; only the constructed type
            // differs, and that type alone means the result never equals a beta-version object.
            return new global::Dorbeza.Cosmos.Applications_Applications_LinuxRpmApp_LatestVersion_LinuxRpmAppVersion(
             entity.Id!, entity.ApplicationId!, entity.VersionFull!, entity.CreatedDate!, entity.BuildFileMusedownloadUrl);
        }
    }
}
