// The result class of the AskSupport operation: the data its result factory builds for IAskSupportResult.
#nullable enable
using System.Collections.Generic;
using Dorbeza.BraveTo.State;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial class AskSupportResult : IAskSupportResult
    {
        public AskSupportResult(
            global::Dorbeza.BraveTo.IAskSupport_Help_askSupport help_askSupport)
        {
            Help_askSupport = help_askSupport;
        }

        public global::Dorbeza.BraveTo.IAskSupport_Help_askSupport Help_askSupport { get; }
    }
}
