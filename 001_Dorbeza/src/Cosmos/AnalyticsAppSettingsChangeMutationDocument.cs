/*
 * Holds one GraphQL mutation as UTF-8 bytes together with its hash, exposed through a single
 * shared instance. ToString decodes the bytes back into the operation text.
 */
using System.CodeDom.Compiler;
using System;
using System.Text;
using StrawberryShake.Serialization;
using StrawberryShake;

namespace Dorbeza.Cosmos
{
	/// <summary>
	/// The private constructor leaves Instance as the only object of this class.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
	public class AnalyticsAppSettingsChangeMutationDocument
		: global::StrawberryShake.IDocument
	{
		private AnalyticsAppSettingsChangeMutationDocument()
		{
		}

		/// <summary>
		/// Tells the executor that this operation is a mutation.
		/// </summary>
		public global::StrawberryShake.OperationKind Kind => global::StrawberryShake.OperationKind.Mutation;

		/// <summary>
		/// The value carries md5 as its algorithm name and describes the same operation as Body. A
		/// request built from this document would use it as the operation id.
		/// </summary>
		public global::StrawberryShake.DocumentHash Hash { get; } = new global::StrawberryShake.DocumentHash("md5Hash", "304b063ba5a75606b67081f5d21b247c");

		/// <summary>
		/// Each read of Body allocates and fills a new byte array.
		/// </summary>
		public global::System.ReadOnlySpan<byte> Body => new byte[]
		{
			109,117,116,97,116,105,111,110,32,65,110,97,108,121,116,105,99,115,65,112,112,83,101,116,116,105,110,103,115,67,104,97,110,103,101,40,36,115,121,115,116,101,109,73,100,58,32,83,116,114,105,110,103,33,44,32,36,99,108,105,101,110,116,86,101,114,115,105,111,110,58,32,83,116,114,105,110,103,33,44,32,36,111,115,58,32,79,112,101,114,97,116,105,110,103,83,121,115,116,101,109,33,44,32,36,111,115,95,118,101,114,115,105,111,110,58,32,83,116,114,105,110,103,44,32,36,108,111,99,97,108,101,58,32,83,116,114,105,110,103,33,44,32,36,115,121,115,116,101,109,95,99,111,117,110,116,114,121,95,99,111,100,101,58,32,83,116,114,105,110,103,44,32,36,117,115,101,114,73,100,58,32,83,116,114,105,110,103,44,32,36,115,101,116,116,105,110,103,79,112,116,105,111,110,58,32,83,116,114,105,110,103,33,44,32,36,115,101,116,116,105,110,103,86,97,108,117,101,58,32,83,116,114,105,110,103,33,41,32,123,32,97,110,97,108,121,116,105,99,115,69,118,101,110,116,115,95,116,114,97,99,107,95,97,112,112,83,101,116,116,105,110,103,115,67,104,97,110,103,101,40,105,110,112,117,116,58,32,123,32,115,121,115,116,101,109,95,105,100,58,32,36,115,121,115,116,101,109,73,100,44,32,99,108,105,101,110,116,95,116,121,112,101,58,32,78,97,116,105,118,101,44,32,99,108,105,101,110,116,95,118,101,114,115,105,111,110,58,32,36,99,108,105,101,110,116,86,101,114,115,105,111,110,44,32,111,115,58,32,36,111,115,44,32,111,115,95,118,101,114,115,105,111,110,58,32,36,111,115,95,118,101,114,115,105,111,110,44,32,108,111,99,97,108,101,58,32,36,108,111,99,97,108,101,44,32,115,121,115,116,101,109,95,99,111,117,110,116,114,121,95,99,111,100,101,58,32,36,115,121,115,116,101,109,95,99,111,117,110,116,114,121,95,99,111,100,101,44,32,117,115,101,114,95,105,100,58,32,36,117,115,101,114,73,100,44,32,115,101,116,116,105,110,103,95,111,112,116,105,111,110,58,32,36,115,101,116,116,105,110,103,79,112,116,105,111,110,44,32,115,101,116,116,105,110,103,95,118,97,108,117,101,58,32,36,115,101,116,116,105,110,103,86,97,108,117,101,32,125,41,32,125,
		};

		/// <summary>
		/// Returns the operation text by UTF-8 decoding Body.
		/// </summary>
		public override string ToString() => Encoding.UTF8.GetString(Body);

		/// <summary>
		/// Created once during type initialisation and shared by every caller.
		/// </summary>
		public static AnalyticsAppSettingsChangeMutationDocument Instance { get; } = new AnalyticsAppSettingsChangeMutationDocument();
	}
}
