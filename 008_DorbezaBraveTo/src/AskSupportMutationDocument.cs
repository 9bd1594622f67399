// The AskSupport document: the variables AskSupportMutation sends (the same as ReportBug's) and
// the field State/AskSupportBuilder.cs reads, in the form of ReportBugMutationDocument.
namespace Dorbeza.BraveTo
{
    /// <summary>
    /// Single IDocument object for one mutation. It exposes a fixed operation kind, the operation
    /// text as UTF-8 bytes and a constant hash, all reached through Instance.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class AskSupportMutationDocument : global::StrawberryShake.IDocument
    {
        /// <summary>
        /// Hash pairs an algorithm label with a fixed hex digest. Both are constants, so every read
        /// returns the same value.
        /// </summary>
        public global::StrawberryShake.DocumentHash Hash { get; } = new global::StrawberryShake.DocumentHash("md5Hash", "825a4167be7e21a9277c23b1a8ca8cdf");

        /// <summary>
        /// The constructor is private, so Instance, created once, is the only object of this type.
        /// </summary>
        private AskSupportMutationDocument()
        {
        }
        /// <summary>
        /// Kind is a constant; nothing in Body is inspected to choose it.
        /// </summary>
        public global::StrawberryShake.OperationKind Kind => global::StrawberryShake.OperationKind.Mutation;

        /// <summary>
        /// Each read of Body allocates a fresh array and wraps it in a span. Callers therefore
        /// can't change what later reads return, at the cost of one allocation per access.
        /// </summary>
        public global::System.ReadOnlySpan<byte> Body =>
            new byte[]
{
109,117,116,97,116,105,111,110,32,65,115,107,83,117,112,112,111,114,116,40,36,109,101,115,115,97,103,101,58,32,83,116,114,105,110,103,33,44,32,36,115,121,115,116,101,109,73,110,102,111,58,32,83,121,115,116,101,109,73,110,102,111,73,110,112,117,116,44,32,36,111,112,116,105,111,110,97,108,80,114,111,100,117,99,116,58,32,80,114,111,100,117,99,116,82,101,102,73,110,112,117,116,44,32,36,111,112,116,105,111,110,97,108,76,105,99,101,110,115,101,58,32,73,68,44,32,36,97,116,116,97,99,104,109,101,110,116,70,105,108,101,80,97,116,104,115,58,32,91,83,116,114,105,110,103,33,93,41,32,123,32,104,101,108,112,95,97,115,107,83,117,112,112,111,114,116,40,109,101,115,115,97,103,101,58,32,36,109,101,115,115,97,103,101,44,32,99,117,115,116,111,109,101,114,76,105,99,101,110,115,101,73,100,58,32,36,111,112,116,105,111,110,97,108,76,105,99,101,110,115,101,44,32,112,114,111,100,117,99,116,82,101,102,58,32,36,111,112,116,105,111,110,97,108,80,114,111,100,117,99,116,44,32,115,121,115,116,101,109,73,110,102,111,58,32,36,115,121,115,116,101,109,73,110,102,111,44,32,97,116,116,97,99,104,109,101,110,116,70,105,108,101,80,97,116,104,115,58,32,36,97,116,116,97,99,104,109,101,110,116,70,105,108,101,80,97,116,104,115,41,32,123,32,95,95,116,121,112,101,110,97,109,101,32,115,116,97,116,117,115,32,125,32,125
};

        /// <summary>
        /// Decodes Body as UTF-8 to give the operation text. It goes through Body, so every call
        /// allocates both an array and a string.
        /// </summary>
        public override string ToString() => global::System.Text.Encoding.UTF8.GetString(Body);

        /// <summary>
        /// Set once during static initialization of the class; with the constructor private, this
        /// is the only way to obtain the document.
        /// </summary>
        public static AskSupportMutationDocument Instance { get; } = new AskSupportMutationDocument();
    }
}
