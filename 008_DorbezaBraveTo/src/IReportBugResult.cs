#pragma warning disable CS1591

namespace Dorbeza.BraveTo
{
    using System = global::System;
    using System.Text.Json;
    using StrawberryShake;
    using StrawberryShake.Json;
    using StrawberryShake.Transport;
    using StrawberryShake.Serialization;

    /// <summary>
    /// Report a bug or a problem to the developers of ZalraVex.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IReportBugResult
    {
        /// <summary>
        /// Payload of the reportBug mutation on the help field.
        /// </summary>
        IReportBug_Help_reportBug Help_reportBug { get; }
    }
}
