/*
 * Describes one file of a library instrument with a refresh URL, a local path and an MD5 checksum
 * string, all optional. LibraryInstrumentData holds two of these, one for definitions and one for
 * samples.
 */
using System.CodeDom.Compiler;
using StrawberryShake;
using StrawberryShake.Serialization;

namespace Dorbeza.BraveTo.State
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class LibraryInstrumentAssetInfoData 
    {
        public LibraryInstrumentAssetInfoData(
            string __typename,
            string? fileRefreshUrl = null,
            string? localPath = null,
            string? md5Checksum = null)
        {
            // Only __typename is required; a null checksum or path stays null and is not replaced
            // by an empty string.
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
            FileRefreshUrl = fileRefreshUrl;
            LocalPath = localPath;
            Md5Checksum = md5Checksum;
        }

        public string __typename { get; }

        public string? FileRefreshUrl { get; }

        public string? LocalPath { get; }

        public string? Md5Checksum { get; }
    }
}
