/*
 * Stored musical key data, exposing its GraphQL __typename, which names the concrete type of the
 * object.
 */
#pragma warning disable CS1591

namespace Dorbeza.BraveTo.State
{
    using System = global::System;
    using global::StrawberryShake;

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IMusicalKeyData
    {
        global::System.String __typename { get; }
    }
}
