/*
 * Holds one version record as an immutable object built from five strings, and gives it value
 * equality so two instances with the same field values compare and hash alike. The beta-version
 * mapper in the State namespace builds it from a LinuxRpmAppVersionEntity. LinuxRpmApplication
 * holds it through the LatestBetaVersion interface and folds its Equals and GetHashCode into its
 * own.
 */
using System;
using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Json;

namespace Dorbeza.Cosmos
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "12.18.0.0")]
    public class Applications_Applications_LinuxRpmApp_LatestBetaVersion_LinuxRpmAppVersion : global::System.IEquatable<global::Dorbeza.Cosmos.Applications_Applications_LinuxRpmApp_LatestBetaVersion_LinuxRpmAppVersion>, global::Dorbeza.Cosmos.IApplications_Applications_LinuxRpmApp_LatestBetaVersion_LinuxRpmAppVersion, global::Dorbeza.Cosmos.IApplications_Applications_LinuxRpmApp_LatestBetaVersion, global::Dorbeza.Cosmos.ILinuxRPMVersion
    {
        /// <summary>
        /// No argument is checked here. Equals and GetHashCode call methods on Id, ApplicationId,
        /// VersionFull and CreatedDate directly, so those four must be non-null, while
        /// BuildFileMusedownloadUrl may be null.
        /// </summary>
        public Applications_Applications_LinuxRpmApp_LatestBetaVersion_LinuxRpmAppVersion(string id, string applicationId, string versionFull, string createdDate, string? buildFileMusedownloadUrl)
        {
            Id = id;
            ApplicationId = applicationId;
            VersionFull = versionFull;
            CreatedDate = createdDate;
            BuildFileMusedownloadUrl = buildFileMusedownloadUrl;
        }

        public string Id { get; }

        public string ApplicationId { get; }

        public string VersionFull { get; }

        public string CreatedDate { get; }

        public string? BuildFileMusedownloadUrl { get; }

        public virtual bool Equals(global::Dorbeza.Cosmos.Applications_Applications_LinuxRpmApp_LatestBetaVersion_LinuxRpmAppVersion? other)
        {
            if (other == null)
            {
                return false;
            }

            if (global::System.Object.ReferenceEquals(this, other))
            {
                return true;
            }

            // This is an exact runtime-type match rather than an is-test, so a subclass instance
            // never equals a base instance even with identical fields, which keeps Equals
            // symmetric.
            if (other.GetType() != GetType())
            {
                return false;
            }

            // String Equals compares ordinally and is case-sensitive. The URL counts as equal when
            // both sides are null or both hold the same text.
            return Id.Equals(other.Id) && ApplicationId.Equals(other.ApplicationId) && VersionFull.Equals(other.VersionFull) && CreatedDate.Equals(other.CreatedDate) && (BuildFileMusedownloadUrl == null && other.BuildFileMusedownloadUrl == null || BuildFileMusedownloadUrl != null && BuildFileMusedownloadUrl.Equals(other.BuildFileMusedownloadUrl));
        }

        public override bool Equals(System.Object? obj)
        {
            if (obj == null)
            {
                return false;
            }

            if (global::System.Object.ReferenceEquals(this, obj))
            {
                return true;
            }

            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((global::Dorbeza.Cosmos.Applications_Applications_LinuxRpmApp_LatestBetaVersion_LinuxRpmAppVersion)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Unchecked lets 397 times a hash wrap instead of throwing. For example, if Id's
                // hash were 1 and it were the only field, the result would be 5 XOR 397 = 392.
                // Because XOR is used, the order in which fields are added does not change the
                // result.
                int hashCode = 5;
                hashCode ^= 397 * Id.GetHashCode();
                hashCode ^= 397 * ApplicationId.GetHashCode();
                hashCode ^= 397 * VersionFull.GetHashCode();
                hashCode ^= 397 * CreatedDate.GetHashCode();
                // A null URL adds nothing, which matches Equals treating two null URLs as equal.
                if (BuildFileMusedownloadUrl != null)
                {
                    hashCode ^= 397 * BuildFileMusedownloadUrl.GetHashCode();
                }

                return hashCode;
            }
        }
    }
}
