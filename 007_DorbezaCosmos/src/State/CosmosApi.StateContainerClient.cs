/*
 * Holds client-side state pieces for a GraphQL API used through StrawberryShake. There are
 * immutable data holders for library demo entries and for project and tutorial search results, a
 * serializer that turns entity JSON into EntityId keys and back, and a store accessor that passes
 * the stores, that serializer and the request and result factories to its base class. The search
 * result holders keep EntityId keys in Items rather than full objects, and those keys have the
 * same type that the serializer builds. The serializer's Parse reads an object's __typename and id
 * to make a key, and Format writes a key back as a compact JSON object with the same two fields.
 * The two switches must therefore list the same type names, or a key that can be parsed cannot be
 * formatted.
 */
#nullable enable
#pragma warning disable CS1591

namespace Dorbeza.Cosmos.State
{
    /// <summary>
    /// Immutable holder for one library demo entry. Every value is fixed in the constructor and
    /// exposed through get-only properties, so an instance never changes after it is built. Only
    /// the type name is required; title, type, featured and url default to null, so new
    /// LibraryDemoData(name) gives an object whose four optional properties are all null.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "12.15.2.0")]
    public class LibraryDemoData
    {
        public LibraryDemoData(
            string __typename,
            string? title = default,
            string? type = default,
            bool? featured = default,
            string? url = default)
        {
            // __typename is the one required argument: passing null throws ArgumentNullException
            // before any property is set. An empty string is not rejected and is stored as given.
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
            Title = title;
            Type = type;
            // Featured is a nullable bool, so it has three states, and a null here is distinct
            // from false; callers testing it should not treat "not true" as "false".
            Featured = featured;
            Url = url;
        }

        public string __typename { get; }

        public string? Title { get; }

        public string? Type { get; }

        public bool? Featured { get; }

        public string? Url { get; }
    }
}

namespace Dorbeza.Cosmos.State
{
    /// <summary>
    /// Holds a projects search result as a list of EntityId keys plus a count, not the project
    /// objects themselves. The keys are the same EntityId type that CosmosApiEntityIdFactory parses
    /// and formats, so each item carries a type name and an id value.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "12.15.2.0")]
    public class ProjectsSearchResultData
    {
        public ProjectsSearchResultData(
            string __typename,
            global::System.Collections.Generic.IReadOnlyList<global::StrawberryShake.EntityId>? items = default,
            int? totalCount = default)
        {
            // A null type name throws ArgumentNullException here, the same rule as in the other
            // data holders; items and totalCount may both be omitted and then stay null.
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
            // Items and TotalCount are stored independently: nothing checks that TotalCount equals
            // Items.Count, so a result can report, for example, a TotalCount of 40 while Items
            // holds 10 keys or is null.
            Items = items;
            TotalCount = totalCount;
        }

        public string __typename { get; }

        public global::System.Collections.Generic.IReadOnlyList<global::StrawberryShake.EntityId>? Items { get; }

        /// <summary>
        /// Nullable, so a missing count is null rather than 0; code summing or paging on it has to
        /// handle the null case itself.
        /// </summary>
        public int? TotalCount { get; }
    }
}

namespace Dorbeza.Cosmos.State
{
    /// <summary>
    /// Same shape as ProjectsSearchResultData, with EntityId keys in Items and a nullable
    /// TotalCount, but kept as its own class so project and tutorial results are distinct types.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "12.15.2.0")]
    public class TutorialsSearchResultData
    {
        public TutorialsSearchResultData(
            string __typename,
            global::System.Collections.Generic.IReadOnlyList<global::StrawberryShake.EntityId>? items = default,
            int? totalCount = default)
        {
            // The type name check is the only validation; items may be null, and an empty list is
            // accepted as well.
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
            Items = items;
            TotalCount = totalCount;
        }

        public string __typename { get; }

        public global::System.Collections.Generic.IReadOnlyList<global::StrawberryShake.EntityId>? Items { get; }

        public int? TotalCount { get; }
    }
}

