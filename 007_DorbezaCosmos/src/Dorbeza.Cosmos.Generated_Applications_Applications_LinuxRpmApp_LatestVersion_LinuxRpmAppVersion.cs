/*
 * Holds the current version record with the same five fields, constructor, value equality and
 * hashing as the beta-version class, but as a separate type. Both Equals overloads demand an
 * identical runtime type, so an instance of this class never equals a beta-version instance even
 * when every field matches. Its mapper in the State namespace builds it from
 * LinuxRpmAppVersionEntity, and LinuxRpmApplication exposes it as LatestVersion.
 */
using System;
using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Json;

namespace Dorbeza.Cosmos
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "12.18.0.0")]
    public class Applications_Applications_LinuxRpmApp_LatestVersion_LinuxRpmAppVersion : global::System.IEquatable<global::Dorbeza.Cosmos.Applications_Applications_LinuxRpmApp_LatestVersion_LinuxRpmAppVersion>, global::Dorbeza.Cosmos.IApplications_Applications_LinuxRpmApp_LatestVersion_LinuxRpmAppVersion, global::Dorbeza.Cosmos.IApplications_Applications_LinuxRpmApp_LatestVersion, global::Dorbeza.Cosmos.ILinuxRPMVersion
    {
        /// <summary>
        /// Arguments are stored without checks. The four non-nullable strings must be non-null
        /// because equality and hashing call methods on them.
        /// </summary>
        public Applications_Applications_LinuxRpmApp_LatestVersion_LinuxRpmAppVersion(string id, string applicationId, string versionFull, string createdDate, string? buildFileMusedownloadUrl)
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

        public virtual bool Equals(global::Dorbeza.Cosmos.Applications_Applications_LinuxRpmApp_LatestVersion_LinuxRpmAppVersion? other)
        {
            if (other == null)
            {
                return false;
            }

            if (global::System.Object.ReferenceEquals(this, other))
            {
                return true;
            }

            if (other.GetType() != GetType())
            {
                return false;
            }

            // The four required strings are compared ordinally from left to right, stopping at the
            // first mismatch. The optional URL matches when both are null or the texts are equal.
            return Id.Equals(other.Id) && ApplicationId.Equals(other.ApplicationId) && VersionFull.Equals(other.VersionFull) && CreatedDate.Equals(other.CreatedDate) && (BuildFileMusedownloadUrl == null && other.BuildFileMusedownloadUrl == null || BuildFileMusedownloadUrl != null && BuildFileMusedownloadUrl.Equals(other.BuildFileMusedownloadUrl));
        }

        /// <summary>
        /// This is the entry point for object-typed callers such as hash-based collections. After
        /// the null, reference and type checks it casts and defers to the typed overload.
        /// </summary>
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

            return Equals((global::Dorbeza.Cosmos.Applications_Applications_LinuxRpmApp_LatestVersion_LinuxRpmAppVersion)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Starts at 5, then XORs in each field's hash times 397, wrapping on overflow. A
                // null URL leaves the value unchanged, consistent with two null URLs counting as
                // equal.
                int hashCode = 5;
                hashCode ^= 397 * Id.GetHashCode();
                hashCode ^= 397 * ApplicationId.GetHashCode();
                hashCode ^= 397 * VersionFull.GetHashCode();
                hashCode ^= 397 * CreatedDate.GetHashCode();
                if (BuildFileMusedownloadUrl != null)
                {
                    hashCode ^= 397 * BuildFileMusedownloadUrl.GetHashCode();
                }

                return hashCode;
            }
        }
    }
}
