// The result class of the PartnerDetails operation: the data its result factory builds for IPartnerDetailsResult.
#nullable enable
using System.Collections.Generic;
using Dorbeza.BraveTo.State;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial class PartnerDetailsResult : IPartnerDetailsResult
    {
        public PartnerDetailsResult(
            global::Dorbeza.BraveTo.IPartnerDetails_Partner? partner)
        {
            Partner = partner;
        }

        public global::Dorbeza.BraveTo.IPartnerDetails_Partner? Partner { get; }
    }
}
