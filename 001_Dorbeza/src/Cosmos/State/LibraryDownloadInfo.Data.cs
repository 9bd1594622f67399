/*
 * Holds one asset file's info as an immutable value: a required __typename plus an optional
 * refresh URL, local path and MD5 checksum, which the download-info builder fills from JSON for an
 * instrument's definition and samples files.
 */
using System;
using StrawberryShake;

namespace Dorbeza.Cosmos.State
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class LibraryInstrumentAssetInfoData
    {
        public LibraryInstrumentAssetInfoData(
            global::System.String __typename,
            global::System.String? fileRefreshUrl = null,
            global::System.String? localPath = null,
            global::System.String? md5Checksum = null)
        {
            // A null type name throws here, while the other three may stay null; the builder in
            // this document always passes non-null strings for them.
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
            FileRefreshUrl = fileRefreshUrl;
            LocalPath = localPath;
            Md5Checksum = md5Checksum;
        }

        public global::System.String __typename { get; }

        public global::System.String? FileRefreshUrl { get; }

        public global::System.String? LocalPath { get; }

        public global::System.String? Md5Checksum { get; }
    }
}