namespace Dorbeza.Cosmos.State
{
    /// <summary>
    /// Maps entity JSON to EntityId keys and back for the entity types listed in its two switches.
    /// Parse dispatches on the object's __typename, and each per-type helper reads the id field and
    /// builds EntityId(typeName, id). Format dispatches on the key's Name, and each helper writes
    /// {"__typename":...,"id":...} through a Utf8JsonWriter using the shared compact _options.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "12.15.2.0")]
    public class CosmosApiEntityIdFactory : global::StrawberryShake.IEntityIdSerializer
    {
        /// <summary>
        /// Reads the type name from the given JSON object and picks the per-type parser for it. The
        /// chosen parser reads the id, so the element must be a JSON object that carries both
        /// fields.
        /// </summary>
        public global::StrawberryShake.EntityId Parse(global::System.Text.Json.JsonElement obj)
        {
            // GetProperty throws KeyNotFoundException when the object has no __typename, and
            // GetString throws InvalidOperationException when the value is neither a string nor
            // null. A JSON null yields null, which the ! only hides from the compiler, so a null
            // type reaches the switch and falls through to default.
            global::System.String type = obj.GetProperty("__typename").GetString()!;
            // String switches compare ordinally and case-sensitively, so "library" does not match
            // "Library". The exact string read is passed down and becomes the key's Name.
            switch (type)
            {
                case "Application":
                    return ParseApplicationEntityId(obj, type);
                case "WindowsAppVersion":
                    return ParseWindowsAppVersionEntityId(obj, type);
                case "Bundle":
                    return ParseBundleEntityId(obj, type);
                case "Effect":
                    return ParseEffectEntityId(obj, type);
                case "EffectVersion":
                    return ParseEffectVersionEntityId(obj, type);
                case "Element":
                    return ParseElementEntityId(obj, type);
                case "ElementKeyword":
                    return ParseElementKeywordEntityId(obj, type);
                case "ElementAlbum":
                    return ParseElementAlbumEntityId(obj, type);
                case "ElementGenre":
                    return ParseElementGenreEntityId(obj, type);
                case "ElementInstrument":
                    return ParseElementInstrumentEntityId(obj, type);
                case "Library":
                    return ParseLibraryEntityId(obj, type);
                case "LibraryVersion":
                    return ParseLibraryVersionEntityId(obj, type);
                // Instrument is handled apart from ElementInstrument even though the names share a
                // word: its parser reads the id as a number, while ElementInstrument reads a
                // string.
                case "Instrument":
                    return ParseInstrumentEntityId(obj, type);
                case "LibraryGenre":
                    return ParseLibraryGenreEntityId(obj, type);
                case "Project":
                    return ParseProjectEntityId(obj, type);
                case "Tutorial":
                    return ParseTutorialEntityId(obj, type);
                default:
                    // Any type name not in this list, including null, throws
                    // NotSupportedException, so adding an entity type needs a case here and a
                    // matching case in Format.
                    throw new global::System.NotSupportedException();
            }
        }

        /// <summary>
        /// Turns a key back into compact JSON text by choosing the writer for its Name. The result
        /// is the string form of the object Parse read, limited to the __typename and id fields.
        /// </summary>
        public string Format(global::StrawberryShake.EntityId entityId)
        {
            // Name is the type string Parse stored, so keys from Parse always find their case
            // here. A key built elsewhere with an unlisted name throws NotSupportedException at
            // the default branch.
            switch (entityId.Name)
            {
                case "Application":
                    return FormatApplicationEntityId(entityId);
                case "WindowsAppVersion":
                    return FormatWindowsAppVersionEntityId(entityId);
                case "Bundle":
                    return FormatBundleEntityId(entityId);
                case "Effect":
                    return FormatEffectEntityId(entityId);
                case "EffectVersion":
                    return FormatEffectVersionEntityId(entityId);
                case "Element":
                    return FormatElementEntityId(entityId);
                case "ElementKeyword":
                    return FormatElementKeywordEntityId(entityId);
                case "ElementAlbum":
                    return FormatElementAlbumEntityId(entityId);
                case "ElementGenre":
                    return FormatElementGenreEntityId(entityId);
                case "ElementInstrument":
                    return FormatElementInstrumentEntityId(entityId);
                case "Library":
                    return FormatLibraryEntityId(entityId);
                case "LibraryVersion":
                    return FormatLibraryVersionEntityId(entityId);
                case "Instrument":
                    return FormatInstrumentEntityId(entityId);
                case "LibraryGenre":
                    return FormatLibraryGenreEntityId(entityId);
                case "Project":
                    return FormatProjectEntityId(entityId);
                case "Tutorial":
                    return FormatTutorialEntityId(entityId);
                default:
                    throw new global::System.NotSupportedException();
            }
        }

