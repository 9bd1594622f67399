// Result-path class of the ReportBug operation that its result factory builds (IReportBug_Help_reportBug).
#nullable enable
using System.Collections.Generic;
using Dorbeza.BraveTo.State;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial class ReportBug_Help_reportBug_ReportBugResult : IReportBug_Help_reportBug
    {
        public ReportBug_Help_reportBug_ReportBugResult(
            global::Dorbeza.BraveTo.HelpStatus? status)
        {
            Status = status;
        }

        public global::Dorbeza.BraveTo.HelpStatus? Status { get; }
    }
}
