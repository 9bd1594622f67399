/*
 * Supplies the LibraryDownloadInfo request document as a single shared object that
 * LibraryDownloadInfoQuery uses whenever it creates an OperationRequest. The query class sends
 * Instance as the document and Instance.Hash.Value as the request id, which keeps the hash and the
 * body paired in every request. Kind returns Query, and ToString decodes Body as UTF-8 to produce
 * text. Each read of Body allocates a fresh byte array and wraps it in a ReadOnlySpan, so changes
 * to one read's bytes never reach another.
 */
using StrawberryShake;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public partial class LibraryDownloadInfoQueryDocument
        : IDocument
    {
        /// <summary>
        /// Defines the document hash.
        /// </summary>
        public DocumentHash Hash { get; } = new DocumentHash("md5Hash", "b1421bf2203f7b75b00fda96ffdae292");

        /// <summary>
        /// The constructor is private, so Instance, set once during type initialization, is the
        /// only way to obtain this document. LibraryDownloadInfoQuery depends on reading that one
        /// object for its request id and its document.
        /// </summary>
        private LibraryDownloadInfoQueryDocument() { }

        /// <summary>
        /// Gets the operation kind.
        /// </summary>
        public OperationKind Kind => OperationKind.Query;

        /// <summary>
        /// Gets the operation body.
        /// </summary>
        public global::System.ReadOnlySpan<byte> Body => new byte[] {113, 117, 101, 114, 121, 32, 76, 105, 98, 114, 97, 114, 121, 68, 111, 119, 110, 108, 111, 97, 100, 73, 110, 102, 111, 40, 36, 105, 100, 58, 32, 83, 116, 114, 105, 110, 103, 33, 44, 32, 36, 112, 114, 111, 100, 117, 99, 116, 86, 97, 114, 105, 97, 110, 116, 58, 32, 80, 114, 111, 100, 117, 99, 116, 86, 97, 114, 105, 97, 110, 116, 41, 32, 123, 32, 112, 114, 111, 100, 117, 99, 116, 40, 105, 100, 58, 32, 36, 105, 100, 44, 32, 112, 114, 111, 100, 117, 99, 116, 84, 121, 112, 101, 58, 32, 108, 105, 98, 114, 97, 114, 121, 44, 32, 112, 114, 111, 100, 117, 99, 116, 86, 97, 114, 105, 97, 110, 116, 58, 32, 36, 112, 114, 111, 100, 117, 99, 116, 86, 97, 114, 105, 97, 110, 116, 41, 32, 123, 32, 95, 95, 116, 121, 112, 101, 110, 97, 109, 101, 32, 46, 46, 46, 32, 111, 110, 32, 80, 114, 111, 100, 117, 99, 116, 76, 105, 98, 114, 97, 114, 121, 32, 123, 32, 108, 97, 116, 101, 115, 116, 86, 101, 114, 115, 105, 111, 110, 32, 105, 110, 115, 116, 114, 117, 109, 101, 110, 116, 115, 32, 123, 32, 95, 95, 116, 121, 112, 101, 110, 97, 109, 101, 32, 100, 101, 102, 105, 110, 105, 116, 105, 111, 110, 70, 105, 108, 101, 73, 110, 102, 111, 32, 123, 32, 95, 95, 116, 121, 112, 101, 110, 97, 109, 101, 32, 102, 105, 108, 101, 82, 101, 102, 114, 101, 115, 104, 85, 114, 108, 32, 108, 111, 99, 97, 108, 80, 97, 116, 104, 32, 109, 100, 53, 67, 104, 101, 99, 107, 115, 117, 109, 32, 125, 32, 115, 97, 109, 112, 108, 101, 115, 70, 105, 108, 101, 73, 110, 102, 111, 32, 123, 32, 95, 95, 116, 121, 112, 101, 110, 97, 109, 101, 32, 102, 105, 108, 101, 82, 101, 102, 114, 101, 115, 104, 85, 114, 108, 32, 108, 111, 99, 97, 108, 80, 97, 116, 104, 32, 109, 100, 53, 67, 104, 101, 99, 107, 115, 117, 109, 32, 125, 32, 125, 32, 125, 32, 125, 32, 125};

        /// <summary>
        /// Gets the document as a string.
        /// </summary>
        public override string ToString() => global::System.Text.Encoding.UTF8.GetString(Body);

        /// <summary>
        /// Gets an instance of <see cref="LibraryDownloadInfoQueryDocument"/>.
        /// </summary>
        public static LibraryDownloadInfoQueryDocument Instance { get; } = new LibraryDownloadInfoQueryDocument();
    }
}
