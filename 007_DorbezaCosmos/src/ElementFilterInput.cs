/*
 * Holds an element search filter of twelve optional criteria: plain strings, string lists, a
 * nullable double and a nested BpmRange. Every setter also flips a _set_ flag exposed through
 * IElementFilterInputInfo, and the ElementFilterInput formatter writes a key only for flagged
 * properties. Unassigned criteria are therefore left out of the request, while ones assigned null
 * go out as explicit nulls. A BpmRange value is handed to the BpmRange formatter, which applies
 * the same rule to its own From and To. Equals and GetHashCode look only at values, never at the
 * flags.
 */
#nullable enable

namespace Dorbeza.Cosmos
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "12.15.2.0")]
    public class ElementFilterInput
        : global::Dorbeza.Cosmos.State.IElementFilterInputInfo
        , global::System.IEquatable<ElementFilterInput>
    {
        private string? _value_search;
        private bool _set_search;
        /// <summary>
        /// The list criteria (ids, artists, genres, keywords) may be null as a whole, but when sent
        /// every element must be non-null or the formatter throws ArgumentNullException.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<string>? _value_ids;
        private bool _set_ids;
        private string? _value_album;
        private bool _set_album;
        private global::System.Collections.Generic.IReadOnlyList<string>? _value_artists;
        private bool _set_artists;
        private global::System.Collections.Generic.IReadOnlyList<string>? _value_genres;
        private bool _set_genres;
        private string? _value_publisher;
        private bool _set_publisher;
        private string? _value_key;
        private bool _set_key;
        /// <summary>
        /// BpmExact and BpmRange are independent of each other; both can be set at once, and each
        /// is sent under its own key.
        /// </summary>
        private double? _value_bpmExact;
        private bool _set_bpmExact;
        /// <summary>
        /// The nested BpmRange is held by reference, so changing its From or To after assignment
        /// changes this filter's equality, hash and formatted output.
        /// </summary>
        private global::Dorbeza.Cosmos.BpmRange? _value_bpmRange;
        private bool _set_bpmRange;
        private string? _value_instrument;
        private bool _set_instrument;
        private global::System.Collections.Generic.IReadOnlyList<string>? _value_keywords;
        private bool _set_keywords;
        private string? _value_type;
        private bool _set_type;

        public override bool Equals(object? obj)
        {
            if (obj == null)
            {
                return false;
            }

            if (global::System.Object.ReferenceEquals(this, obj))
            {
                return true;
            }

            // Only an exact runtime type match can be equal, so a derived filter never equals an
            // instance of this type.
            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((ElementFilterInput) obj);
        }

        /// <summary>
        /// BpmExact needs the two checks below, because GetValueOrDefault turns null into 0 and
        /// null would otherwise match 0.0 on value alone. For null against 0.0 the values give 0 ==
        /// 0, but HasValue gives false against true, so the filters are not equal.
        /// </summary>
        public virtual bool Equals(ElementFilterInput? other)
        {
            if (other == null)
            {
                return false;
            }

            if (global::System.Object.ReferenceEquals(this, other))
            {
                return true;
            }

            if (other.GetType() != GetType())
            {
                return false;
            }

            // Strings compare by value with two nulls equal, list criteria go through
            // ComparisonHelper.SequenceEqual rather than reference equality, and the nested range
            // uses BpmRange.Equals.
            return ((Search is null && other.Search is null) || Search is not null && Search.Equals(other.Search)) &&
                global::StrawberryShake.Helper.ComparisonHelper.SequenceEqual(Ids, other.Ids) &&
                ((Album is null && other.Album is null) || Album is not null && Album.Equals(other.Album)) &&
                global::StrawberryShake.Helper.ComparisonHelper.SequenceEqual(Artists, other.Artists) &&
                global::StrawberryShake.Helper.ComparisonHelper.SequenceEqual(Genres, other.Genres) &&
                ((Publisher is null && other.Publisher is null) || Publisher is not null && Publisher.Equals(other.Publisher)) &&
                ((Key is null && other.Key is null) || Key is not null && Key.Equals(other.Key)) &&
                BpmExact.GetValueOrDefault() == other.BpmExact.GetValueOrDefault() &&
                BpmExact.HasValue == other.BpmExact.HasValue &&
                ((this.BpmRange is null && other.BpmRange is null) || this.BpmRange is not null && this.BpmRange.Equals(other.BpmRange)) &&
                ((Instrument is null && other.Instrument is null) || Instrument is not null && Instrument.Equals(other.Instrument)) &&
                global::StrawberryShake.Helper.ComparisonHelper.SequenceEqual(Keywords, other.Keywords) &&
                ((Type is null && other.Type is null) || Type is not null && Type.Equals(other.Type));
        }

        public override int GetHashCode()
        {
            // Each non-null criterion XORs in 397 times its hash and null ones add nothing, so an
            // empty filter hashes to 5.
            int hash = 5;

            if (!(Search is null))
            {
                hash ^= 397 * Search.GetHashCode();
            }

            if (!(Ids is null))
            {
                // List items are folded in one by one with the same multiplier, so element order
                // does not matter and duplicates cancel; moving an item from Artists to Genres
                // gives the same hash.
                foreach (global::System.String item in Ids)
                {
                    hash ^= 397 * item.GetHashCode();
                }
            }

            if (!(Album is null))
            {
                // Equal strings in different criteria also cancel: Search = "a" and Album = "a"
                // with nothing else set hash to 5, the same as an empty filter, though Equals
                // still tells the two apart.
                hash ^= 397 * Album.GetHashCode();
            }

            if (!(Artists is null))
            {
                foreach (global::System.String item in Artists)
                {
                    hash ^= 397 * item.GetHashCode();
                }
            }

            if (!(Genres is null))
            {
                foreach (global::System.String item in Genres)
                {
                    hash ^= 397 * item.GetHashCode();
                }
            }

            if (!(Publisher is null))
            {
                hash ^= 397 * Publisher.GetHashCode();
            }

            if (!(Key is null))
            {
                hash ^= 397 * Key.GetHashCode();
            }

            if (BpmExact.HasValue)
            {
                // Reached only when BpmExact has a value, so this is the hash of the wrapped
                // double.
                hash ^= 397 * BpmExact.GetHashCode();
            }

            if (!(this.BpmRange is null))
            {
                // Delegates to BpmRange.GetHashCode, which mixes both bounds but not their set
                // flags.
                hash ^= 397 * this.BpmRange.GetHashCode();
            }

            if (!(Instrument is null))
            {
                hash ^= 397 * Instrument.GetHashCode();
            }

            if (!(Keywords is null))
            {
                foreach (global::System.String item in Keywords)
                {
                    hash ^= 397 * item.GetHashCode();
                }
            }

            if (!(Type is null))
            {
                hash ^= 397 * Type.GetHashCode();
            }

            return hash;
        }

        /// <summary>
        /// Assign a property only when it should be sent: a never-assigned property reads as null
        /// and the formatter omits it, but an assigned null is sent.
        /// </summary>
        public string? Search
        {
            get { return _value_search; }
            set
            {
                _set_search = true;
                _value_search = value;
            }
        }

        bool global::Dorbeza.Cosmos.State.IElementFilterInputInfo.IsSearchSet
        {
            get { return _set_search; }
        }

        public global::System.Collections.Generic.IReadOnlyList<string>? Ids
        {
            get { return _value_ids; }
            set
            {
                _set_ids = true;
                _value_ids = value;
            }
        }

        bool global::Dorbeza.Cosmos.State.IElementFilterInputInfo.IsIdsSet
        {
            get { return _set_ids; }
        }

        public string? Album
        {
            get { return _value_album; }
            set
            {
                _set_album = true;
                _value_album = value;
            }
        }

        bool global::Dorbeza.Cosmos.State.IElementFilterInputInfo.IsAlbumSet
        {
            get { return _set_album; }
        }

        public global::System.Collections.Generic.IReadOnlyList<string>? Artists
        {
            get { return _value_artists; }
            set
            {
                _set_artists = true;
                _value_artists = value;
            }
        }

        bool global::Dorbeza.Cosmos.State.IElementFilterInputInfo.IsArtistsSet
        {
            get { return _set_artists; }
        }

        public global::System.Collections.Generic.IReadOnlyList<string>? Genres
        {
            get { return _value_genres; }
            set
            {
                _set_genres = true;
                _value_genres = value;
            }
        }

        bool global::Dorbeza.Cosmos.State.IElementFilterInputInfo.IsGenresSet
        {
            get { return _set_genres; }
        }

        public string? Publisher
        {
            get { return _value_publisher; }
            set
            {
                _set_publisher = true;
                _value_publisher = value;
            }
        }

        bool global::Dorbeza.Cosmos.State.IElementFilterInputInfo.IsPublisherSet
        {
            get { return _set_publisher; }
        }

        public string? Key
        {
            get { return _value_key; }
            set
            {
                _set_key = true;
                _value_key = value;
            }
        }

        bool global::Dorbeza.Cosmos.State.IElementFilterInputInfo.IsKeySet
        {
            get { return _set_key; }
        }

        /// <summary>
        /// Setting BpmExact to null still marks it as set, so the formatter sends "bpmExact" with a
        /// null value instead of leaving the key out.
        /// </summary>
        public double? BpmExact
        {
            get { return _value_bpmExact; }
            set
            {
                _set_bpmExact = true;
                _value_bpmExact = value;
            }
        }

        bool global::Dorbeza.Cosmos.State.IElementFilterInputInfo.IsBpmExactSet
        {
            get { return _set_bpmExact; }
        }

        public global::Dorbeza.Cosmos.BpmRange? BpmRange
        {
            get { return _value_bpmRange; }
            set
            {
                _set_bpmRange = true;
                _value_bpmRange = value;
            }
        }

        /// <summary>
        /// The formatter reads these flags through IElementFilterInputInfo; because the interface
        /// is implemented explicitly, the flags are hidden from ordinary callers of
        /// ElementFilterInput.
        /// </summary>
        bool global::Dorbeza.Cosmos.State.IElementFilterInputInfo.IsBpmRangeSet
        {
            get { return _set_bpmRange; }
        }

        public string? Instrument
        {
            get { return _value_instrument; }
            set
            {
                _set_instrument = true;
                _value_instrument = value;
            }
        }

        bool global::Dorbeza.Cosmos.State.IElementFilterInputInfo.IsInstrumentSet
        {
            get { return _set_instrument; }
        }

        public global::System.Collections.Generic.IReadOnlyList<string>? Keywords
        {
            get { return _value_keywords; }
            set
            {
                _set_keywords = true;
                _value_keywords = value;
            }
        }

        bool global::Dorbeza.Cosmos.State.IElementFilterInputInfo.IsKeywordsSet
        {
            get { return _set_keywords; }
        }

        /// <summary>
        /// Type is a plain string sent under "type" through the String formatter, like the other
        /// text criteria.
        /// </summary>
        public string? Type
        {
            get { return _value_type; }
            set
            {
                _set_type = true;
                _value_type = value;
            }
        }

        bool global::Dorbeza.Cosmos.State.IElementFilterInputInfo.IsTypeSet
        {
            get { return _set_type; }
        }
    }
}
