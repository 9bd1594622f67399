using System;
using System.Collections.Generic;
using System.Linq;
using StrawberryShake;
using StrawberryShake.Serialization;
using StrawberryShake.Transport.Http;
using Dorbeza.Cosmos;
using StrawberryShake.Json;
using System.Text.Json;

namespace Dorbeza.Cosmos
{
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "12.15.2.0")]
    public class RecentElements_Elements_recent_Element : global::System.IEquatable<RecentElements_Elements_recent_Element>, IRecentElements_Elements_recent_Element
    {
        public RecentElements_Elements_recent_Element(global::System.String id, global::System.String title, global::System.String? album, global::System.String? instrument, global::System.Collections.Generic.IReadOnlyList<global::System.String> artists, global::System.Collections.Generic.IReadOnlyList<global::System.String> genres, global::System.Double? bpm, global::System.Double duration, global::System.String? key, global::System.String imageFileUrl, global::System.Collections.Generic.IReadOnlyList<global::System.String> imageFileMirrorUrls, global::System.String opusFileUrl, global::System.Collections.Generic.IReadOnlyList<global::System.String> opusFileMirrorUrls)
        {
            Id = id;
            Title = title;
            Album = album;
            Instrument = instrument;
            Artists = artists;
            Genres = genres;
            Bpm = bpm;
            Duration = duration;
            Key = key;
            ImageFileUrl = imageFileUrl;
            ImageFileMirrorUrls = imageFileMirrorUrls;
            OpusFileUrl = opusFileUrl;
            OpusFileMirrorUrls = opusFileMirrorUrls;
        }

        public global::System.String Id { get; }

        public global::System.String Title { get; }

        public global::System.String? Album { get; }

        public global::System.String? Instrument { get; }

        public global::System.Collections.Generic.IReadOnlyList<global::System.String> Artists { get; }

        public global::System.Collections.Generic.IReadOnlyList<global::System.String> Genres { get; }

        public global::System.Double? Bpm { get; }

        public global::System.Double Duration { get; }

        public global::System.String? Key { get; }

        public global::System.String ImageFileUrl { get; }

        public global::System.Collections.Generic.IReadOnlyList<global::System.String> ImageFileMirrorUrls { get; }

        public global::System.String OpusFileUrl { get; }

        public global::System.Collections.Generic.IReadOnlyList<global::System.String> OpusFileMirrorUrls { get; }

        public virtual global::System.Boolean Equals(RecentElements_Elements_recent_Element? other)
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
                && (Album is null && other.Album is null || Album is not null && Album.Equals(other.Album))
                && (Instrument is null && other.Instrument is null || Instrument is not null && Instrument.Equals(other.Instrument))
                && global::StrawberryShake.Helper.ComparisonHelper.SequenceEqual(Artists, other.Artists)
                && global::StrawberryShake.Helper.ComparisonHelper.SequenceEqual(Genres, other.Genres)
                && Bpm == other.Bpm
                && Duration == other.Duration
                && (Key is null && other.Key is null || Key is not null && Key.Equals(other.Key))
                && ImageFileUrl.Equals(other.ImageFileUrl)
                && global::StrawberryShake.Helper.ComparisonHelper.SequenceEqual(ImageFileMirrorUrls, other.ImageFileMirrorUrls)
                && OpusFileUrl.Equals(other.OpusFileUrl)
                && global::StrawberryShake.Helper.ComparisonHelper.SequenceEqual(OpusFileMirrorUrls, other.OpusFileMirrorUrls);
        }

        public override global::System.Boolean Equals(global::System.Object? obj)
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

            return Equals((RecentElements_Elements_recent_Element)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                hash ^= (397) * Id.GetHashCode();
                hash ^= (397) * Title.GetHashCode();
                if (Album is not null)
                {
                    hash ^= (397) * Album.GetHashCode();
                }

                if (Instrument is not null)
                {
                    hash ^= (397) * Instrument.GetHashCode();
                }

                foreach (var value in Artists)
                {
                    hash ^= (397) * value.GetHashCode();
                }

                foreach (var value in Genres)
                {
                    hash ^= (397) * value.GetHashCode();
                }

                if (Bpm != null)
                {
                    hash ^= (397) * Bpm.GetHashCode();
                }

                hash ^= (397) * Duration.GetHashCode();
                if (Key is not null)
                {
                    hash ^= (397) * Key.GetHashCode();
                }

                hash ^= (397) * ImageFileUrl.GetHashCode();
                foreach (var value in ImageFileMirrorUrls)
                {
                    hash ^= (397) * value.GetHashCode();
                }

                hash ^= (397) * OpusFileUrl.GetHashCode();
                foreach (var value in OpusFileMirrorUrls)
                {
                    hash ^= (397) * value.GetHashCode();
                }

                return hash;
            }
        }
    }
}