        /// Application
        private global::StrawberryShake.EntityId ParseApplicationEntityId(
            global::System.Text.Json.JsonElement obj,
            global::System.String type)
        {
            // The key's value is the id as a string: {"__typename":"Application","id":"a1"} gives
            // EntityId("Application", "a1"). A missing id throws KeyNotFoundException, and a
            // numeric id such as 5 throws InvalidOperationException from GetString.
            return new global::StrawberryShake.EntityId(
                type,
                obj.GetProperty("id").GetString()!);
        }

        /// <summary>
        /// Writes the key as a two-field JSON object and returns it as a string. It expects Value
        /// to hold a string, as ParseApplicationEntityId stores it.
        /// </summary>
        private string FormatApplicationEntityId(
            global::StrawberryShake.EntityId entityId)
        {
            // The writer's output lands in this buffer. The string is built inside both using
            // blocks, so it is complete before the writer and the buffer are disposed.
            using (var stream = new global::StrawberryShake.Internal.ArrayWriter())
            {
                // _options turns indentation off, so the text has no spaces or line breaks and
                // equal keys always produce equal strings.
                using (global::System.Text.Json.Utf8JsonWriter writer =
                    new global::System.Text.Json.Utf8JsonWriter(stream, _options))
                {
                    writer.WriteStartObject();
                    // __typename is written first and id second, so EntityId("Application", "a1")
                    // gives exactly {"__typename":"Application","id":"a1"}.
                    writer.WriteString("__typename", entityId.Name);
                    // The cast throws InvalidCastException if Value is not a string, for example a
                    // boxed int put into a key with this Name.
                    writer.WriteString("id", (global::System.String)entityId.Value);
                    writer.WriteEndObject();
                    // Utf8JsonWriter keeps pending bytes in its own buffer, so without Flush the
                    // stream could be missing the end of the object when it is read on the next
                    // line.
                    writer.Flush();
                    // Only the first Length bytes are decoded, because the internal buffer can be
                    // larger than what was written, and bytes past Length are not part of the
                    // output.
                    return global::System.Text.Encoding.UTF8.GetString(
                        stream.GetInternalBuffer(),
                        0,
                        stream.Length);
                }
            }
        }

        /// WindowsAppVersion
        private global::StrawberryShake.EntityId ParseWindowsAppVersionEntityId(
            global::System.Text.Json.JsonElement obj,
            global::System.String type)
        {
            // WindowsAppVersion ids, like every type here except Instrument, are read as JSON
            // strings and stored unchanged as the key's Value.
            return new global::StrawberryShake.EntityId(
                type,
                obj.GetProperty("id").GetString()!);
        }

        /// <summary>
        /// Identical layout to the Application writer. Only the Name inside the key differs in the
        /// output, because the type name is copied from the key rather than fixed in this method.
        /// </summary>
        private string FormatWindowsAppVersionEntityId(
            global::StrawberryShake.EntityId entityId)
        {
            using (var stream = new global::StrawberryShake.Internal.ArrayWriter())
            {
                using (global::System.Text.Json.Utf8JsonWriter writer =
                    new global::System.Text.Json.Utf8JsonWriter(stream, _options))
                {
                    writer.WriteStartObject();
                    writer.WriteString("__typename", entityId.Name);
                    writer.WriteString("id", (global::System.String)entityId.Value);
                    writer.WriteEndObject();
                    writer.Flush();
                    return global::System.Text.Encoding.UTF8.GetString(
                        stream.GetInternalBuffer(),
                        0,
                        stream.Length);
                }
            }
        }

        /// Bundle
        private global::StrawberryShake.EntityId ParseBundleEntityId(
            global::System.Text.Json.JsonElement obj,
            global::System.String type)
        {
            // Same string-id rule as the other types: a JSON null id gives a null Value behind the
            // !, and Format for that key would then write "id":null.
            return new global::StrawberryShake.EntityId(
                type,
                obj.GetProperty("id").GetString()!);
        }

