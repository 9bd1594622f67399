/*
 * Flags marking whether the direction and the field of an element search ordering were assigned.
 */
#pragma warning disable CS1591

namespace Dorbeza.BraveTo.State
{
    using System = global::System;
    using global::StrawberryShake;

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    internal partial interface IElementSearchOrderByInputInfo
    {
        global::System.Boolean IsDirectionSet { get; }
        global::System.Boolean IsFieldSet { get; }
    }
}
