/*
 * Defines immutable result objects for a library download query (a product library with its latest
 * version and instrument list, each instrument holding a definition file and an optional samples
 * file) and serializers that map GraphQL enum strings to the OperatingSystem, ProductType and
 * ProductPreviewAssetType enums and back. Each result class compares by value: two objects are
 * equal when they have the same runtime type and every property matches, and GetHashCode is built
 * from the same properties so equal objects hash alike. Equality nests: a library compares its
 * instruments, and each instrument compares its asset objects. Each serializer's Parse turns a
 * wire string into an enum member, and Format does the reverse; both throw GraphQLClientException
 * for anything outside their fixed tables.
 */
#nullable enable

namespace Dorbeza.Cosmos
{

    /// <summary>
    /// Immutable library node holding the latest version string and the list of instruments, with
    /// value equality over both.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class LibraryDownloadInfo_Product_ProductLibrary
        : global::System.IEquatable<LibraryDownloadInfo_Product_ProductLibrary>
        , global::Dorbeza.Cosmos.ILibraryDownloadInfo_Product_ProductLibrary
        , global::Dorbeza.Cosmos.ILibraryDownloadInfo_Product
    {
        /// <summary>
        /// Stores both arguments as given, with no null checks and no copying, so the list object
        /// passed in is the one later compared and hashed.
        /// </summary>
        public LibraryDownloadInfo_Product_ProductLibrary(
            global::System.String latestVersion,
            global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.Cosmos.ILibraryDownloadInfo_Product_Instruments?> instruments)
        {
            LatestVersion = latestVersion;
            Instruments = instruments;
        }

        public global::System.String LatestVersion { get; }

        public global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.Cosmos.ILibraryDownloadInfo_Product_Instruments?> Instruments { get; }

        /// <summary>
        /// Steps run from cheapest to costliest: null, then the same reference, then an exact type
        /// match, and only then the property-by-property comparison.
        /// </summary>
        public virtual global::System.Boolean Equals(LibraryDownloadInfo_Product_ProductLibrary? other)
        {
            if (other == null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // An exact GetType match means an instance of a derived class never equals a base
            // instance, even when all properties match, which keeps Equals symmetric.
            if (other.GetType() != GetType())
            {
                return false;
            }

            // The version strings are compared with ordinal, case-sensitive string equality, and
            // the two instrument lists are compared through StrawberryShake's
            // ComparisonHelper.SequenceEqual.
            return
                LatestVersion.Equals(other.LatestVersion) &&
                global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Instruments, other.Instruments);
        }

        /// <summary>
        /// The object overload repeats the null, reference and type checks, so the cast before the
        /// typed call cannot fail.
        /// </summary>
        public override global::System.Boolean Equals(global::System.Object? obj)
        {
            if (obj == null)
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((LibraryDownloadInfo_Product_ProductLibrary)obj);
        }

        /// <summary>
        /// Example: with LatestVersion hashing to 1 and an empty instrument list, the result is 5 ^
        /// (397 * 1) = 392. The unchecked block lets the multiplications wrap on overflow instead
        /// of throwing.
        /// </summary>
        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hash = 5;

                hash ^= 397 * LatestVersion.GetHashCode();

                // XOR gives the same result whatever order the items come in, and a null entry
                // adds 0. Lists that compare equal therefore still produce the same hash.
                foreach (var item in Instruments)
                {
                    hash ^= 397 * (item?.GetHashCode() ?? 0);
                }

                return hash;
            }
        }
    }
    /// <summary>
    /// One instrument of a library: a required definition file and a samples file that may be null,
    /// with value equality over both.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class LibraryDownloadInfo_Product_Instruments_LibraryInstrument
        : global::System.IEquatable<LibraryDownloadInfo_Product_Instruments_LibraryInstrument>
        , global::Dorbeza.Cosmos.ILibraryDownloadInfo_Product_Instruments_LibraryInstrument
        , global::Dorbeza.Cosmos.ILibraryDownloadInfo_Product_Instruments
    {
        public LibraryDownloadInfo_Product_Instruments_LibraryInstrument(
            global::Dorbeza.Cosmos.ILibraryDownloadInfo_Product_Instruments_DefinitionFileInfo definitionFileInfo,
            global::Dorbeza.Cosmos.ILibraryDownloadInfo_Product_Instruments_SamplesFileInfo? samplesFileInfo)
        {
            DefinitionFileInfo = definitionFileInfo;
            SamplesFileInfo = samplesFileInfo;
        }

        public global::Dorbeza.Cosmos.ILibraryDownloadInfo_Product_Instruments_DefinitionFileInfo DefinitionFileInfo { get; }

        public global::Dorbeza.Cosmos.ILibraryDownloadInfo_Product_Instruments_SamplesFileInfo? SamplesFileInfo { get; }

        public virtual global::System.Boolean Equals(LibraryDownloadInfo_Product_Instruments_LibraryInstrument? other)
        {
            if (other == null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            if (other.GetType() != GetType())
            {
                return false;
            }

            // The samples check is true when both sides are null. When only this side's samples
            // file is null it is false. Otherwise the comparison goes to this side's samples
            // object's own Equals.
            return
                DefinitionFileInfo.Equals(other.DefinitionFileInfo) &&
                (
                    (SamplesFileInfo == null && other.SamplesFileInfo == null) ||
                    (SamplesFileInfo != null && SamplesFileInfo.Equals(other.SamplesFileInfo))
                );
        }

        public override global::System.Boolean Equals(global::System.Object? obj)
        {
            if (obj == null)
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((LibraryDownloadInfo_Product_Instruments_LibraryInstrument)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hash = 5;

                hash ^= 397 * DefinitionFileInfo.GetHashCode();

                // A null samples file adds nothing, so an instrument without samples hashes as if
                // only its definition file were present. This stays consistent with Equals, which
                // treats two null samples files as equal.
                if (SamplesFileInfo != null)
                {
                    hash ^= 397 * SamplesFileInfo.GetHashCode();
                }

                return hash;
            }
        }
    }
    /// <summary>
    /// File asset used as an instrument's definition file: a refresh URL, a local path and an MD5
    /// checksum string, all compared as plain strings.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class LibraryDownloadInfo_Product_Instruments_DefinitionFileInfo_LibraryInstrumentAssetInfo
        : global::System.IEquatable<LibraryDownloadInfo_Product_Instruments_DefinitionFileInfo_LibraryInstrumentAssetInfo>
        , global::Dorbeza.Cosmos.ILibraryDownloadInfo_Product_Instruments_DefinitionFileInfo_LibraryInstrumentAssetInfo
        , global::Dorbeza.Cosmos.ILibraryDownloadInfo_Product_Instruments_DefinitionFileInfo
    {
        public LibraryDownloadInfo_Product_Instruments_DefinitionFileInfo_LibraryInstrumentAssetInfo(
            global::System.String fileRefreshUrl,
            global::System.String localPath,
            global::System.String md5Checksum)
        {
            FileRefreshUrl = fileRefreshUrl;
            LocalPath = localPath;
            Md5Checksum = md5Checksum;
        }

        public global::System.String FileRefreshUrl { get; }

        public global::System.String LocalPath { get; }

        public global::System.String Md5Checksum { get; }

        public virtual global::System.Boolean Equals(LibraryDownloadInfo_Product_Instruments_DefinitionFileInfo_LibraryInstrumentAssetInfo? other)
        {
            if (other == null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            if (other.GetType() != GetType())
            {
                return false;
            }

            // All three strings must match with ordinal, case-sensitive equality. A checksum
            // written in upper-case hex therefore does not equal the same checksum in lower case.
            return
                FileRefreshUrl.Equals(other.FileRefreshUrl) &&
                LocalPath.Equals(other.LocalPath) &&
                Md5Checksum.Equals(other.Md5Checksum);
        }

        public override global::System.Boolean Equals(global::System.Object? obj)
        {
            if (obj == null)
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((LibraryDownloadInfo_Product_Instruments_DefinitionFileInfo_LibraryInstrumentAssetInfo)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                // Each string's hash is multiplied by the same constant 397 and XORed in. The
                // unchecked block lets the products wrap on overflow.
                int hash = 5;

                hash ^= 397 * FileRefreshUrl.GetHashCode();
                hash ^= 397 * LocalPath.GetHashCode();
                hash ^= 397 * Md5Checksum.GetHashCode();

                return hash;
            }
        }
    }
    /// <summary>
    /// Same shape as the definition-file asset, but a separate class. Because of the exact GetType
    /// check, a samples asset never equals a definition asset, even with identical URL, path and
    /// checksum.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class LibraryDownloadInfo_Product_Instruments_SamplesFileInfo_LibraryInstrumentAssetInfo
        : global::System.IEquatable<LibraryDownloadInfo_Product_Instruments_SamplesFileInfo_LibraryInstrumentAssetInfo>
        , global::Dorbeza.Cosmos.ILibraryDownloadInfo_Product_Instruments_SamplesFileInfo_LibraryInstrumentAssetInfo
        , global::Dorbeza.Cosmos.ILibraryDownloadInfo_Product_Instruments_SamplesFileInfo
    {
        public LibraryDownloadInfo_Product_Instruments_SamplesFileInfo_LibraryInstrumentAssetInfo(
            global::System.String fileRefreshUrl,
            global::System.String localPath,
            global::System.String md5Checksum)
        {
            FileRefreshUrl = fileRefreshUrl;
            LocalPath = localPath;
            Md5Checksum = md5Checksum;
        }

        public global::System.String FileRefreshUrl { get; }

        public global::System.String LocalPath { get; }

        public global::System.String Md5Checksum { get; }

        public virtual global::System.Boolean Equals(LibraryDownloadInfo_Product_Instruments_SamplesFileInfo_LibraryInstrumentAssetInfo? other)
        {
            if (other == null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            if (other.GetType() != GetType())
            {
                return false;
            }

            // Equality needs all three strings to match ordinally, as for the definition-file
            // asset.
            return
                FileRefreshUrl.Equals(other.FileRefreshUrl) &&
                LocalPath.Equals(other.LocalPath) &&
                Md5Checksum.Equals(other.Md5Checksum);
        }

        public override global::System.Boolean Equals(global::System.Object? obj)
        {
            if (obj == null)
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((LibraryDownloadInfo_Product_Instruments_SamplesFileInfo_LibraryInstrumentAssetInfo)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hash = 5;

                hash ^= 397 * FileRefreshUrl.GetHashCode();
                hash ^= 397 * LocalPath.GetHashCode();
                hash ^= 397 * Md5Checksum.GetHashCode();

                return hash;
            }
        }
    }
    /// <summary>
    /// Converts between the GraphQL OperatingSystem enum strings and the
    /// Dorbeza.Cosmos.OperatingSystem members. TypeName reports the schema-side name this
    /// serializer handles.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class OperatingSystemSerializer : global::StrawberryShake.Serialization.IInputValueFormatter, global::StrawberryShake.Serialization.ISerializer, global::StrawberryShake.Serialization.ILeafValueParser<global::System.String, global::Dorbeza.Cosmos.OperatingSystem>
    {
        public global::System.String TypeName
        {
            get
            {
                return "OperatingSystem";
            }
        }

        /// <summary>
        /// The switch matches exactly and case-sensitively. For example, "macAppleSilicon" maps to
        /// Macapplesilicon, and Format turns that member back into "macAppleSilicon", so every
        /// listed string round-trips.
        /// </summary>
        public global::Dorbeza.Cosmos.OperatingSystem Parse(global::System.String serializedValue)
        {
            switch (serializedValue)
            {
                case "linux":
                {
                    return global::Dorbeza.Cosmos.OperatingSystem.Linux;
                }

                case "mac":
                {
                    return global::Dorbeza.Cosmos.OperatingSystem.Mac;
                }

                case "macAppleSilicon":
                {
                    return global::Dorbeza.Cosmos.OperatingSystem.Macapplesilicon;
                }

                case "macIntel":
                {
                    return global::Dorbeza.Cosmos.OperatingSystem.Macintel;
                }

                case "win":
                {
                    return global::Dorbeza.Cosmos.OperatingSystem.Win;
                }

                case "winArm64":
                {
                    return global::Dorbeza.Cosmos.OperatingSystem.Winarm64;
                }

                // Any string outside the six cases throws, including case variants such as "Linux"
                // or "WinArm64", and the empty string.
                default:
                {
                    throw new global::StrawberryShake.GraphQLClientException("String value '" + serializedValue + "' can't be converted to enum OperatingSystem");
                }
            }
        }

        /// <summary>
        /// Accepts any object. Null, a value of another type, or an OperatingSystem value that
        /// matches none of the cases (such as one cast from an out-of-range integer) skips the
        /// switch and reaches the throw below.
        /// </summary>
        public global::System.Object? Format(global::System.Object? runtimeValue)
        {
            if (runtimeValue is OperatingSystem value)
            {
                switch (value)
                {
                    case global::Dorbeza.Cosmos.OperatingSystem.Linux:
                    {
                        return "linux";
                    }

                    case global::Dorbeza.Cosmos.OperatingSystem.Mac:
                    {
                        return "mac";
                    }

                    case global::Dorbeza.Cosmos.OperatingSystem.Macapplesilicon:
                    {
                        return "macAppleSilicon";
                    }

                    case global::Dorbeza.Cosmos.OperatingSystem.Macintel:
                    {
                        return "macIntel";
                    }

                    case global::Dorbeza.Cosmos.OperatingSystem.Win:
                    {
                        return "win";
                    }

                    case global::Dorbeza.Cosmos.OperatingSystem.Winarm64:
                    {
                        return "winArm64";
                    }

                }
            }

            // For a null runtimeValue the interpolation prints nothing between the quotes, so the
            // message reads "value ''".
            throw new global::StrawberryShake.GraphQLClientException($"Enum OperatingSystem value '{runtimeValue}' can't be converted to string");
        }
    }
    /// <summary>
    /// Converts between the GraphQL ProductType enum strings and the seven ProductType members. It
    /// follows the same exact-match rules as the operating system serializer.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class ProductTypeSerializer : global::StrawberryShake.Serialization.IInputValueFormatter, global::StrawberryShake.Serialization.ISerializer, global::StrawberryShake.Serialization.ILeafValueParser<global::System.String, global::Dorbeza.Cosmos.ProductType>
    {
        public global::System.String TypeName
        {
            get
            {
                return "ProductType";
            }
        }

        /// <summary>
        /// The match is exact and case-sensitive. For example, "plugin" gives Plugin, while
        /// "Plugin" falls to the default case and throws.
        /// </summary>
        public global::Dorbeza.Cosmos.ProductType Parse(global::System.String serializedValue)
        {
            switch (serializedValue)
            {
                case "application":
                {
                    return global::Dorbeza.Cosmos.ProductType.Application;
                }

                case "element":
                {
                    return global::Dorbeza.Cosmos.ProductType.Element;
                }

                // The camel-case wire value "elementPack" maps to the member spelled Elementpack,
                // and Format writes "elementPack" back.
                case "elementPack":
                {
                    return global::Dorbeza.Cosmos.ProductType.Elementpack;
                }

                case "library":
                {
                    return global::Dorbeza.Cosmos.ProductType.Library;
                }

                case "plugin":
                {
                    return global::Dorbeza.Cosmos.ProductType.Plugin;
                }

                case "project":
                {
                    return global::Dorbeza.Cosmos.ProductType.Project;
                }

                case "tutorial":
                {
                    return global::Dorbeza.Cosmos.ProductType.Tutorial;
                }

                default:
                {
                    throw new global::StrawberryShake.GraphQLClientException("String value '" + serializedValue + "' can't be converted to enum ProductType");
                }
            }
        }

        /// <summary>
        /// Only a boxed ProductType with one of the seven listed values produces a string. Anything
        /// else falls through to the exception.
        /// </summary>
        public global::System.Object? Format(global::System.Object? runtimeValue)
        {
            if (runtimeValue is ProductType value)
            {
                switch (value)
                {
                    case global::Dorbeza.Cosmos.ProductType.Application:
                    {
                        return "application";
                    }

                    case global::Dorbeza.Cosmos.ProductType.Element:
                    {
                        return "element";
                    }

                    case global::Dorbeza.Cosmos.ProductType.Elementpack:
                    {
                        return "elementPack";
                    }

                    case global::Dorbeza.Cosmos.ProductType.Library:
                    {
                        return "library";
                    }

                    case global::Dorbeza.Cosmos.ProductType.Plugin:
                    {
                        return "plugin";
                    }

                    case global::Dorbeza.Cosmos.ProductType.Project:
                    {
                        return "project";
                    }

                    case global::Dorbeza.Cosmos.ProductType.Tutorial:
                    {
                        return "tutorial";
                    }

                }
            }

            throw new global::StrawberryShake.GraphQLClientException($"Enum ProductType value '{runtimeValue}' can't be converted to string");
        }
    }
    /// <summary>
    /// Converts between the GraphQL ProductPreviewAssetType strings "audio", "image" and "video"
    /// and the matching enum members.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class ProductPreviewAssetTypeSerializer : global::StrawberryShake.Serialization.IInputValueFormatter, global::StrawberryShake.Serialization.ISerializer, global::StrawberryShake.Serialization.ILeafValueParser<global::System.String, global::Dorbeza.Cosmos.ProductPreviewAssetType>
    {
        public global::System.String TypeName
        {
            get
            {
                return "ProductPreviewAssetType";
            }
        }

        /// <summary>
        /// The match is case-sensitive. Any other string, including "Audio", throws
        /// GraphQLClientException rather than returning a default member.
        /// </summary>
        public global::Dorbeza.Cosmos.ProductPreviewAssetType Parse(global::System.String serializedValue)
        {
            switch (serializedValue)
            {
                case "audio":
                {
                    return global::Dorbeza.Cosmos.ProductPreviewAssetType.Audio;
                }

                case "image":
                {
                    return global::Dorbeza.Cosmos.ProductPreviewAssetType.Image;
                }

                case "video":
                {
                    return global::Dorbeza.Cosmos.ProductPreviewAssetType.Video;
                }

                default:
                {
                    throw new global::StrawberryShake.GraphQLClientException("String value '" + serializedValue + "' can't be converted to enum ProductPreviewAssetType");
                }
            }
        }

        /// <summary>
        /// Null, a non-enum object, or a ProductPreviewAssetType value outside the three listed
        /// members reaches the throw below.
        /// </summary>
        public global::System.Object? Format(global::System.Object? runtimeValue)
        {
            if (runtimeValue is ProductPreviewAssetType value)
            {
                switch (value)
                {
                    case global::Dorbeza.Cosmos.ProductPreviewAssetType.Audio:
                    {
                        return "audio";
                    }

                    case global::Dorbeza.Cosmos.ProductPreviewAssetType.Image:
                    {
                        return "image";
                    }

                    case global::Dorbeza.Cosmos.ProductPreviewAssetType.Video:
                    {
                        return "video";
                    }

                }
            }

            throw new global::StrawberryShake.GraphQLClientException($"Enum ProductPreviewAssetType value '{runtimeValue}' can't be converted to string");
        }
    }
}
