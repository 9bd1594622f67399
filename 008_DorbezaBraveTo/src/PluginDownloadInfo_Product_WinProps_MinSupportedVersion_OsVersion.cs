using System;

#nullable enable

namespace Dorbeza.BraveTo
{
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class PluginDownloadInfo_Product_WinProps_MinSupportedVersion_OsVersion
        : System.IEquatable<PluginDownloadInfo_Product_WinProps_MinSupportedVersion_OsVersion>, IPluginDownloadInfo_Product_WinProps_MinSupportedVersion_OsVersion, IPluginDownloadInfo_Product_WinProps_MinSupportedVersion
    {
        public PluginDownloadInfo_Product_WinProps_MinSupportedVersion_OsVersion(string? versionName, global::Dorbeza.BraveTo.IPluginDownloadInfo_Product_WinProps_MinSupportedVersion_VersionNumber versionNumber)
        {
            VersionName = versionName;
            VersionNumber = versionNumber;
        }

        public string? VersionName { get; }

        public global::Dorbeza.BraveTo.IPluginDownloadInfo_Product_WinProps_MinSupportedVersion_VersionNumber VersionNumber { get; }

        public virtual bool Equals(PluginDownloadInfo_Product_WinProps_MinSupportedVersion_OsVersion? other)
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

            return (VersionName == null && other.VersionName == null || VersionName != null &&
                VersionName.Equals(other.VersionName)) && VersionNumber.Equals(other.VersionNumber);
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

            return Equals((PluginDownloadInfo_Product_WinProps_MinSupportedVersion_OsVersion)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                if (VersionName != null)
                {
                    hash ^= 397 * VersionName.GetHashCode();
                }

                hash ^= 397 * VersionNumber.GetHashCode();
                return hash;
            }
        }
    }
}
