using System;

#nullable enable

namespace Dorbeza.BraveTo
{
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class PluginDownloadInfo_Product_WinProps_MinSupportedVersion_VersionNumber_OsVersionNumber
        : System.IEquatable<PluginDownloadInfo_Product_WinProps_MinSupportedVersion_VersionNumber_OsVersionNumber>, IPluginDownloadInfo_Product_WinProps_MinSupportedVersion_VersionNumber_OsVersionNumber, IPluginDownloadInfo_Product_WinProps_MinSupportedVersion_VersionNumber
    {
        public PluginDownloadInfo_Product_WinProps_MinSupportedVersion_VersionNumber_OsVersionNumber(int major, int? minor, int? patch)
        {
            Major = major;
            Minor = minor;
            Patch = patch;
        }

        public int Major { get; }

        public int? Minor { get; }

        public int? Patch { get; }

        public virtual bool Equals(PluginDownloadInfo_Product_WinProps_MinSupportedVersion_VersionNumber_OsVersionNumber? other)
        {
            if (other == null)
            {
                return false;
            }

            if (object.ReferenceEquals(this, other))
            {
                return true;
            }

            if (other.GetType() != GetType())
            {
                return false;
            }

            return Major.Equals(other.Major) && Minor.Equals(other.Minor) &&
                Patch.Equals(other.Patch);
        }

        public override bool Equals(object? obj)
        {
            if (obj == null)
            {
                return false;
            }

            if (object.ReferenceEquals(this, obj))
            {
                return true;
            }

            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((PluginDownloadInfo_Product_WinProps_MinSupportedVersion_VersionNumber_OsVersionNumber)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                hash ^= 397 * Major.GetHashCode();
                if (Minor != null)
                {
                    hash ^= 397 * Minor.GetHashCode();
                }

                if (Patch != null)
                {
                    hash ^= 397 * Patch.GetHashCode();
                }

                return hash;
            }
        }
    }
}
