/*
 * Holds a four-part version number, builds it from numbers, a System.Version or dotted text, and
 * orders, compares, hashes and prints it. The string constructor and ToString pair up: ToString
 * drops a zero Build and the parser fills a missing part with 0, so the printed text parses back
 * to an equal value. The < and > operators walk Major, Minor, Rev and then Build, and the first
 * field that differs decides. CompareTo and the nested JsonConverter build on these; the converter
 * reads and writes the dotted text form.
 */
using System.Diagnostics.CodeAnalysis;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Dorbeza.Models;

public struct DorbezaVersion : IComparable
{
    /// <summary>
    /// [JsonInclude] makes System.Text.Json serialize these public fields, which it skips by
    /// default.
    /// </summary>
    [JsonInclude]
    public int Major;
    [JsonInclude]
    public int Minor;
    [JsonInclude]
    public int Rev;
    [JsonInclude]
    public int Build;

    public DorbezaVersion(int major, int minor, int rev)
    {
        Major = major;
        Minor = minor;
        Rev = rev;
        Build = 0;
    }

    public DorbezaVersion(int major, int minor, int rev, int build)
    {
        Major = major;
        Minor = minor;
        Rev = rev;
        Build = build;
    }

    /// <summary>
    /// Version.Build goes into Rev and Version.Revision into Build. Unset parts (-1) become 0, as
    /// in FromVersion.
    /// </summary>
    public DorbezaVersion(Version version)
    {
        Major = version.Major;
        Minor = version.Minor;
        Rev = Math.Max(version.Build, 0);
        Build = Math.Max(version.Revision, 0);
    }

    public DorbezaVersion(string versionString)
    {
        if (string.IsNullOrEmpty(versionString))
        {
            throw new ArgumentException("Invalid version string. Expected X.X.X!", nameof(versionString));
        }

        string[] parts = versionString.Split('.');
        string majorPart = parts.Length != 0 ? parts[0] : null;
        string minorPart = parts.Length > 1 ? parts[1] : null;
        string revPart = parts.Length > 2 ? parts[2] : null;
        string buildPart = parts.Length > 3 ? parts[3] : null;

        if (!string.IsNullOrEmpty(majorPart) && int.TryParse(majorPart, out int major))
        {
            Major = major;
        }
        else
        {
            Major = 0;
        }

        if (!string.IsNullOrEmpty(minorPart) && int.TryParse(minorPart, out int minor))
        {
            Minor = minor;
        }
        else
        {
            Minor = 0;
        }

        if (!string.IsNullOrEmpty(revPart) && int.TryParse(revPart, out int rev))
        {
            Rev = rev;
        }
        else
        {
            Rev = 0;
        }

        if (!string.IsNullOrEmpty(buildPart) && int.TryParse(buildPart, out int build))
        {
            Build = build;
        }
        else
        {
            Build = 0;
        }
    }

    /// <summary>
    /// Only an unset -1 becomes 0 here, while the Version constructor clamps every negative to 0.
    /// System.Version holds no other negatives, so both give the same result.
    /// </summary>
    public static DorbezaVersion FromVersion(Version version)
    {
        return new DorbezaVersion(
            version.Major,
            version.Minor,
            version.Build == -1 ? 0 : version.Build,
            version.Revision == -1 ? 0 : version.Revision);
    }

    public override string ToString()
    {
        if (Build != 0)
        {
            return $"{Major}.{Minor}.{Rev}.{Build}";
        }

        return $"{Major}.{Minor}.{Rev}";
    }

    /// <summary>
    /// The first differing field decides, and inside each branch the values already differ, so the
    /// &gt;= works as &gt;. Fully equal versions return false. Example: 2.0.0 &gt; 1.9.9 is true at
    /// Major, and 1.2.3 &gt; 1.2.3 is false.
    /// </summary>
    public static bool operator >(DorbezaVersion lhs, DorbezaVersion rhs)
    {
        if (lhs.Major != rhs.Major)
        {
            return lhs.Major >= rhs.Major;
        }

        if (lhs.Minor != rhs.Minor)
        {
            return lhs.Minor >= rhs.Minor;
        }

        if (lhs.Rev != rhs.Rev)
        {
            return lhs.Rev >= rhs.Rev;
        }

        if (lhs.Build != rhs.Build)
        {
            return lhs.Build >= rhs.Build;
        }

        return false;
    }

    public static bool operator <(DorbezaVersion lhs, DorbezaVersion rhs)
    {
        if (lhs.Major != rhs.Major)
        {
            return lhs.Major < rhs.Major;
        }

        if (lhs.Minor != rhs.Minor)
        {
            return lhs.Minor < rhs.Minor;
        }

        if (lhs.Rev != rhs.Rev)
        {
            return lhs.Rev < rhs.Rev;
        }

        if (lhs.Build != rhs.Build)
        {
            return lhs.Build < rhs.Build;
        }

        return false;
    }

    public static bool operator ==(DorbezaVersion first, DorbezaVersion second)
    {
        return first.Equals(second);
    }

    public static bool operator !=(DorbezaVersion first, DorbezaVersion second)
    {
        return !first.Equals(second);
    }

    /// <summary>
    /// Equal only to another DorbezaVersion whose four fields all match. == and != route here, so
    /// 1.2.3 built with Build 0 equals 1.2.3.0.
    /// </summary>
    public override bool Equals([NotNullWhen(true)] object obj)
    {
        if (obj is DorbezaVersion dorbezaVersion)
        {
            if (Major != dorbezaVersion.Major)
            {
                return false;
            }

            if (Minor != dorbezaVersion.Minor)
            {
                return false;
            }

            if (Rev != dorbezaVersion.Rev)
            {
                return false;
            }

            if (Build != dorbezaVersion.Build)
            {
                return false;
            }

            return true;
        }

        return false;
    }

    /// <summary>
    /// Sums the field hashes, where an int's hash is its own value and the sum wraps in the default
    /// unchecked context. Equal versions always give equal sums, as Equals requires.
    /// </summary>
    public override int GetHashCode()
    {
        return Major.GetHashCode() + Minor.GetHashCode() + Rev.GetHashCode() + Build.GetHashCode();
    }

    /// <summary>
    /// Returns -1 when this is lower, 0 when equal and 1 otherwise. Any other object, including
    /// null, throws ArgumentException.
    /// </summary>
    public int CompareTo(object obj)
    {
        if (obj is DorbezaVersion dorbezaVersion)
        {
            if (this < dorbezaVersion)
            {
                return -1;
            }

            if (this == dorbezaVersion)
            {
                return 0;
            }

            return 1;
        }

        throw new ArgumentException("Can only compare DorbezaVersion to other DorbezaVersions", nameof(obj));
    }

    public class JsonConverter : JsonConverter<DorbezaVersion>
    {
        /// <summary>
        /// A string token is parsed with the string constructor. A null or empty string, or any
        /// non-string token, yields default, which is 0.0.0.0.
        /// </summary>
        public override DorbezaVersion Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
        {
            if (reader.TokenType == JsonTokenType.String)
            {
                string? version = reader.GetString();
                if (string.IsNullOrEmpty(version))
                {
                    return default;
                }

                return new DorbezaVersion(version);
            }

            return default;
        }

        /// <summary>
        /// Writes ToString's text, so a zero Build is left out.
        /// </summary>
        public override void Write(Utf8JsonWriter writer, DorbezaVersion value, JsonSerializerOptions options)
        {
            writer.WriteStringValue(value.ToString());
        }
    }
}
