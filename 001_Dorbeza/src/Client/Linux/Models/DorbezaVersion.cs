/*
 * Models a four-part version number (Major.Minor.Rev.Build) as a value type. It can be built from
 * integers, a System.Version or a dotted string, and it is written to JSON as a string. The
 * relational operators, Equals and CompareTo all check the four fields in the same order, so
 * sorting and equality agree. The nested converter reads through the string constructor and writes
 * through ToString, so a value with a zero Build round-trips as three parts.
 */
using System;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Dorbeza.Client.Linux.Models
{
	public struct DorbezaVersion : IComparable
	{
		public int Major;
		public int Minor;
		public int Rev;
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

		public DorbezaVersion(Version version)
		{
			Major = version.Major;
			Minor = version.Minor;
			// System.Version reports -1 for an unset third or fourth part, so clamping keeps Rev
			// and Build at 0; the parts map by position, so its Build goes to Rev and its Revision
			// to Build.
			Rev = Math.Max(version.Build, 0);
			Build = Math.Max(version.Revision, 0);
		}

		public DorbezaVersion(string versionString)
		{
			if (string.IsNullOrEmpty(versionString))
				throw new ArgumentException("Invalid version string. Expected X.X.X!", nameof(versionString));
			var tokens = versionString.Split('.');
			var majorString = tokens.Length >= 1 ? tokens[0] : null;
			var minorString = tokens.Length >= 2 ? tokens[1] : null;
			var revString = tokens.Length >= 3 ? tokens[2] : null;
			var buildString = tokens.Length >= 4 ? tokens[3] : null;

			if (!string.IsNullOrEmpty(majorString) && int.TryParse(majorString, out var major))
				Major = major;
			else
				Major = 0;

			if (!string.IsNullOrEmpty(minorString) && int.TryParse(minorString, out var minor))
				Minor = minor;
			else
				Minor = 0;

			if (!string.IsNullOrEmpty(revString) && int.TryParse(revString, out var rev))
				Rev = rev;
			else
				Rev = 0;

			if (!string.IsNullOrEmpty(buildString) && int.TryParse(buildString, out var build))
				Build = build;
			else
				Build = 0;
		}

		public override string ToString()
		{
			if (Build != 0)
				return $"{Major}.{Minor}.{Rev}.{Build}";
			return $"{Major}.{Minor}.{Rev}";
		}

		/// <summary>
		/// Greater than operator.
		/// </summary>
		/// <param name="lhs">The left hand side.</param>
		/// <param name="rhs">The right hand side.</param>
		public static bool operator >(DorbezaVersion lhs, DorbezaVersion rhs)
		{
			// The first field that differs decides, so 1.10.0 > 1.9.5 is true; equal versions
			// return false here and in the < operator.
			if (lhs.Major != rhs.Major)
				return lhs.Major > rhs.Major;

			if (lhs.Minor != rhs.Minor)
				return lhs.Minor > rhs.Minor;

			if (lhs.Rev != rhs.Rev)
				return lhs.Rev > rhs.Rev;

			if (lhs.Build != rhs.Build)
				return lhs.Build > rhs.Build;

			return false;
		}

		/// <summary>
		/// Less than operator.
		/// </summary>
		/// <param name="lhs">The left hand side.</param>
		/// <param name="rhs">The right hand side.</param>
		public static bool operator <(DorbezaVersion lhs, DorbezaVersion rhs)
		{
			if (lhs.Major != rhs.Major)
				return lhs.Major < rhs.Major;

			if (lhs.Minor != rhs.Minor)
				return lhs.Minor < rhs.Minor;

			if (lhs.Rev != rhs.Rev)
				return lhs.Rev < rhs.Rev;

			if (lhs.Build != rhs.Build)
				return lhs.Build < rhs.Build;
			
			return false;
		}

		/// <summary>
		/// Equal to operator.
		/// </summary>
		/// <param name="first">The first.</param>
		/// <param name="second">The second.</param>
		public static bool operator ==(DorbezaVersion first, DorbezaVersion second)
		{
			return first.Equals(second);
		}

		/// <summary>
		/// Not equal to operator.
		/// </summary>
		/// <param name="first">The first.</param>
		/// <param name="second">The second.</param>
		public static bool operator !=(DorbezaVersion first, DorbezaVersion second)
		{
			return !first.Equals(second);
		}

		/// <summary>
		/// Equals override.
		/// </summary>
		/// <param name="obj">The other object.</param>
		public override bool Equals(object obj) 
		{
			if (obj is DorbezaVersion version)
			{
				if (Major != version.Major)
					return false;

				if (Minor != version.Minor)
					return false;

				if (Rev != version.Rev)
					return false;

				if (Build != version.Build)
					return false;

				return true;
			}
			return false;
		}

		/// <summary>
		/// Returns the hash code for this instance.
		/// </summary>
		public override int GetHashCode()
		{
			// Equal versions always give equal sums, which keeps hashing consistent with Equals.
			return Major.GetHashCode() + Minor.GetHashCode() + Rev.GetHashCode() + Build.GetHashCode();
		}

		public int CompareTo(object obj)
		{
			if (obj is DorbezaVersion other)
			{
				// Returns -1, 0 or 1 by reusing the < operator and Equals; a null or any other
				// type of argument throws.
				if (this < other)
					return -1;
				if (this == other)
					return 0;
				return 1;
			}

			throw new ArgumentException("Can only compare DorbezaVersion to other DorbezaVersions", nameof(obj));
		}

		public class JsonConverter : JsonConverter<DorbezaVersion>
		{
			public override DorbezaVersion Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
			{
				if (reader.TokenType == JsonTokenType.String)
				{
					var versionString = reader.GetString();
					if (string.IsNullOrEmpty(versionString))
						return default;
					return new DorbezaVersion(versionString);
				}

				return default;
			}

			public override void Write(Utf8JsonWriter writer, DorbezaVersion value, JsonSerializerOptions options)
			{
				writer.WriteStringValue(value.ToString());
			}
		}
	}
}
