/*
 * Represents an application with its identifier and two version references, one for the latest
 * beta and one for the latest release, exposed only through their interfaces. Equality and hashing
 * are structural: they combine the identifier with the versions' own Equals and GetHashCode, which
 * for the two version classes here compare every field. As a result, two application objects built
 * from separate but identical data compare equal.
 */
using System;
using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Json;

namespace Dorbeza.Cosmos
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "12.18.0.0")]
    public class Applications_Applications_LinuxRpmApp_LinuxRpmApplication : global::System.IEquatable<global::Dorbeza.Cosmos.Applications_Applications_LinuxRpmApp_LinuxRpmApplication>, global::Dorbeza.Cosmos.IApplications_Applications_LinuxRpmApp_LinuxRpmApplication, global::Dorbeza.Cosmos.IApplications_Applications_LinuxRpmApp
    {
        /// <summary>
        /// References are stored as given, with no null check. The interface parameter types let
        /// any implementation be passed in.
        /// </summary>
        public Applications_Applications_LinuxRpmApp_LinuxRpmApplication(string applicationId, global::Dorbeza.Cosmos.IApplications_Applications_LinuxRpmApp_LatestBetaVersion latestBetaVersion, global::Dorbeza.Cosmos.IApplications_Applications_LinuxRpmApp_LatestVersion latestVersion)
        {
            ApplicationId = applicationId;
            LatestBetaVersion = latestBetaVersion;
            LatestVersion = latestVersion;
        }

        public string ApplicationId { get; }

        public global::Dorbeza.Cosmos.IApplications_Applications_LinuxRpmApp_LatestBetaVersion LatestBetaVersion { get; }

        public global::Dorbeza.Cosmos.IApplications_Applications_LinuxRpmApp_LatestVersion LatestVersion { get; }

        public virtual bool Equals(global::Dorbeza.Cosmos.Applications_Applications_LinuxRpmApp_LinuxRpmApplication? other)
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

            // The nested ifs act as a short-circuit AND: the identifier is checked first, then
            // each version reference, and any mismatch falls through to return false.
            if (ApplicationId.Equals(other.ApplicationId))
            {
                // A version counts as equal when both sides are null, or when the virtual Equals
                // of this side accepts the other. For the shown version classes, that also
                // requires the same runtime type.
                if ((LatestBetaVersion == null && other.LatestBetaVersion == null) || (LatestBetaVersion != null && LatestBetaVersion.Equals(other.LatestBetaVersion)))
                {
                    if ((LatestVersion == null && other.LatestVersion == null) || (LatestVersion != null && LatestVersion.Equals(other.LatestVersion)))
                    {
                        return true;
                    }
                }
            }

            return false;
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

            return Equals((global::Dorbeza.Cosmos.Applications_Applications_LinuxRpmApp_LinuxRpmApplication)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Uses the same scheme as the version classes: start at 5, then XOR in
                // ApplicationId's hash times 397 and each non-null version's hash times 397,
                // wrapping on overflow.
                int hashCode = 5;
                hashCode ^= 397 * ApplicationId.GetHashCode();
                if (LatestBetaVersion != null)
                {
                    hashCode ^= 397 * LatestBetaVersion.GetHashCode();
                }

                if (LatestVersion != null)
                {
                    hashCode ^= 397 * LatestVersion.GetHashCode();
                }

                return hashCode;
            }
        }
    }
}
