/*
 * Converts the data object of an elements-search response into an ElementsSearchResultData object.
 * It then wraps that object, together with the entity store's current snapshot version, in an
 * ElementsForPackResultInfo. BuildData is the entry point: it hands the elements_search property
 * to a chain of private Deserialize_ methods, and each method reads one level of the JSON and
 * calls the next one for a nested object, list or scalar. Every scalar passes through a leaf value
 * parser that the constructor resolves once and every call then shares. The Update callback only
 * reads the store's current snapshot and adds nothing to it.
 */
#pragma warning disable IDE1006 // Naming Styles
#pragma warning disable CS0612 // Type or member is obsolete

using static StrawberryShake.Serialization.DateTimeSerializationHelper;
using static StrawberryShake.Serialization.LocalDateSerializationHelper;
using static StrawberryShake.Serialization.UuidSerializationHelper;
using static StrawberryShake.Json.JsonElementExtensions;

namespace Dorbeza.BraveTo.State
{
    /// <summary>
    /// Overrides ResultDataFactory and BuildData of OperationResultBuilder; every other member here
    /// is a private helper that BuildData reaches directly or indirectly.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class ElementsForPackBuilder
        : global::StrawberryShake.OperationResultBuilder<
            global::Dorbeza.BraveTo.IElementsForPackResult>
    {
        /// <summary>
        /// Read only inside BuildData, to capture the current snapshot whose version goes into the
        /// result info.
        /// </summary>
        private readonly global::StrawberryShake.IEntityStore _entityStore;
        private readonly global::StrawberryShake.IEntityIdSerializer _idSerializer;

        /// <summary>
        /// Leaf parser for the GraphQL String scalar; the required id, title and
        /// audioFileRefreshUrl fields all pass through it.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<
            global::System.String,
            global::System.String> _stringParser;
        /// <summary>
        /// Leaf parser for the Int scalar; only totalCount uses it here.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<
            global::System.Int32,
            global::System.Int32> _intParser;

        /// <summary>
        /// Rejects a null store, id serializer or result data factory with ArgumentNullException.
        /// It resolves both leaf parsers by scalar name up front, so a resolver without "String" or
        /// "Int" fails here with ArgumentException rather than later, in the middle of a parse.
        /// </summary>
        public ElementsForPackBuilder(
            global::StrawberryShake.IEntityStore entityStore,
            global::StrawberryShake.IEntityIdSerializer idSerializer,
            global::StrawberryShake.IOperationResultDataFactory<
                    global::Dorbeza.BraveTo.IElementsForPackResult>
                resultDataFactory,
            global::StrawberryShake.Serialization.ISerializerResolver
                serializerResolver)
        {
            _entityStore = entityStore ??
                throw new global::System.ArgumentNullException(nameof(entityStore));
            _idSerializer = idSerializer ??
                throw new global::System.ArgumentNullException(nameof(idSerializer));
            ResultDataFactory = resultDataFactory ??
                throw new global::System.ArgumentNullException(nameof(resultDataFactory));

            _stringParser =
                serializerResolver.GetLeafValueParser<
                    global::System.String,
                    global::System.String>("String") ??
                        throw new global::System.ArgumentException(
                            "No serializer for type `String` found.");
            _intParser =
                serializerResolver.GetLeafValueParser<
                    global::System.Int32,
                    global::System.Int32>("Int") ??
                        throw new global::System.ArgumentException(
                            "No serializer for type `Int` found.");
        }

        protected override global::StrawberryShake.IOperationResultDataFactory<
                global::Dorbeza.BraveTo.IElementsForPackResult>
            ResultDataFactory
        {
            get;
        }

        /// <summary>
        /// Deserializes elements_search and pairs the result with an entity set and the snapshot
        /// version. For example, {"elements_search":null} still produces a result info, but with
        /// null data, because the search deserializer maps JSON null to default.
        /// </summary>
        protected override global::StrawberryShake.IOperationResultDataInfo BuildData(
            global::System.Text.Json.JsonElement obj)
        {
            // Nothing in this builder adds to the set, so the result info receives it empty.
            global::System.Collections.Generic.HashSet<global::StrawberryShake.EntityId>
                updatedEntities =
                    new global::System.Collections.Generic.HashSet<
                        global::StrawberryShake.EntityId>();

            // Assigned inside the Update callback and read as snapshot.Version after Update
            // returns. The code therefore needs the callback to have run by then; otherwise
            // Version would be read through the null! placeholder.
            global::StrawberryShake.IEntityStoreSnapshot snapshot = null!;
            _entityStore.Update(session =>
            {
                snapshot = session.CurrentSnapshot;
            });

            return new global::Dorbeza.BraveTo.State.ElementsForPackResultInfo(
                Deserialize_IElementsForPack_Elements_search(
                    obj.GetPropertyOrNull("elements_search")),
                updatedEntities,
                snapshot.Version);
        }
        /// <summary>
        /// Optional top-level field: a null argument or a JSON null gives null data. Any other
        /// value must be an object whose __typename is exactly ElementsSearchResult. For example,
        /// {"__typename":"ElementsSearchResult","items":[],"totalCount":0} yields an empty item
        /// list and a count of 0.
        /// </summary>
        private ElementsSearchResultData? Deserialize_IElementsForPack_Elements_search(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                return default;
            }
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return default;
            }

