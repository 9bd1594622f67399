// The result class of the ReportBug operation: the data its result factory builds for IReportBugResult.
#nullable enable
using System.Collections.Generic;
using Dorbeza.BraveTo.State;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial class ReportBugResult : IReportBugResult
    {
        public ReportBugResult(
            IReportBug_Help_reportBug help_reportBug)
        {
            Help_reportBug = help_reportBug;
        }

        public IReportBug_Help_reportBug Help_reportBug { get; }
    }
}
