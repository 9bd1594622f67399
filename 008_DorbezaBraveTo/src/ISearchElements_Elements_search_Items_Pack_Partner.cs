/*
 * Identifies the partner behind a pack by Id and display Name, both declared as non-nullable
 * strings.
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
    public partial interface ISearchElements_Elements_search_Items_Pack_Partner
    {
        global::System.String Id { get; }
        global::System.String Name { get; }
    }
}
