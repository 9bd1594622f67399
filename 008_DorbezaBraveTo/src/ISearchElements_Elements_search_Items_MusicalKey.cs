/*
 * Key of an element, given as a MusicalKeyRoot and a MusicalKeyMode, both non-nullable once a key
 * is present; for example, Root C with Mode Major.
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
    public partial interface ISearchElements_Elements_search_Items_MusicalKey
    {
        global::Dorbeza.BraveTo.MusicalKeyMode Mode { get; }
        global::Dorbeza.BraveTo.MusicalKeyRoot Root { get; }
    }
}
