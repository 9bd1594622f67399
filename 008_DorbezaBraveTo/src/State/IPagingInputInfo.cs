/*
 * Flags marking whether a paging input's limit and offset were assigned, separating an unset value
 * from one assigned explicitly.
 */
#pragma warning disable CS1591

namespace Dorbeza.BraveTo.State
{
    using System = global::System;
    using global::StrawberryShake;

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    internal partial interface IPagingInputInfo
    {
        global::System.Boolean IsLimitSet { get; }
        global::System.Boolean IsOffsetSet { get; }
    }
}
