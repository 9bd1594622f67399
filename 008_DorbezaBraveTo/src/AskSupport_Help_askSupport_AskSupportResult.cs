// Result-path class of the AskSupport operation that its result factory builds (IAskSupport_Help_askSupport).
#nullable enable
using System.Collections.Generic;
using Dorbeza.BraveTo.State;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial class AskSupport_Help_askSupport_AskSupportResult : IAskSupport_Help_askSupport
    {
        public AskSupport_Help_askSupport_AskSupportResult(
            global::Dorbeza.BraveTo.HelpStatus? status)
        {
            Status = status;
        }

        public global::Dorbeza.BraveTo.HelpStatus? Status { get; }
    }
}
