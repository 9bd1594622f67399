using System.Collections.Generic;
using StrawberryShake;
using StrawberryShake.Serialization;

namespace Dorbeza.BraveTo.State
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class ElementsSearchResultData
    {
        public ElementsSearchResultData(
            global::System.String __typename,
            global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.State.ElementGenreData>? genres = default,
            global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.State.ElementInstrumentData>? instruments = default,
            global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.State.ElementTagData>? tags = default,
            global::System.Int32? totalCount = default,
            global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.State.ElementData>? items = default)
        {
            this.__typename = __typename ?? throw new System.ArgumentNullException(nameof(__typename));
            Genres = genres;
            Instruments = instruments;
            Tags = tags;
            TotalCount = totalCount;
            Items = items;
        }

        public global::System.String __typename { get; }

        public global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.State.ElementGenreData>? Genres { get; }        
        
        public global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.State.ElementInstrumentData>? Instruments { get; }        
        
        public global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.State.ElementTagData>? Tags { get; }
        
        public global::System.Int32? TotalCount { get; }
        
        public global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.State.ElementData>? Items { get; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class ElementGenreData
    {
        public ElementGenreData(
            global::System.String __typename,
            global::System.Int32? elementsCount = default,
            global::System.String? genre = default)
        {
            this.__typename = __typename ?? throw new System.ArgumentNullException(nameof(__typename));
            ElementsCount = elementsCount;
            Genre = genre;
        }

        public global::System.String __typename { get; }

        public global::System.Int32? ElementsCount { get; }        
        
        public global::System.String? Genre { get; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class ElementInstrumentData
    {
        public ElementInstrumentData(
            global::System.String __typename,
            global::System.Int32? elementsCount = default,
            global::System.String? instrument = default)
        {
            this.__typename = __typename ?? throw new System.ArgumentNullException(nameof(__typename));
            ElementsCount = elementsCount;
            Instrument = instrument;
        }

        public global::System.String __typename { get; }

        public global::System.Int32? ElementsCount { get; }        
        
        public global::System.String? Instrument { get; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class ElementTagData
    {
        public ElementTagData(
            global::System.String __typename,
            global::System.Int32? elementsCount = default,
            global::System.String? tag = default)
        {
            this.__typename = __typename ?? throw new System.ArgumentNullException(nameof(__typename));
            ElementsCount = elementsCount;
            Tag = tag;
        }

        public global::System.String __typename { get; }

        public global::System.Int32? ElementsCount { get; }        
        
        public global::System.String? Tag { get; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class ElementData
    {
        public ElementData(
            global::System.String __typename,
            global::System.String? id = default,
            global::System.String? title = default,
            global::System.Double? bpm = default,
            global::Dorbeza.BraveTo.State.ElementMusicalKeyData? musicalKey = default,
            global::System.String? audioFileRefreshUrl = default,
            global::System.String? opusFileUrl = default,
            global::System.String? waveFormAsciiString = default,
            global::System.Double? duration = default,
            global::Dorbeza.BraveTo.State.ProductElementPackData? pack = default)
        {
            this.__typename = __typename ?? throw new System.ArgumentNullException(nameof(__typename));
            Id = id;
            Title = title;
            Bpm = bpm;
            MusicalKey = musicalKey;
            AudioFileRefreshUrl = audioFileRefreshUrl;
            OpusFileUrl = opusFileUrl;
            WaveFormAsciiString = waveFormAsciiString;
            Duration = duration;
            Pack = pack;
        }

        public global::System.String __typename { get; }

        public global::System.String? Id { get; }
        
        public global::System.String? Title { get; }
        
        public global::System.Double? Bpm { get; }
        
        public global::Dorbeza.BraveTo.State.ElementMusicalKeyData? MusicalKey { get; }
        
        public global::System.String? AudioFileRefreshUrl { get; }
        
        public global::System.String? OpusFileUrl { get; }
        
        public global::System.String? WaveFormAsciiString { get; }
        
        public global::System.Double? Duration { get; }
        
        public global::Dorbeza.BraveTo.State.ProductElementPackData? Pack { get; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class ElementMusicalKeyData
         : global::Dorbeza.BraveTo.State.IMusicalKeyData
    {
        public ElementMusicalKeyData(
            global::System.String __typename,
            global::Dorbeza.BraveTo.MusicalKeyMode? mode = default,
            global::Dorbeza.BraveTo.MusicalKeyRoot? root = default)
        {
            this.__typename = __typename ?? throw new System.ArgumentNullException(nameof(__typename));
            Mode = mode;
            Root = root;
        }

        public global::System.String __typename { get; }

        public global::Dorbeza.BraveTo.MusicalKeyMode? Mode { get; }
        
        public global::Dorbeza.BraveTo.MusicalKeyRoot? Root { get; }
    }
}
