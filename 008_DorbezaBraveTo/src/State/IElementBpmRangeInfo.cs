/*
 * Flags recording whether the From and To bounds of a BPM range were assigned, so an unassigned
 * bound is distinguishable from one set explicitly.
 */
#pragma warning disable CS1591

namespace Dorbeza.BraveTo.State
{
    using System = global::System;
    using global::StrawberryShake;

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    internal partial interface IElementBpmRangeInfo
    {
        global::System.Boolean IsFromSet { get; }
        global::System.Boolean IsToSet { get; }
    }
}