            // GetProperty throws KeyNotFoundException when the object has no __typename, so that
            // key is required even though the type is checked right after.
            global::System.Text.Json.JsonElement valuePropTypeName = obj.Value.GetProperty("__typename");
            string? typename = valuePropTypeName.GetString();
            // Ordinal comparison is case-sensitive, so "elementsSearchResult" falls through to
            // NotSupportedException. The == true test sends a JSON-null __typename down the same
            // failing branch instead of dereferencing null.
            if (typename?.Equals("ElementsSearchResult", global::System.StringComparison.Ordinal) == true)
            {
                return new ElementsSearchResultData(
                    __typename: typename,
                    items: Deserialize_NonNullableIElementsForPack_Elements_search_ItemsNonNullableArray(obj.GetPropertyOrNull("items")),
                    totalCount: Deserialize_NonNullableInt32(obj.GetPropertyOrNull("totalCount")));
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
        }
        /// <summary>
        /// Required list: null or JSON null throws ArgumentNullException, while [] yields an empty
        /// list. Items keep their JSON order, and EnumerateArray throws InvalidOperationException
        /// when the value is not an array.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<ElementData> Deserialize_NonNullableIElementsForPack_Elements_search_ItemsNonNullableArray(global::System.Text.Json.JsonElement? obj)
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
                    Deserialize_NonNullableIElementsForPack_Elements_search_Items(element));
            }
            return list;
        }
        /// <summary>
        /// Each item must be a non-null object typed Element with id, title and audioFileRefreshUrl
        /// all present. A single bad item throws, which aborts the list and the whole BuildData
        /// call.
        /// </summary>
        private ElementData Deserialize_NonNullableIElementsForPack_Elements_search_Items(global::System.Text.Json.JsonElement? obj)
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
                return new ElementData(
                    __typename: typename,
                    id: Deserialize_NonNullableString(obj.GetPropertyOrNull("id")),
                    title: Deserialize_NonNullableString(obj.GetPropertyOrNull("title")),
                    audioFileRefreshUrl: Deserialize_NonNullableString(obj.GetPropertyOrNull("audioFileRefreshUrl")));
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
        }
        /// <summary>
        /// Required string: a null argument or a JSON null throws ArgumentNullException, and a
        /// non-string value such as 5 makes GetString throw InvalidOperationException. The ! only
        /// silences the nullable warning and performs no check.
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
            return _stringParser.Parse(obj.Value.GetString())!;
        }
        /// <summary>
        /// Required Int: GetInt32 throws FormatException for a number with a fraction or one
        /// outside the Int32 range, for example 2.5 or 3000000000.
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
            return (global::System.Int32)_intParser.Parse(obj.Value.GetInt32())!;
        }
    }
}