        /// <summary>
        /// Round trip holds for string ids: formatting EntityId("Bundle", "b7") and parsing the
        /// text back into a JsonElement, then calling Parse, gives Name "Bundle" and Value "b7"
        /// again.
        /// </summary>
        private string FormatBundleEntityId(
            global::StrawberryShake.EntityId entityId)
        {
            using (var stream = new global::StrawberryShake.Internal.ArrayWriter())
            {
                using (global::System.Text.Json.Utf8JsonWriter writer =
                    new global::System.Text.Json.Utf8JsonWriter(stream, _options))
                {
                    writer.WriteStartObject();
                    writer.WriteString("__typename", entityId.Name);
                    writer.WriteString("id", (global::System.String)entityId.Value);
                    writer.WriteEndObject();
                    writer.Flush();
                    return global::System.Text.Encoding.UTF8.GetString(
                        stream.GetInternalBuffer(),
                        0,
                        stream.Length);
                }
            }
        }

        /// Effect
        private global::StrawberryShake.EntityId ParseEffectEntityId(
            global::System.Text.Json.JsonElement obj,
            global::System.String type)
        {
            // Only __typename and id are read; any other properties on the Effect object are
            // ignored when building the key.
            return new global::StrawberryShake.EntityId(
                type,
                obj.GetProperty("id").GetString()!);
        }

        private string FormatEffectEntityId(
            global::StrawberryShake.EntityId entityId)
        {
            using (var stream = new global::StrawberryShake.Internal.ArrayWriter())
            {
                using (global::System.Text.Json.Utf8JsonWriter writer =
                    new global::System.Text.Json.Utf8JsonWriter(stream, _options))
                {
                    writer.WriteStartObject();
                    writer.WriteString("__typename", entityId.Name);
                    writer.WriteString("id", (global::System.String)entityId.Value);
                    writer.WriteEndObject();
                    writer.Flush();
                    return global::System.Text.Encoding.UTF8.GetString(
                        stream.GetInternalBuffer(),
                        0,
                        stream.Length);
                }
            }
        }

        /// EffectVersion
        private global::StrawberryShake.EntityId ParseEffectVersionEntityId(
            global::System.Text.Json.JsonElement obj,
            global::System.String type)
        {
            // EffectVersion keys use the same string id as Effect, so two objects with the same id
            // string but different __typename values give keys with different Names.
            return new global::StrawberryShake.EntityId(
                type,
                obj.GetProperty("id").GetString()!);
        }

        /// <summary>
        /// Output depends only on the key's Name and string Value, so two keys with the same two
        /// values format to identical strings.
        /// </summary>
        private string FormatEffectVersionEntityId(
            global::StrawberryShake.EntityId entityId)
        {
            using (var stream = new global::StrawberryShake.Internal.ArrayWriter())
            {
                using (global::System.Text.Json.Utf8JsonWriter writer =
                    new global::System.Text.Json.Utf8JsonWriter(stream, _options))
                {
                    writer.WriteStartObject();
                    writer.WriteString("__typename", entityId.Name);
                    writer.WriteString("id", (global::System.String)entityId.Value);
                    writer.WriteEndObject();
                    writer.Flush();
                    return global::System.Text.Encoding.UTF8.GetString(
                        stream.GetInternalBuffer(),
                        0,
                        stream.Length);
                }
            }
        }

        /// Element
        private global::StrawberryShake.EntityId ParseElementEntityId(
            global::System.Text.Json.JsonElement obj,
            global::System.String type)
        {
            // Element ids are read as strings, as for the ElementKeyword, ElementAlbum,
            // ElementGenre and ElementInstrument types that follow.
            return new global::StrawberryShake.EntityId(
                type,
                obj.GetProperty("id").GetString()!);
        }

        private string FormatElementEntityId(
            global::StrawberryShake.EntityId entityId)
        {
            using (var stream = new global::StrawberryShake.Internal.ArrayWriter())
            {
                using (global::System.Text.Json.Utf8JsonWriter writer =
                    new global::System.Text.Json.Utf8JsonWriter(stream, _options))
                {
                    writer.WriteStartObject();
                    writer.WriteString("__typename", entityId.Name);
                    writer.WriteString("id", (global::System.String)entityId.Value);
                    writer.WriteEndObject();
                    writer.Flush();
                    return global::System.Text.Encoding.UTF8.GetString(
                        stream.GetInternalBuffer(),
                        0,
                        stream.Length);
                }
            }
        }

        /// ElementKeyword
        private global::StrawberryShake.EntityId ParseElementKeywordEntityId(
            global::System.Text.Json.JsonElement obj,
            global::System.String type)
        {
            // A non-string id, such as a JSON number or object, throws InvalidOperationException
            // from GetString, and the exception leaves Parse unhandled.
            return new global::StrawberryShake.EntityId(
                type,
                obj.GetProperty("id").GetString()!);
        }

