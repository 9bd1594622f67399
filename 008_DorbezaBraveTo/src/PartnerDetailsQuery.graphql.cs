using StrawberryShake;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public partial class PartnerDetailsQueryDocument
        : IDocument
    {
        /// <summary>
        /// Defines the document hash.
        /// </summary>
        public DocumentHash Hash { get; } = new DocumentHash("md5Hash", "a910c81c78ce01151bd48c23253996b7");

        /// <summary>
        /// The private constructor means Instance is the only copy, so the body and hash are shared
        /// by all requests.
        /// </summary>
        private PartnerDetailsQueryDocument() { }

        /// <summary>
        /// Gets the operation kind.
        /// </summary>
        public OperationKind Kind => OperationKind.Query;

        /// <summary>
        /// Gets the operation body.
        /// </summary>
        public global::System.ReadOnlySpan<byte> Body => new byte[] {113, 117, 101, 114, 121, 32, 80, 97, 114, 116, 110, 101, 114, 68, 101, 116, 97, 105, 108, 115, 40, 36, 112, 97, 114, 116, 110, 101, 114, 73, 100, 58, 32, 83, 116, 114, 105, 110, 103, 33, 41, 32, 123, 32, 112, 97, 114, 116, 110, 101, 114, 40, 105, 100, 58, 32, 36, 112, 97, 114, 116, 110, 101, 114, 73, 100, 41, 32, 123, 32, 95, 95, 116, 121, 112, 101, 110, 97, 109, 101, 32, 108, 111, 103, 111, 85, 114, 108, 32, 110, 97, 109, 101, 32, 100, 101, 115, 99, 114, 105, 112, 116, 105, 111, 110, 32, 125, 32, 125};

        /// <summary>
        /// Gets the document as a string.
        /// </summary>
        public override string ToString() => global::System.Text.Encoding.UTF8.GetString(Body);

        /// <summary>
        /// Gets an instance of <see cref="PartnerDetailsQueryDocument"/>.
        /// </summary>
        public static PartnerDetailsQueryDocument Instance { get; } = new PartnerDetailsQueryDocument();
    }
}
