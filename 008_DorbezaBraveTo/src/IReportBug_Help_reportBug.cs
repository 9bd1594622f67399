/*
 * Payload returned for a bug report, carrying only a status.
 */
#pragma warning disable CS1591

namespace Dorbeza.BraveTo
{
    using System = global::System;
    using System.Text.Json;
    using StrawberryShake;
    using StrawberryShake.Json;
    using StrawberryShake.Transport;
    using StrawberryShake.Serialization;

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IReportBug_Help_reportBug
    {
        /// <summary>
        /// Nullable, so a response may come back with no HelpStatus at all.
        /// </summary>
        global::Dorbeza.BraveTo.HelpStatus? Status { get; }
    }
}
