/*
 * Holds a four-part version number and supplies parsing, ordering, equality and a JSON form. Parts
 * come from integers, a System.Version or a dotted string. The > and < operators compare Major,
 * Minor, Rev and Build in that order, and CompareTo builds on them. The nested converter writes
 * the ToString text and reads it back through the string constructor. As a struct, its default
 * value is 0.0.0.
 */
using System.Diagnostics.CodeAnalysis;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Serialization;
using ProtoBuf;

namespace Dorbeza.Common.Models;

/// <summary>
/// A simple version class to parse and compare zalravex and app
/// versions
/// </summary>
[ProtoContract]
public struct DorbezaVersion : IComparable
{
    /// <summary>
    /// Tags 1 to 4 fix each part's protobuf field number; changing them makes previously encoded
    /// versions decode into the wrong parts.
    /// </summary>
    [ProtoMember(1)]
    public int Major;
    [ProtoMember(2)]
    public int Minor;
    [ProtoMember(3)]
    public int Rev;
    [ProtoMember(4)]
    public int Build;
    
    /// <summary>
    /// Build becomes 0, so the result equals the four-part form with Build 0 and prints as three
    /// parts.
    /// </summary>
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
    /// System.Version orders its parts as Major.Minor.Build.Revision, so Rev takes Build and Build
    /// takes Revision. A Version made from two parts has -1 in both, and -1 becomes 0 here.
    /// </summary>
    public DorbezaVersion(Version version)
    {
        Major = version.Major;
        Minor = version.Minor;
        Rev = Math.Max(version.Build, 0);
        Build = Math.Max(version.Revision, 0);
    }

    public DorbezaVersion(string? versionString)
    {
        if (string.IsNullOrEmpty(versionString))
        {
            throw new ArgumentException("Invalid version string. Expected X.X.X!", nameof(versionString));
        }
        
        var versionSplit = versionString.Split('.');
        var majorStr = versionSplit.Length > 0 ? versionSplit[0] : null;
        var minorStr = versionSplit.Length > 1 ? versionSplit[1] : null;
        var revStr = versionSplit.Length > 2 ? versionSplit[2] : null;
        var buildStr = versionSplit.Length > 3 ? versionSplit[3] : null;
        
        // The empty check covers both parts that are absent and empty ones such as the middle of
        // "1..3", which parses to 1.0.3.
        if (!string.IsNullOrEmpty(majorStr) && int.TryParse(majorStr, out int major))
        {
            Major = major;
        }
        else
        {
            Major = 0;
        }
        
        if (!string.IsNullOrEmpty(minorStr) && int.TryParse(minorStr, out int minor))
        {
            Minor = minor;
        }
        else
        {
            Minor = 0;
        }
        
        if (!string.IsNullOrEmpty(revStr) && int.TryParse(revStr, out int rev))
        {
            Rev = rev;
        }
        else
        {
            Rev = 0;
        }
        
        if (!string.IsNullOrEmpty(buildStr) && int.TryParse(buildStr, out int build))
        {
            Build = build;
        }
        else
        {
            Build = 0;
        }
    }

    public override string ToString()
    {
        if (Build != 0)
        {
            return $"{Major}.{Minor}.{Rev}.{Build}";
        }
        else
        {
            return $"{Major}.{Minor}.{Rev}";
        }
    }
    
    /// <summary>
    /// Decides at the first part that differs, from Major down to Build, and is false for equal
    /// versions. For example, 1.10.0 &gt; 1.9.5 is true because Minor 10 beats 9 before Rev is
    /// looked at.
    /// </summary>
    public static bool operator > (DorbezaVersion lhs, DorbezaVersion rhs)
    {
        if (lhs.Major > rhs.Major)
        {
            return true;
        }
        
        if (lhs.Major < rhs.Major)
        {
            return false;
        }

        if (lhs.Minor > rhs.Minor)
        {
            return true;
        }
            
        if (lhs.Minor < rhs.Minor)
        {
            return false;
        }
        
        if (lhs.Rev > rhs.Rev)
        {
            return true;
        }

        if (lhs.Rev < rhs.Rev)
        {
            return false;
        }
        
        if (lhs.Build > rhs.Build)
        {
            return true;
        }

        if (lhs.Build < rhs.Build)
        {
            return false;
        }

        return false;
    }
    
