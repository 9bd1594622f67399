/*
 * Root of the lookup response. Product is typed as the memberless IResolveProduct_Product, so
 * reading its Id requires matching it to a concrete variant first.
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
    public partial interface IResolveProductResult
    {
        global::Dorbeza.BraveTo.IResolveProduct_Product Product { get; }
    }
}
