/*
 * Stored product data, identified by a GraphQL __typename naming the concrete object type.
 */
#pragma warning disable CS1591

namespace Dorbeza.BraveTo.State
{
    using System = global::System;
    using global::StrawberryShake;

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IProductData
    {
        global::System.String __typename { get; }
    }
}