        private string FormatElementKeywordEntityId(
            global::StrawberryShake.EntityId entityId)
        {
            using (var stream = new global::StrawberryShake.Internal.ArrayWriter())
            {
                using (global::System.Text.Json.Utf8JsonWriter writer =
                    new global::System.Text.Json.Utf8JsonWriter(stream, _options))
                {
                    writer.WriteStartObject();
                    writer.WriteString("__typename", entityId.Name);
                    writer.WriteString("id", (global::System.String)entityId.Value);
                    writer.WriteEndObject();
                    writer.Flush();
                    return global::System.Text.Encoding.UTF8.GetString(
                        stream.GetInternalBuffer(),
                        0,
                        stream.Length);
                }
            }
        }

        /// ElementAlbum
        private global::StrawberryShake.EntityId ParseElementAlbumEntityId(
            global::System.Text.Json.JsonElement obj,
            global::System.String type)
        {
            // The type argument is the exact __typename read in Parse, so the key's Name here is
            // always "ElementAlbum".
            return new global::StrawberryShake.EntityId(
                type,
                obj.GetProperty("id").GetString()!);
        }

        private string FormatElementAlbumEntityId(
            global::StrawberryShake.EntityId entityId)
        {
            using (var stream = new global::StrawberryShake.Internal.ArrayWriter())
            {
                using (global::System.Text.Json.Utf8JsonWriter writer =
                    new global::System.Text.Json.Utf8JsonWriter(stream, _options))
                {
                    writer.WriteStartObject();
                    writer.WriteString("__typename", entityId.Name);
                    writer.WriteString("id", (global::System.String)entityId.Value);
                    writer.WriteEndObject();
                    writer.Flush();
                    return global::System.Text.Encoding.UTF8.GetString(
                        stream.GetInternalBuffer(),
                        0,
                        stream.Length);
                }
            }
        }

        /// ElementGenre
        private global::StrawberryShake.EntityId ParseElementGenreEntityId(
            global::System.Text.Json.JsonElement obj,
            global::System.String type)
        {
            // Same string-id parsing; an id that is an empty string is accepted and becomes an
            // empty Value.
            return new global::StrawberryShake.EntityId(
                type,
                obj.GetProperty("id").GetString()!);
        }

        private string FormatElementGenreEntityId(
            global::StrawberryShake.EntityId entityId)
        {
            using (var stream = new global::StrawberryShake.Internal.ArrayWriter())
            {
                using (global::System.Text.Json.Utf8JsonWriter writer =
                    new global::System.Text.Json.Utf8JsonWriter(stream, _options))
                {
                    writer.WriteStartObject();
                    writer.WriteString("__typename", entityId.Name);
                    writer.WriteString("id", (global::System.String)entityId.Value);
                    writer.WriteEndObject();
                    writer.Flush();
                    return global::System.Text.Encoding.UTF8.GetString(
                        stream.GetInternalBuffer(),
                        0,
                        stream.Length);
                }
            }
        }

        /// ElementInstrument
        private global::StrawberryShake.EntityId ParseElementInstrumentEntityId(
            global::System.Text.Json.JsonElement obj,
            global::System.String type)
        {
            // ElementInstrument keeps a string id, unlike Instrument further down, so the two
            // types must not share a parser.
            return new global::StrawberryShake.EntityId(
                type,
                obj.GetProperty("id").GetString()!);
        }

        private string FormatElementInstrumentEntityId(
            global::StrawberryShake.EntityId entityId)
        {
            using (var stream = new global::StrawberryShake.Internal.ArrayWriter())
            {
                using (global::System.Text.Json.Utf8JsonWriter writer =
                    new global::System.Text.Json.Utf8JsonWriter(stream, _options))
                {
                    writer.WriteStartObject();
                    writer.WriteString("__typename", entityId.Name);
                    writer.WriteString("id", (global::System.String)entityId.Value);
                    writer.WriteEndObject();
                    writer.Flush();
                    return global::System.Text.Encoding.UTF8.GetString(
                        stream.GetInternalBuffer(),
                        0,
                        stream.Length);
                }
            }
        }

