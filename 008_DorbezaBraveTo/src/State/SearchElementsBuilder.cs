// The SearchElements builder, in the shape of RecentElementsBuilder (State/State.RecentElementsBuilder.cs):
// both operations select the same ElementsSearchResult; this one reads the elements_search field.
#pragma warning disable IDE1006 // Naming Styles
#pragma warning disable CS0612 // Type or member is obsolete

using static StrawberryShake.Serialization.DateTimeSerializationHelper;
using static StrawberryShake.Serialization.LocalDateSerializationHelper;
using static StrawberryShake.Serialization.UuidSerializationHelper;
using static StrawberryShake.Json.JsonElementExtensions;

namespace Dorbeza.BraveTo.State
{
    /// <summary>
    /// Builds the result of the search-elements query from the response JSON, turning every field
    /// into a plain data object; no entity is written to the store.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class SearchElementsBuilder
        : global::StrawberryShake.OperationResultBuilder<
            global::Dorbeza.BraveTo.ISearchElementsResult>
    {
        /// <summary>
        /// Read only in BuildData, where an Update session exposes the current snapshot; its
        /// version is stamped on the result info even though this builder adds nothing to the
        /// store.
        /// </summary>
        private readonly global::StrawberryShake.IEntityStore _entityStore;
        private readonly global::StrawberryShake.IEntityIdSerializer _idSerializer;

        /// <summary>
        /// Each parser is resolved once, in the constructor, by schema type name, and then reused
        /// for every value of that type. The MusicalKeyMode enum arrives in the JSON as a string,
        /// so this parser maps a raw string to the enum in Deserialize_NonNullableMusicalKeyMode.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<
            global::System.String,
            global::Dorbeza.BraveTo.MusicalKeyMode> _musicalKeyModeParser;
        /// <summary>
        /// Used only by Deserialize_NonNullableMusicalKeyRoot, the sibling of the mode reader, for
        /// the root half of an element's musical key.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<
            global::System.String,
            global::Dorbeza.BraveTo.MusicalKeyRoot> _musicalKeyRootParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<
            global::System.String,
            global::Dorbeza.BraveTo.CountryCode> _countryCodeParser;
        /// <summary>
        /// Backs Deserialize_NonNullableCurrencyCode, which reads the currency string of a pack's
        /// single-element price.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<
            global::System.String,
            global::Dorbeza.BraveTo.CurrencyCode> _currencyCodeParser;
        /// <summary>
        /// Handles every JSON integer in this result: totalCount on the search result and
        /// elementsCount on each genre, instrument and tag.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<
            global::System.Int32,
            global::System.Int32> _intParser;
        /// <summary>
        /// Every required string field passes through this parser, from ids and titles to URLs and
        /// the waveform string.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<
            global::System.String,
            global::System.String> _stringParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<
            global::System.Boolean,
            global::System.Boolean> _booleanParser;
        /// <summary>
        /// The schema's Float maps to Double. The optional bpm reader and the required duration and
        /// amount readers share this one parser.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<
            global::System.Double,
            global::System.Double> _floatParser;

        /// <summary>
        /// Construction fails fast. A missing store, id serializer or result factory throws
        /// ArgumentNullException, and a resolver with no parser for one of the eight type names
        /// throws ArgumentException naming that type. A builder that exists therefore holds every
        /// parser its deserializers call.
        /// </summary>
        public SearchElementsBuilder(
            global::StrawberryShake.IEntityStore entityStore,
            global::StrawberryShake.IEntityIdSerializer idSerializer,
            global::StrawberryShake.IOperationResultDataFactory<
                    global::Dorbeza.BraveTo.ISearchElementsResult>
                resultDataFactory,
            global::StrawberryShake.Serialization.ISerializerResolver
                serializerResolver)
        {
            _entityStore = entityStore ??
                throw new global::System.ArgumentNullException(nameof(entityStore));
            _idSerializer = idSerializer ??
                throw new global::System.ArgumentNullException(nameof(idSerializer));
            // Fills the abstract ResultDataFactory property declared by the OperationResultBuilder
            // base class.
            ResultDataFactory = resultDataFactory ??
                throw new global::System.ArgumentNullException(nameof(resultDataFactory));

            // The string passed to GetLeafValueParser is the schema type name. The two generic
            // arguments are the serialized and runtime types the parser must convert between.
            _musicalKeyModeParser =
                serializerResolver.GetLeafValueParser<
                    global::System.String,
                    global::Dorbeza.BraveTo.MusicalKeyMode>("MusicalKeyMode") ??
                        throw new global::System.ArgumentException(
                            "No serializer for type `MusicalKeyMode` found.");
            _musicalKeyRootParser =
                serializerResolver.GetLeafValueParser<
                    global::System.String,
                    global::Dorbeza.BraveTo.MusicalKeyRoot>("MusicalKeyRoot") ??
                        throw new global::System.ArgumentException(
                            "No serializer for type `MusicalKeyRoot` found.");
            _countryCodeParser =
                serializerResolver.GetLeafValueParser<
                    global::System.String,
                    global::Dorbeza.BraveTo.CountryCode>("CountryCode") ??
                        throw new global::System.ArgumentException(
                            "No serializer for type `CountryCode` found.");
            _currencyCodeParser =
                serializerResolver.GetLeafValueParser<
                    global::System.String,
                    global::Dorbeza.BraveTo.CurrencyCode>("CurrencyCode") ??
                        throw new global::System.ArgumentException(
                            "No serializer for type `CurrencyCode` found.");
            _intParser =
                serializerResolver.GetLeafValueParser<
                    global::System.Int32,
                    global::System.Int32>("Int") ??
                        throw new global::System.ArgumentException(
                            "No serializer for type `Int` found.");
            _stringParser =
                serializerResolver.GetLeafValueParser<
                    global::System.String,
                    global::System.String>("String") ??
                        throw new global::System.ArgumentException(
                            "No serializer for type `String` found.");
            _booleanParser =
                serializerResolver.GetLeafValueParser<
                    global::System.Boolean,
                    global::System.Boolean>("Boolean") ??
                        throw new global::System.ArgumentException(
                            "No serializer for type `Boolean` found.");
            _floatParser =
                serializerResolver.GetLeafValueParser<
                    global::System.Double,
                    global::System.Double>("Float") ??
                        throw new global::System.ArgumentException(
                            "No serializer for type `Float` found.");
        }

        /// <summary>
        /// Get-only, so it is set once in the constructor and never replaced.
        /// </summary>
        protected override global::StrawberryShake.IOperationResultDataFactory<
                global::Dorbeza.BraveTo.ISearchElementsResult>
            ResultDataFactory
        {
            // Without a setter, only the constructor can assign this auto-property.
            get;
        }

        /// <summary>
        /// Turns the response's data object into the result info. Only the elements_search property
        /// is read, and the whole object graph below it is built as plain data objects. A null or
        /// absent elements_search yields a result info whose data is null. Any error in a required
        /// nested field throws, and no partial result is returned.
        /// </summary>
        protected override global::StrawberryShake.IOperationResultDataInfo BuildData(
            global::System.Text.Json.JsonElement obj)
        {
            // Nothing in this builder adds to the set, so the result info always carries an empty
            // EntityIds collection.
            global::System.Collections.Generic.HashSet<global::StrawberryShake.EntityId>
                updatedEntities =
                    new global::System.Collections.Generic.HashSet<
                        global::StrawberryShake.EntityId>();

            // The null! initializer only satisfies the nullable checker. The value read at the
            // return statement is the one the Update callback assigns.
            global::StrawberryShake.IEntityStoreSnapshot snapshot = null!;
            // The Update session is used only to read CurrentSnapshot; no entity is written
            // through it.
            _entityStore.Update(session =>
            {
                snapshot = session.CurrentSnapshot;
            });

            // Bundles the deserialized tree, the empty entity set and the snapshot version. For
            // example, if the store's snapshot version is 7, the info reports Version 7 with zero
            // entity ids.
            return new global::Dorbeza.BraveTo.State.SearchElementsResultInfo(
                Deserialize_ISearchElements_Elements_search(
                    obj.GetPropertyOrNull("elements_search")),
                updatedEntities,
                snapshot.Version);
        }
        /// <summary>
        /// The one optional object at the root of the tree. A missing property or a JSON null
        /// returns null rather than throwing, so an empty search result doesn't fail the whole
        /// response.
        /// </summary>
        private ElementsSearchResultData? Deserialize_ISearchElements_Elements_search(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                return default;
            }
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return default;
            }

