/*
 * Six internal flags for the system info input, each recording whether one field, from debug file
 * path to timestamp, was assigned. SystemInfoInput is a required argument of the bug-report
 * mutation.
 */
#pragma warning disable CS1591

namespace Dorbeza.BraveTo.State
{
    using System = global::System;
    using global::StrawberryShake;

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    internal partial interface ISystemInfoInputInfo
    {
        global::System.Boolean IsDebugFilePathSet { get; }
        global::System.Boolean IsHubSet { get; }
        global::System.Boolean IsOsSet { get; }
        global::System.Boolean IsProductSet { get; }
        global::System.Boolean IsSystemIdSet { get; }
        global::System.Boolean IsTimestampSet { get; }
    }
}