        /// Library
        private global::StrawberryShake.EntityId ParseLibraryEntityId(
            global::System.Text.Json.JsonElement obj,
            global::System.String type)
        {
            // Library ids are strings: {"__typename":"Library","id":"lib-1"} gives
            // EntityId("Library", "lib-1").
            return new global::StrawberryShake.EntityId(
                type,
                obj.GetProperty("id").GetString()!);
        }

        private string FormatLibraryEntityId(
            global::StrawberryShake.EntityId entityId)
        {
            using (var stream = new global::StrawberryShake.Internal.ArrayWriter())
            {
                using (global::System.Text.Json.Utf8JsonWriter writer =
                    new global::System.Text.Json.Utf8JsonWriter(stream, _options))
                {
                    writer.WriteStartObject();
                    writer.WriteString("__typename", entityId.Name);
                    writer.WriteString("id", (global::System.String)entityId.Value);
                    writer.WriteEndObject();
                    writer.Flush();
                    return global::System.Text.Encoding.UTF8.GetString(
                        stream.GetInternalBuffer(),
                        0,
                        stream.Length);
                }
            }
        }

        /// LibraryVersion
        private global::StrawberryShake.EntityId ParseLibraryVersionEntityId(
            global::System.Text.Json.JsonElement obj,
            global::System.String type)
        {
            // LibraryVersion uses a string id like Library, so a version key and a library key
            // with the same id text still differ by Name.
            return new global::StrawberryShake.EntityId(
                type,
                obj.GetProperty("id").GetString()!);
        }

        private string FormatLibraryVersionEntityId(
            global::StrawberryShake.EntityId entityId)
        {
            using (var stream = new global::StrawberryShake.Internal.ArrayWriter())
            {
                using (global::System.Text.Json.Utf8JsonWriter writer =
                    new global::System.Text.Json.Utf8JsonWriter(stream, _options))
                {
                    writer.WriteStartObject();
                    writer.WriteString("__typename", entityId.Name);
                    writer.WriteString("id", (global::System.String)entityId.Value);
                    writer.WriteEndObject();
                    writer.Flush();
                    return global::System.Text.Encoding.UTF8.GetString(
                        stream.GetInternalBuffer(),
                        0,
                        stream.Length);
                }
            }
        }

        /// Instrument
        private global::StrawberryShake.EntityId ParseInstrumentEntityId(
            global::System.Text.Json.JsonElement obj,
            global::System.String type)
        {
            // Instrument is the one type whose id is a JSON number. GetInt32 throws
            // InvalidOperationException for a string such as "7", and FormatException for 7.5 or
            // for a value outside Int32 range. The resulting int is boxed as the key's Value.
            return new global::StrawberryShake.EntityId(
                type,
                obj.GetProperty("id").GetInt32()!);
        }

        /// <summary>
        /// Writes an Instrument key with a numeric id, so the output differs from every other
        /// writer here in having an unquoted id.
        /// </summary>
        private string FormatInstrumentEntityId(
            global::StrawberryShake.EntityId entityId)
        {
            using (var stream = new global::StrawberryShake.Internal.ArrayWriter())
            {
                using (global::System.Text.Json.Utf8JsonWriter writer =
                    new global::System.Text.Json.Utf8JsonWriter(stream, _options))
                {
                    writer.WriteStartObject();
                    writer.WriteString("__typename", entityId.Name);
                    // The unboxing cast needs Value to be a boxed Int32, and a string or long
                    // stored there throws InvalidCastException. EntityId("Instrument", 42) formats
                    // as {"__typename":"Instrument","id":42}.
                    writer.WriteNumber("id", (global::System.Int32)entityId.Value);
                    writer.WriteEndObject();
                    writer.Flush();
                    return global::System.Text.Encoding.UTF8.GetString(
                        stream.GetInternalBuffer(),
                        0,
                        stream.Length);
                }
            }
        }

        /// LibraryGenre
        private global::StrawberryShake.EntityId ParseLibraryGenreEntityId(
            global::System.Text.Json.JsonElement obj,
            global::System.String type)
        {
            // LibraryGenre ids are strings, unlike Instrument, even though both names relate to
            // library content.
            return new global::StrawberryShake.EntityId(
                type,
                obj.GetProperty("id").GetString()!);
        }

