/*
 * Flags for a musical key filter input, marking whether the close-key offset, the mode and the
 * root were each assigned rather than left at their defaults.
 */
#pragma warning disable CS1591

namespace Dorbeza.BraveTo.State
{
    using System = global::System;
    using global::StrawberryShake;

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    internal partial interface IElementMusicKeyFilterInputInfo
    {
        global::System.Boolean IsCloseKeyMaxOffsetSet { get; }
        global::System.Boolean IsModeSet { get; }
        global::System.Boolean IsRootSet { get; }
    }
}