            // GetProperty throws KeyNotFoundException when __typename is absent, so every object
            // read by this builder must carry its type name.
            global::System.Text.Json.JsonElement valuePropTypeName = obj.Value.GetProperty("__typename");
            // GetString returns null for a JSON null __typename. The comparison below then yields
            // null, which is not true, so control reaches the NotSupportedException branch.
            string? typename = valuePropTypeName.GetString();
            // The check is ordinal and case-sensitive. For example, "elementsSearchResult" is
            // rejected and throws NotSupportedException.
            if (typename?.Equals("ElementsSearchResult", global::System.StringComparison.Ordinal) == true)
            {
                // The arguments are evaluated left to right, so the first missing or null required
                // field decides which exception reaches the caller.
                return new ElementsSearchResultData(
                    __typename: typename,
                    genres: Deserialize_NonNullableISearchElements_Elements_search_GenresNonNullableArray(obj.GetPropertyOrNull("genres")),
                    instruments: Deserialize_NonNullableISearchElements_Elements_search_InstrumentsNonNullableArray(obj.GetPropertyOrNull("instruments")),
                    tags: Deserialize_NonNullableISearchElements_Elements_search_TagsNonNullableArray(obj.GetPropertyOrNull("tags")),
                    totalCount: Deserialize_NonNullableInt32(obj.GetPropertyOrNull("totalCount")),
                    items: Deserialize_NonNullableISearchElements_Elements_search_ItemsNonNullableArray(obj.GetPropertyOrNull("items")));
            }
            else
            {
                // Any other concrete type name stops the build.
                throw new global::System.NotSupportedException();
            }
        }
        /// <summary>
        /// Required array. A missing property or a JSON null throws ArgumentNullException. An empty
        /// array gives an empty list, and the list keeps the server's element order. A value that
        /// is not an array makes EnumerateArray throw InvalidOperationException.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<ElementGenreData> Deserialize_NonNullableISearchElements_Elements_search_GenresNonNullableArray(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }
            // A fresh List is returned as IReadOnlyList, so each call produces a new instance.
            global::System.Collections.Generic.List<ElementGenreData> list = new global::System.Collections.Generic.List<ElementGenreData>();
            // Each element goes through the single-item reader. One null or wrongly typed element
            // fails the whole list, not just that entry.
            foreach (var element in obj.Value.EnumerateArray())
            {
                list.Add(
                    Deserialize_NonNullableISearchElements_Elements_search_Genres(element));
            }
            return list;
        }
        /// <summary>
        /// Reads one genre facet, which pairs a genre string with its elementsCount. The object
        /// must be non-null and typed ElementGenre.
        /// </summary>
        private ElementGenreData Deserialize_NonNullableISearchElements_Elements_search_Genres(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            global::System.Text.Json.JsonElement valuePropTypeName = obj.Value.GetProperty("__typename");
            string? typename = valuePropTypeName.GetString();
            if (typename?.Equals("ElementGenre", global::System.StringComparison.Ordinal) == true)
            {
                // Both fields are required. A genre object without elementsCount throws
                // ArgumentNullException from the Int32 reader.
                return new ElementGenreData(
                    __typename: typename,
                    elementsCount: Deserialize_NonNullableInt32(obj.GetPropertyOrNull("elementsCount")),
                    genre: Deserialize_NonNullableString(obj.GetPropertyOrNull("genre")));
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
        }
        /// <summary>
        /// Required integer. GetInt32 throws FormatException for numbers that don't fit an Int32.
        /// For example, 3.5 or 3000000000 fail, while 42 becomes 42 and then passes through
        /// _intParser.
        /// </summary>
        private global::System.Int32 Deserialize_NonNullableInt32(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }
            // The cast and the null-forgiving operator only restate the parser's Int32 runtime
            // type.
            return (global::System.Int32)_intParser.Parse(obj.Value.GetInt32())!;
        }
        /// <summary>
        /// Required string. Absent or null throws ArgumentNullException. A number or an object
        /// instead of a string makes GetString throw InvalidOperationException.
        /// </summary>
        private global::System.String Deserialize_NonNullableString(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }
            // Null was excluded above, so GetString hands the parser a non-null string.
            return _stringParser.Parse(obj.Value.GetString())!;
        }
        /// <summary>
        /// Same contract as the genres array: required, order kept, and a single bad element fails
        /// the list.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<ElementInstrumentData> Deserialize_NonNullableISearchElements_Elements_search_InstrumentsNonNullableArray(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }
            global::System.Collections.Generic.List<ElementInstrumentData> list = new global::System.Collections.Generic.List<ElementInstrumentData>();
            foreach (var element in obj.Value.EnumerateArray())
            {
                list.Add(
                    Deserialize_NonNullableISearchElements_Elements_search_Instruments(element));
            }
            return list;
        }
        /// <summary>
        /// An instrument facet, the same shape as a genre facet with the field named instrument. It
        /// must be typed ElementInstrument.
        /// </summary>
        private ElementInstrumentData Deserialize_NonNullableISearchElements_Elements_search_Instruments(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            global::System.Text.Json.JsonElement valuePropTypeName = obj.Value.GetProperty("__typename");
            string? typename = valuePropTypeName.GetString();
            if (typename?.Equals("ElementInstrument", global::System.StringComparison.Ordinal) == true)
            {
                return new ElementInstrumentData(
                    __typename: typename,
                    elementsCount: Deserialize_NonNullableInt32(obj.GetPropertyOrNull("elementsCount")),
                    instrument: Deserialize_NonNullableString(obj.GetPropertyOrNull("instrument")));
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
        }
        /// <summary>
        /// The tags facet array follows the same required-array rules as genres and instruments.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<ElementTagData> Deserialize_NonNullableISearchElements_Elements_search_TagsNonNullableArray(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }
            global::System.Collections.Generic.List<ElementTagData> list = new global::System.Collections.Generic.List<ElementTagData>();
            foreach (var element in obj.Value.EnumerateArray())
            {
                list.Add(
                    Deserialize_NonNullableISearchElements_Elements_search_Tags(element));
            }
            return list;
        }
        /// <summary>
        /// A tag facet, typed ElementTag, holding a tag string and its elementsCount.
        /// </summary>
        private ElementTagData Deserialize_NonNullableISearchElements_Elements_search_Tags(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            global::System.Text.Json.JsonElement valuePropTypeName = obj.Value.GetProperty("__typename");
            string? typename = valuePropTypeName.GetString();
            if (typename?.Equals("ElementTag", global::System.StringComparison.Ordinal) == true)
            {
                return new ElementTagData(
                    __typename: typename,
                    elementsCount: Deserialize_NonNullableInt32(obj.GetPropertyOrNull("elementsCount")),
                    tag: Deserialize_NonNullableString(obj.GetPropertyOrNull("tag")));
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
        }
        /// <summary>
        /// The search hits themselves. The array is required, but it may be empty when nothing
        /// matched, and its order is the server's order.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<ElementData> Deserialize_NonNullableISearchElements_Elements_search_ItemsNonNullableArray(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }
            global::System.Collections.Generic.List<ElementData> list = new global::System.Collections.Generic.List<ElementData>();
            foreach (var element in obj.Value.EnumerateArray())
            {
                list.Add(
                    Deserialize_NonNullableISearchElements_Elements_search_Items(element));
            }
            return list;
        }
        /// <summary>
        /// One search hit. Only bpm and musicalKey may be absent or null. Every other field,
        /// including the nested pack, must be present, or the whole build throws.
        /// </summary>
        private ElementData Deserialize_NonNullableISearchElements_Elements_search_Items(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            global::System.Text.Json.JsonElement valuePropTypeName = obj.Value.GetProperty("__typename");
            string? typename = valuePropTypeName.GetString();
            if (typename?.Equals("Element", global::System.StringComparison.Ordinal) == true)
            {
                // For example, an element with "bpm": null and no musicalKey property still
                // builds, with both left null. A missing opusFileUrl throws ArgumentNullException.
                return new ElementData(
                    __typename: typename,
                    id: Deserialize_NonNullableString(obj.GetPropertyOrNull("id")),
                    title: Deserialize_NonNullableString(obj.GetPropertyOrNull("title")),
                    bpm: Deserialize_Double(obj.GetPropertyOrNull("bpm")),
                    musicalKey: Deserialize_ISearchElements_Elements_search_Items_MusicalKey(obj.GetPropertyOrNull("musicalKey")),
                    audioFileRefreshUrl: Deserialize_NonNullableString(obj.GetPropertyOrNull("audioFileRefreshUrl")),
                    opusFileUrl: Deserialize_NonNullableString(obj.GetPropertyOrNull("opusFileUrl")),
                    waveFormAsciiString: Deserialize_NonNullableString(obj.GetPropertyOrNull("waveFormAsciiString")),
                    duration: Deserialize_NonNullableDouble(obj.GetPropertyOrNull("duration")),
                    pack: Deserialize_NonNullableISearchElements_Elements_search_Items_Pack(obj.GetPropertyOrNull("pack")));
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
        }
        /// <summary>
        /// Optional number. An absent or null property gives null, and a present number is read
        /// with GetDouble. For example, "bpm": 120 yields 120.0, while "bpm": null yields null.
        /// </summary>
        private global::System.Double? Deserialize_Double(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                return default;
            }
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return default;
            }
            // The result is cast to the nullable type so it matches the method's return.
            return (global::System.Double?)_floatParser.Parse(obj.Value.GetDouble());
        }
        /// <summary>
        /// Optional object. When it is present, though, both mode and root are required, so a key
        /// with only a mode throws ArgumentNullException.
        /// </summary>
        private ElementMusicalKeyData? Deserialize_ISearchElements_Elements_search_Items_MusicalKey(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                return default;
            }
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return default;
            }

            global::System.Text.Json.JsonElement valuePropTypeName = obj.Value.GetProperty("__typename");
            string? typename = valuePropTypeName.GetString();
            // Only the concrete type name ElementMusicalKey is accepted here.
            if (typename?.Equals("ElementMusicalKey", global::System.StringComparison.Ordinal) == true)
            {
                return new ElementMusicalKeyData(
                    __typename: typename,
                    mode: Deserialize_NonNullableMusicalKeyMode(obj.GetPropertyOrNull("mode")),
                    root: Deserialize_NonNullableMusicalKeyRoot(obj.GetPropertyOrNull("root")));
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
        }
        /// <summary>
        /// Enum carried as a string. The raw string goes to the MusicalKeyMode parser, which
        /// produces the enum value.
        /// </summary>
        private global::Dorbeza.BraveTo.MusicalKeyMode Deserialize_NonNullableMusicalKeyMode(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }
            return (global::Dorbeza.BraveTo.MusicalKeyMode)_musicalKeyModeParser.Parse(obj.Value.GetString())!;
        }
        /// <summary>
        /// Works like the mode reader, but goes through the MusicalKeyRoot parser.
        /// </summary>
        private global::Dorbeza.BraveTo.MusicalKeyRoot Deserialize_NonNullableMusicalKeyRoot(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }
            return (global::Dorbeza.BraveTo.MusicalKeyRoot)_musicalKeyRootParser.Parse(obj.Value.GetString())!;
        }
        /// <summary>
        /// Required number, used for element duration and price amount. Unlike Deserialize_Double,
        /// absence or null throws ArgumentNullException instead of returning null.
        /// </summary>
        private global::System.Double Deserialize_NonNullableDouble(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }
            // GetDouble also accepts JSON integers, so "duration": 30 reads as 30.0.
            return (global::System.Double)_floatParser.Parse(obj.Value.GetDouble())!;
        }
        /// <summary>
        /// Required pack of a hit. Its id, icon URL, title and partner are all required, and only
        /// singleElementPrice may be missing.
        /// </summary>
        private ProductElementPackData Deserialize_NonNullableISearchElements_Elements_search_Items_Pack(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            global::System.Text.Json.JsonElement valuePropTypeName = obj.Value.GetProperty("__typename");
            string? typename = valuePropTypeName.GetString();
            if (typename?.Equals("ProductElementPack", global::System.StringComparison.Ordinal) == true)
            {
                return new ProductElementPackData(
                    __typename: typename,
                    id: Deserialize_NonNullableString(obj.GetPropertyOrNull("id")),
                    iconImageUrl: Deserialize_NonNullableString(obj.GetPropertyOrNull("iconImageUrl")),
                    title: Deserialize_NonNullableString(obj.GetPropertyOrNull("title")),
                    partner: Deserialize_NonNullableISearchElements_Elements_search_Items_Pack_Partner(obj.GetPropertyOrNull("partner")),
                    singleElementPrice: Deserialize_ISearchElements_Elements_search_Items_Pack_SingleElementPrice(obj.GetPropertyOrNull("singleElementPrice")));
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
        }
        /// <summary>
        /// Required partner object, typed PartnerInfo, with both id and name required.
        /// </summary>
        private PartnerInfoData Deserialize_NonNullableISearchElements_Elements_search_Items_Pack_Partner(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            global::System.Text.Json.JsonElement valuePropTypeName = obj.Value.GetProperty("__typename");
            string? typename = valuePropTypeName.GetString();
            if (typename?.Equals("PartnerInfo", global::System.StringComparison.Ordinal) == true)
            {
                return new PartnerInfoData(
                    __typename: typename,
                    id: Deserialize_NonNullableString(obj.GetPropertyOrNull("id")),
                    name: Deserialize_NonNullableString(obj.GetPropertyOrNull("name")));
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
        }
        /// <summary>
        /// Optional price. An absent or null property gives null. A price that is present must
        /// carry amount, currency and formattedPrice.
        /// </summary>
        private CountryPriceData? Deserialize_ISearchElements_Elements_search_Items_Pack_SingleElementPrice(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                return default;
            }
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return default;
            }

            global::System.Text.Json.JsonElement valuePropTypeName = obj.Value.GetProperty("__typename");
            string? typename = valuePropTypeName.GetString();
            if (typename?.Equals("CountryPrice", global::System.StringComparison.Ordinal) == true)
            {
                // Amount and currency are read separately from formattedPrice. This builder does
                // not check that they agree.
                return new CountryPriceData(
                    __typename: typename,
                    amount: Deserialize_NonNullableDouble(obj.GetPropertyOrNull("amount")),
                    currency: Deserialize_NonNullableCurrencyCode(obj.GetPropertyOrNull("currency")),
                    formattedPrice: Deserialize_NonNullableString(obj.GetPropertyOrNull("formattedPrice")));
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
        }
        /// <summary>
        /// Enum carried as a string. The raw value goes to the CurrencyCode parser, and absence or
        /// null throws ArgumentNullException.
        /// </summary>
        private global::Dorbeza.BraveTo.CurrencyCode Deserialize_NonNullableCurrencyCode(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }
            return (global::Dorbeza.BraveTo.CurrencyCode)_currencyCodeParser.Parse(obj.Value.GetString())!;
        }
    }
}
