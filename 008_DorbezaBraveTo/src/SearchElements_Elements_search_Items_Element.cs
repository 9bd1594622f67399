using System;

namespace Dorbeza.BraveTo
{
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class SearchElements_Elements_search_Items_Element
        : System.IEquatable<SearchElements_Elements_search_Items_Element>
        , ISearchElements_Elements_search_Items_Element
    {
        public SearchElements_Elements_search_Items_Element(
            string id,
            string title,
            double? bpm,
            global::Dorbeza.BraveTo.ISearchElements_Elements_search_Items_MusicalKey? musicalKey,
            string audioFileRefreshUrl,
            string opusFileUrl,
            string waveFormAsciiString,
            double duration,
            global::Dorbeza.BraveTo.ISearchElements_Elements_search_Items_Pack pack)
        {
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

        public string Id { get; }
        public string Title { get; }
        public double? Bpm { get; }
        public global::Dorbeza.BraveTo.ISearchElements_Elements_search_Items_MusicalKey? MusicalKey { get; }
        public string AudioFileRefreshUrl { get; }
        public string OpusFileUrl { get; }
        public string WaveFormAsciiString { get; }
        public double Duration { get; }
        public global::Dorbeza.BraveTo.ISearchElements_Elements_search_Items_Pack Pack { get; }
        public virtual bool Equals(SearchElements_Elements_search_Items_Element other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            if (other.GetType() != GetType())
            {
                return false;
            }

            return Id.Equals(other.Id)
                && Title.Equals(other.Title)
                && Equals(Bpm, other.Bpm)
                && (MusicalKey is null && other.MusicalKey is null || MusicalKey is not null && MusicalKey.Equals(other.MusicalKey))
                && AudioFileRefreshUrl.Equals(other.AudioFileRefreshUrl)
                && OpusFileUrl.Equals(other.OpusFileUrl)
                && WaveFormAsciiString.Equals(other.WaveFormAsciiString)
                && Equals(Duration, other.Duration)
                && Pack.Equals(other.Pack);
        }

        public override bool Equals(object obj)
        {
            if (obj is null)
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((SearchElements_Elements_search_Items_Element)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = 5;

                hashCode ^= 397 * Id.GetHashCode();
                hashCode ^= 397 * Title.GetHashCode();
                if (Bpm is not null)
                {
                    hashCode ^= 397 * Bpm.GetHashCode();
                }

                if (MusicalKey is not null)
                {
                    hashCode ^= 397 * MusicalKey.GetHashCode();
                }

                hashCode ^= 397 * AudioFileRefreshUrl.GetHashCode();
                hashCode ^= 397 * OpusFileUrl.GetHashCode();
                hashCode ^= 397 * WaveFormAsciiString.GetHashCode();
                hashCode ^= 397 * Duration.GetHashCode();
                hashCode ^= 397 * Pack.GetHashCode();

                return hashCode;
            }
        }
    }
}
