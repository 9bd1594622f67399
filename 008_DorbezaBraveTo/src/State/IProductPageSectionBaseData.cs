/*
 * Stored product page section base data, identified by a GraphQL __typename naming its concrete
 * type.
 */
#pragma warning disable CS1591

namespace Dorbeza.BraveTo.State
{
    using System = global::System;
    using global::StrawberryShake;

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IProductPageSectionBaseData
    {
        global::System.String __typename { get; }
    }
}
