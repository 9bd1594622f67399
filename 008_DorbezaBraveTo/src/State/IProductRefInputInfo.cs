/*
 * Flags marking whether a product reference input's product ID and product type were assigned.
 */
#pragma warning disable CS1591

namespace Dorbeza.BraveTo.State
{
    using System = global::System;
    using global::StrawberryShake;

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    internal partial interface IProductRefInputInfo
    {
        global::System.Boolean IsProductIdSet { get; }
        global::System.Boolean IsProductTypeSet { get; }
    }
}