    /// <summary>
    /// Mirrors &gt; with the outcomes swapped, so at most one of &lt; and &gt; holds for any pair,
    /// and both are false when all four parts match.
    /// </summary>
    public static bool operator < (DorbezaVersion lhs, DorbezaVersion rhs)
    {
        if (lhs.Major > rhs.Major)
        {
            return false;
        }
        
        if (lhs.Major < rhs.Major)
        {
            return true;
        }

        if (lhs.Minor > rhs.Minor)
        {
            return false;
        }
            
        if (lhs.Minor < rhs.Minor)
        {
            return true;
        }
        
        if (lhs.Rev > rhs.Rev)
        {
            return false;
        }

        if (lhs.Rev < rhs.Rev)
        {
            return true;
        }
        
        if (lhs.Build > rhs.Build)
        {
            return false;
        }

        if (lhs.Build < rhs.Build)
        {
            return true;
        }

        return false;
    }
    
    public static bool operator == (DorbezaVersion first, DorbezaVersion second) => first.Equals(second);
                                   
    public static bool operator != (DorbezaVersion first, DorbezaVersion second) => !first.Equals(second);

    /// <summary>
    /// Any argument that is not a DorbezaVersion, null included, gives false; otherwise all four
    /// parts must match.
    /// </summary>
    public override bool Equals(
        [NotNullWhen(true)] object? obj)
    {
        if (obj is DorbezaVersion that)
        {
            if (this.Major != that.Major)
            {
                return false;
            }
            
            if (this.Minor != that.Minor)
            {
                return false;
            }

            if (this.Rev != that.Rev)
            {
                return false;
            }

            if (this.Build != that.Build)
            {
                return false;
            }

            return true;
        }

        return false;
    }
    
    /// <summary>
    /// int.GetHashCode returns the value itself, so the hash is the plain sum of the parts. Equal
    /// versions therefore share a hash, and so do different ones with the same sum, such as 1.2.0
    /// and 2.1.0.
    /// </summary>
    public override int GetHashCode()
    {
        return Major.GetHashCode() +
               Minor.GetHashCode() +
               Rev.GetHashCode() +
               Build.GetHashCode();
    }

    /// <summary>
    /// Returns -1, 0 or 1. Any argument that is not a DorbezaVersion, null included, throws
    /// ArgumentException.
    /// </summary>
    public int CompareTo(object? obj)
    {
        // Tests < first, then ==, and otherwise returns 1, so 1.2.3 compared with 1.3.0 gives -1.
        if (obj is DorbezaVersion that)
        {
            if (this < that)
            {
                return -1;
            }

            if (this == that)
            {
                return 0;
            }
            
            return 1;
        }

        throw new ArgumentException("Can only compare DorbezaVersion to other DorbezaVersions", nameof(obj));
    }

    /// <summary>
    /// Dorbeza Version Json Serializer and Deserializer
    /// </summary>
    public class JsonConverter : JsonConverter<DorbezaVersion>
    {
        /// <summary>
        /// Only a JSON string token is parsed; any other token, or an empty string, yields default,
        /// that is 0.0.0. A non-empty string goes through the string constructor, so "3.beta" reads
        /// as 3.0.0.
        /// </summary>
        public override DorbezaVersion Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
        {
            if (reader.TokenType == JsonTokenType.String)
            {
                var versionString = reader.GetString();
                
                if (string.IsNullOrEmpty(versionString))
                {
                    return default(DorbezaVersion);
                }

                return new DorbezaVersion(versionString);
            }
            
            return default(DorbezaVersion);
        }

        public override void Write(Utf8JsonWriter writer, DorbezaVersion value, JsonSerializerOptions options)
        {
            writer.WriteStringValue(value.ToString());
        }
    }
}
