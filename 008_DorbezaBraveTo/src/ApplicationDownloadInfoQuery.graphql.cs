/*
 * Holds the request document for the ApplicationDownloadInfo operation as one shared instance,
 * which ApplicationDownloadInfoQuery reads each time it builds an OperationRequest. That class
 * passes Instance as the request's document and Instance.Hash.Value as its id, so the hash string
 * and the byte body go out together with every request. Kind reports the document as a query, and
 * ToString produces text by decoding Body as UTF-8. Body is an expression-bodied property that
 * builds a new byte array on each read and converts it to a ReadOnlySpan, so no caller can change
 * the bytes that a later read returns.
 */
using StrawberryShake;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public partial class ApplicationDownloadInfoQueryDocument
        : IDocument
    {
        /// <summary>
        /// Defines the document hash.
        /// </summary>
        public DocumentHash Hash { get; } = new DocumentHash("md5Hash", "a28d6256309eca97656123e8b7c5f424");

        /// <summary>
        /// The constructor is private, so the static Instance property, initialized once with the
        /// type, is the only object of this type. ApplicationDownloadInfoQuery reads that same
        /// Instance for both the request id and the document. A public constructor would allow a
        /// second document with its own Hash and Body to be created.
        /// </summary>
        private ApplicationDownloadInfoQueryDocument() { }

        /// <summary>
        /// Gets the operation kind.
        /// </summary>
        public OperationKind Kind => OperationKind.Query;

        /// <summary>
        /// Gets the operation body.
        /// </summary>
        public global::System.ReadOnlySpan<byte> Body => new byte[] {113, 117, 101, 114, 121, 32, 65, 112, 112, 108, 105, 99, 97, 116, 105, 111, 110, 68, 111, 119, 110, 108, 111, 97, 100, 73, 110, 102, 111, 40, 36, 105, 100, 58, 32, 83, 116, 114, 105, 110, 103, 33, 44, 32, 36, 111, 115, 58, 32, 79, 112, 101, 114, 97, 116, 105, 110, 103, 83, 121, 115, 116, 101, 109, 33, 44, 32, 36, 112, 114, 111, 100, 117, 99, 116, 86, 97, 114, 105, 97, 110, 116, 58, 32, 80, 114, 111, 100, 117, 99, 116, 86, 97, 114, 105, 97, 110, 116, 41, 32, 123, 32, 112, 114, 111, 100, 117, 99, 116, 40, 105, 100, 58, 32, 36, 105, 100, 44, 32, 112, 114, 111, 100, 117, 99, 116, 84, 121, 112, 101, 58, 32, 97, 112, 112, 108, 105, 99, 97, 116, 105, 111, 110, 44, 32, 112, 114, 111, 100, 117, 99, 116, 86, 97, 114, 105, 97, 110, 116, 58, 32, 36, 112, 114, 111, 100, 117, 99, 116, 86, 97, 114, 105, 97, 110, 116, 41, 32, 123, 32, 95, 95, 116, 121, 112, 101, 110, 97, 109, 101, 32, 46, 46, 46, 32, 111, 110, 32, 80, 114, 111, 100, 117, 99, 116, 65, 112, 112, 108, 105, 99, 97, 116, 105, 111, 110, 32, 123, 32, 97, 115, 115, 101, 116, 115, 40, 111, 115, 58, 32, 36, 111, 115, 41, 32, 123, 32, 95, 95, 116, 121, 112, 101, 110, 97, 109, 101, 32, 97, 115, 115, 101, 116, 84, 121, 112, 101, 32, 112, 97, 99, 107, 97, 103, 101, 70, 105, 108, 101, 82, 101, 102, 114, 101, 115, 104, 85, 114, 108, 32, 118, 101, 114, 115, 105, 111, 110, 32, 125, 32, 119, 105, 110, 80, 114, 111, 112, 115, 32, 123, 32, 95, 95, 116, 121, 112, 101, 110, 97, 109, 101, 32, 109, 105, 110, 83, 117, 112, 112, 111, 114, 116, 101, 100, 86, 101, 114, 115, 105, 111, 110, 32, 123, 32, 95, 95, 116, 121, 112, 101, 110, 97, 109, 101, 32, 118, 101, 114, 115, 105, 111, 110, 78, 97, 109, 101, 32, 118, 101, 114, 115, 105, 111, 110, 78, 117, 109, 98, 101, 114, 32, 123, 32, 95, 95, 116, 121, 112, 101, 110, 97, 109, 101, 32, 109, 97, 106, 111, 114, 32, 109, 105, 110, 111, 114, 32, 112, 97, 116, 99, 104, 32, 125, 32, 125, 32, 125, 32, 125, 32, 125, 32, 125};

        /// <summary>
        /// Gets the document as a string.
        /// </summary>
        public override string ToString() => global::System.Text.Encoding.UTF8.GetString(Body);

        /// <summary>
        /// Gets an instance of <see cref="ApplicationDownloadInfoQueryDocument"/>.
        /// </summary>
        public static ApplicationDownloadInfoQueryDocument Instance { get; } = new ApplicationDownloadInfoQueryDocument();
    }
}
