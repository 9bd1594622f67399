using System;
using System.Buffers;
using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Serialization;
using StrawberryShake.Transport;
using StrawberryShake.Transport.Http;
using Dorbeza.BraveTo;

namespace Dorbeza.BraveTo
{
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IElement
    {
        string Id { get; }

        string Title { get; }

        global::System.Nullable<double> Bpm { get; }

        global::Dorbeza.BraveTo.ISearchElements_Elements_search_Items_MusicalKey MusicalKey { get; }

        string AudioFileRefreshUrl { get; }

        string OpusFileUrl { get; }

        string WaveFormAsciiString { get; }

        double Duration { get; }

        global::Dorbeza.BraveTo.ISearchElements_Elements_search_Items_Pack Pack { get; }
    }
}
