/*
 * An immutable instrument record reached through the latest beta version of a library in a library
 * search result. It can be used as the query-specific type or through the shared IInstrument
 * fragment. Equality requires the same runtime type and equal values in all five fields.
 * GetHashCode folds the same five fields into one number.
 */
#nullable enable
using System.Buffers;
using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Transport.Http;
using StrawberryShake.Serialization;
using StrawberryShake.Transport;

namespace Dorbeza.Cosmos
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "12.15.2.0")]
    public class SearchLibraries_Libraries_search_Items_LatestBetaVersion_Instruments_Instrument
        : global::System.IEquatable<SearchLibraries_Libraries_search_Items_LatestBetaVersion_Instruments_Instrument>
        , ISearchLibraries_Libraries_search_Items_LatestBetaVersion_Instruments_Instrument
        , ISearchLibraries_Libraries_search_Items_LatestBetaVersion_Instruments
        , IInstrument
    {
        /// <summary>
        /// All five values are required by the parameter types, and only Id is a value type.
        /// </summary>
        public SearchLibraries_Libraries_search_Items_LatestBetaVersion_Instruments_Instrument(int id, string name, string directoryPath, string category, string abbreviation)
        {
            Id = id;
            Name = name;
            DirectoryPath = directoryPath;
            Category = category;
            Abbreviation = abbreviation;
        }

        public int Id { get; }
        public string Name { get; }
        public string DirectoryPath { get; }
        public string Category { get; }
        public string Abbreviation { get; }

        public virtual bool Equals(SearchLibraries_Libraries_search_Items_LatestBetaVersion_Instruments_Instrument? other)
        {
            if (other is null)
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

            // Id is compared with == because it is an int. The strings use Equals, which is
            // ordinal and case-sensitive.
            return Id == other.Id && Name.Equals(other.Name) && DirectoryPath.Equals(other.DirectoryPath) && Category.Equals(other.Category) && Abbreviation.Equals(other.Abbreviation);
        }

        public override bool Equals(object? obj)
        {
            if (obj is null)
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

            return Equals((SearchLibraries_Libraries_search_Items_LatestBetaVersion_Instruments_Instrument)obj);
        }

        public override int GetHashCode()
        {
            // Starts at 5 and XORs in 397 times each field hash. For Id = 2, int's hash is the
            // value, so 397 * 2 = 794 and 5 ^ 794 = 799, before the string fields are mixed in.
            var hashCode = 5;

            hashCode ^= 397 * Id.GetHashCode();

            hashCode ^= 397 * Name.GetHashCode();

            hashCode ^= 397 * DirectoryPath.GetHashCode();

            hashCode ^= 397 * Category.GetHashCode();

            // Abbreviation is added like the other strings. Reordering these steps would not
            // change the result, since XOR is commutative.
            hashCode ^= 397 * Abbreviation.GetHashCode();

            return hashCode;
        }
    }
}