        private string FormatLibraryGenreEntityId(
            global::StrawberryShake.EntityId entityId)
        {
            using (var stream = new global::StrawberryShake.Internal.ArrayWriter())
            {
                using (global::System.Text.Json.Utf8JsonWriter writer =
                    new global::System.Text.Json.Utf8JsonWriter(stream, _options))
                {
                    writer.WriteStartObject();
                    writer.WriteString("__typename", entityId.Name);
                    writer.WriteString("id", (global::System.String)entityId.Value);
                    writer.WriteEndObject();
                    writer.Flush();
                    return global::System.Text.Encoding.UTF8.GetString(
                        stream.GetInternalBuffer(),
                        0,
                        stream.Length);
                }
            }
        }

        /// Project
        private global::StrawberryShake.EntityId ParseProjectEntityId(
            global::System.Text.Json.JsonElement obj,
            global::System.String type)
        {
            // Project ids are read as strings, giving keys of the same EntityId type that
            // ProjectsSearchResultData lists in Items.
            return new global::StrawberryShake.EntityId(
                type,
                obj.GetProperty("id").GetString()!);
        }

        private string FormatProjectEntityId(
            global::StrawberryShake.EntityId entityId)
        {
            using (var stream = new global::StrawberryShake.Internal.ArrayWriter())
            {
                using (global::System.Text.Json.Utf8JsonWriter writer =
                    new global::System.Text.Json.Utf8JsonWriter(stream, _options))
                {
                    writer.WriteStartObject();
                    writer.WriteString("__typename", entityId.Name);
                    writer.WriteString("id", (global::System.String)entityId.Value);
                    writer.WriteEndObject();
                    writer.Flush();
                    return global::System.Text.Encoding.UTF8.GetString(
                        stream.GetInternalBuffer(),
                        0,
                        stream.Length);
                }
            }
        }

        /// Tutorial
        private global::StrawberryShake.EntityId ParseTutorialEntityId(
            global::System.Text.Json.JsonElement obj,
            global::System.String type)
        {
            // Tutorial ids are read as strings, giving keys of the same EntityId type that
            // TutorialsSearchResultData lists in Items.
            return new global::StrawberryShake.EntityId(
                type,
                obj.GetProperty("id").GetString()!);
        }

        private string FormatTutorialEntityId(
            global::StrawberryShake.EntityId entityId)
        {
            using (var stream = new global::StrawberryShake.Internal.ArrayWriter())
            {
                using (global::System.Text.Json.Utf8JsonWriter writer =
                    new global::System.Text.Json.Utf8JsonWriter(stream, _options))
                {
                    writer.WriteStartObject();
                    writer.WriteString("__typename", entityId.Name);
                    // The last writer follows the same order as all the others: type name, then
                    // id, then end object, flush and decode.
                    writer.WriteString("id", (global::System.String)entityId.Value);
                    writer.WriteEndObject();
                    writer.Flush();
                    return global::System.Text.Encoding.UTF8.GetString(
                        stream.GetInternalBuffer(),
                        0,
                        stream.Length);
                }
            }
        }

        /// <summary>
        /// Shared by every Format helper. Indented is false, so the output is one compact line, and
        /// because the field is static readonly, all instances use the same settings.
        /// </summary>
        private static readonly global::System.Text.Json.JsonWriterOptions _options =
            new global::System.Text.Json.JsonWriterOptions { Indented = false };
    }
}

namespace Dorbeza.Cosmos.State
{
    /// <summary>
    /// Builds on StoreAccessor without adding members. All of its behaviour comes from the base
    /// class, which receives the operation store, entity store, id serializer and both factory
    /// sequences.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "12.15.2.0")]
    public class CosmosApiStoreAccessor
        : global::StrawberryShake.StoreAccessor
    {
        /// <summary>
        /// Passes each argument to the base constructor unchanged, in the same order and with no
        /// checks of its own. Any null handling or factory lookup is left to StoreAccessor.
        /// </summary>
        public CosmosApiStoreAccessor(
            global::StrawberryShake.IOperationStore operationStore,
            global::StrawberryShake.IEntityStore entityStore,
            global::StrawberryShake.IEntityIdSerializer entityIdSerializer,
            global::System.Collections.Generic.IEnumerable<global::StrawberryShake.IOperationRequestFactory> requestFactories,
            global::System.Collections.Generic.IEnumerable<global::StrawberryShake.IOperationResultDataFactory> resultDataFactories)
            : base(operationStore, entityStore, entityIdSerializer, requestFactories, resultDataFactories)
        {
        }
    }
}
