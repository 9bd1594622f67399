// Result-path class of the LibraryDownloadInfo operation that its result factory builds (ILibraryDownloadInfo_Product_Instruments_DefinitionFileInfo).
#nullable enable
using System.Collections.Generic;
using Dorbeza.BraveTo.State;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial class LibraryDownloadInfo_Product_Instruments_DefinitionFileInfo_LibraryInstrumentAssetInfo : ILibraryDownloadInfo_Product_Instruments_DefinitionFileInfo
    {
        /// <summary>
        /// Stores the three nullable strings exactly as passed, with no validation, trimming or
        /// defaults, so a reader of FileRefreshUrl, LocalPath or Md5Checksum must allow for null in
        /// each one separately.
        /// </summary>
        public LibraryDownloadInfo_Product_Instruments_DefinitionFileInfo_LibraryInstrumentAssetInfo(
            string? fileRefreshUrl,
            string? localPath,
            string? md5Checksum)
        {
            FileRefreshUrl = fileRefreshUrl;
            LocalPath = localPath;
            Md5Checksum = md5Checksum;
        }

        public string? FileRefreshUrl { get; }

        public string? LocalPath { get; }

        /// <summary>
        /// The checksum is only held as text; nothing in this class hashes a file or compares it
        /// against this value.
        /// </summary>
        public string? Md5Checksum { get; }
    }
}
