/*
 * Turns the JSON response of an element search into a StrawberryShake operation result, and writes
 * each returned element and keyword into the injected entity store. Build sorts out transport
 * exceptions, the "data" object and the "errors" property in the same way for every response.
 * BuildData opens one store update session and reads the "elements_search" object. The search
 * object itself is not stored as an entity: it becomes a plain data record that holds the element
 * ids, the count and the keyword ids. The element and keyword walkers store each entity and record
 * its id in a set that is shared for the whole response. The snapshot version taken at the end of
 * the session, the record and that set form the result info, from which the injected factory
 * produces the typed data.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Json;
using StrawberryShake.Serialization;

#nullable enable

namespace Dorbeza.Cosmos.State
{
    /// <summary>
    /// Apart from its injected services it keeps no state between calls, because every value built
    /// for a response lives in locals of Build and BuildData.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "12.15.2.0")]
    public class ElementsSearchBuilder : global::StrawberryShake.IOperationResultBuilder<global::System.Text.Json.JsonDocument, IElementsSearchResult>
    {
        /// <summary>
        /// Parsed element and keyword entities are written to this store, and the result info
        /// refers to them only by their EntityId.
        /// </summary>
        private readonly global::StrawberryShake.IEntityStore _entityStore;
        private readonly global::StrawberryShake.IEntityIdSerializer _idSerializer;
        private readonly global::StrawberryShake.IOperationResultDataFactory<IElementsSearchResult> _resultDataFactory;
        /// <summary>
        /// Parsers keyed by GraphQL type name. Each one is resolved in the constructor, so a
        /// resolver lacking any of them stops construction.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, global::Dorbeza.Cosmos.ElementSearchOrderByField> _elementSearchOrderByFieldParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, global::Dorbeza.Cosmos.OrderDirection> _orderDirectionParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, string> _stringParser;
        /// <summary>
        /// The GraphQL "Float" scalar is read as a .NET double.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<double, double> _floatParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<int, int> _intParser;

        public ElementsSearchBuilder(
            global::StrawberryShake.IEntityStore entityStore,
            global::StrawberryShake.IEntityIdSerializer idSerializer,
            global::StrawberryShake.IOperationResultDataFactory<IElementsSearchResult> resultDataFactory,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            _entityStore = entityStore ??
                throw new global::System.ArgumentNullException(nameof(entityStore));
            _idSerializer = idSerializer ??
                throw new global::System.ArgumentNullException(nameof(idSerializer));
            _resultDataFactory = resultDataFactory ??
                throw new global::System.ArgumentNullException(nameof(resultDataFactory));
            // Each lookup is by type name. If one is missing, construction fails with
            // ArgumentException naming that type, so a misconfigured resolver shows up before any
            // response is parsed.
            _elementSearchOrderByFieldParser =
                serializerResolver.GetLeafValueParser<string, global::Dorbeza.Cosmos.ElementSearchOrderByField>(
                    "ElementSearchOrderByField") ??
                throw new global::System.ArgumentException(
                    "No serializer for type `ElementSearchOrderByField` found.");
            _orderDirectionParser =
                serializerResolver.GetLeafValueParser<string, global::Dorbeza.Cosmos.OrderDirection>(
                    "OrderDirection") ??
                throw new global::System.ArgumentException(
                    "No serializer for type `OrderDirection` found.");
            _stringParser =
                serializerResolver.GetLeafValueParser<string, string>(
                    "String") ??
                throw new global::System.ArgumentException(
                    "No serializer for type `String` found.");
            _floatParser =
                serializerResolver.GetLeafValueParser<double, double>(
                    "Float") ??
                throw new global::System.ArgumentException(
                    "No serializer for type `Float` found.");
            _intParser =
                serializerResolver.GetLeafValueParser<int, int>(
                    "Int") ??
                throw new global::System.ArgumentException(
                    "No serializer for type `Int` found.");
        }

        /// <summary>
        /// With no transport exception, data and errors are read independently, so a body that
        /// carries both gives partial data and its errors. With an exception, data stays null.
        /// </summary>
        public global::StrawberryShake.IOperationResult<IElementsSearchResult> Build(
            global::StrawberryShake.Response<global::System.Text.Json.JsonDocument> response)
        {
            (IElementsSearchResult Data, ElementsSearchResultInfo Info)? data = null;
            global::System.Collections.Generic.IReadOnlyList<global::StrawberryShake.IClientError>? errors = null;
            if (response.Exception is null)
            {
                try
                {
                    if (response.Body is not null)
                    {
                        // Data is built only when "data" is a JSON object. If it is absent or has
                        // another kind, data stays null and only errors can be reported.
                        if (response.Body.RootElement.TryGetProperty("data", out JsonElement obj) &&
                            obj.ValueKind == JsonValueKind.Object)
                        {
                            data = BuildData(obj);
                        }

                        if (response.Body.RootElement.TryGetProperty("errors", out JsonElement errorsElement))
                        {
                            errors = global::StrawberryShake.Json.JsonErrorParser.ParseErrors(errorsElement);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any failure while parsing replaces errors with one client error that carries
                    // the exception and the raw body text under "body". Such failures include a
                    // missing "__typename", an unknown type or entity name, a missing required
                    // field, or a number that is not an integer. Data built before the failure
                    // stays set.
                    errors = new global::StrawberryShake.IClientError[]
                    {
                        new global::StrawberryShake.ClientError(
                            ex.Message,
                            default,
                            default,
                            default,
                            ex,
                            new global::System.Collections.Generic.Dictionary<string, object>
                            {
                                { "body", response.Body?.RootElement.ToString() }
                            })
                    };
                }
            }
            else
            {
                // When the transport failed, server errors in the body take priority. The
                // exception itself is reported only when there is no body or the body has no
                // "errors" property.
                if (response.Body is not null &&
                    response.Body.RootElement.TryGetProperty("errors", out JsonElement errorsElement))
                {
                    errors = global::StrawberryShake.Json.JsonErrorParser.ParseErrors(errorsElement);
                }
                else
                {
                    errors = new global::StrawberryShake.IClientError[]
                    {
                        new global::StrawberryShake.ClientError(
                            response.Exception.Message,
                            default,
                            default,
                            default,
                            response.Exception,
                            new global::System.Collections.Generic.Dictionary<string, object>
                            {
                                { "body", response.Body?.RootElement.ToString() }
                            })
                    };
                }
            }

            // data?.Data and data?.Info are both null when no data object was built. The last two
            // arguments are passed as null and default.
            return new global::StrawberryShake.OperationResult<IElementsSearchResult>(
                data?.Data, data?.Info, _resultDataFactory, errors, null, default);
        }

        private (IElementsSearchResult Data, ElementsSearchResultInfo Info) BuildData(JsonElement obj)
        {
            // One set gathers both element and keyword ids for this response, so the info lists
            // every entity the response wrote.
            System.Collections.Generic.HashSet<global::StrawberryShake.EntityId> entityIds = new System.Collections.Generic.HashSet<global::StrawberryShake.EntityId>();
            global::StrawberryShake.IEntityStoreSnapshot? snapshot = null;
            ElementSearchResultData elements_SearchId = default!;
            // All writes happen in one update session, and the snapshot is read inside it after
            // the writes so that its version already includes them.
            _entityStore.Update(session =>
            {
                elements_SearchId = DeserializeNonNullableIElementsSearch_Elements_search(
                    session,
                    obj.GetPropertyOrNull("elements_search"),
                    entityIds);
                snapshot = session.CurrentSnapshot;
            });
            // snapshot! relies on Update having run the callback. Example: 2 elements and 1
            // keyword give a record with two element ids and one keyword id, and an entity set of
            // 3 ids.
            var info = new ElementsSearchResultInfo(
                elements_SearchId,
                entityIds,
                snapshot!.Version);
            var data = _resultDataFactory.Create(info);
            return (data, info);
        }

        private ElementSearchResultData DeserializeNonNullableIElementsSearch_Elements_search(global::StrawberryShake.IEntityStoreUpdateSession session, JsonElement? obj, global::System.Collections.Generic.ISet<global::StrawberryShake.EntityId> entityIds)
        {
            // A missing search object throws, and Build turns that into a client error.
            if (!obj.HasValue)
            {
                throw new global::System.ArgumentNullException();
            }
            // GetProperty throws KeyNotFoundException when "__typename" is absent. The value
            // chooses the record type, and only "ElementSearchResult" is accepted.
            string typename = obj.Value.GetProperty("__typename").GetString()!;
            switch (typename)
            {
                case "ElementSearchResult":
                {
                    // The arguments are evaluated left to right, so elements are written to the
                    // store before elementsCount is read, and keywords last. A failure in a later
                    // field leaves the earlier entities already written in the session.
                    return new ElementSearchResultData(
                        typename,
                        UpdateNonNullableIElementsSearch_Elements_search_ElementsEntityNonNullableArray(session, obj.GetPropertyOrNull("elements"), entityIds),
                        DeserializeNonNullableInt32(obj.GetPropertyOrNull("elementsCount")),
                        UpdateNonNullableIElementsSearch_Elements_search_KeywordsEntityNonNullableArray(session, obj.GetPropertyOrNull("keywords"), entityIds)
                        );
                }
                default:
                    // Any other type name throws NotSupportedException, which Build reports as a
                    // client error.
                    throw new global::System.NotSupportedException();
            }
        }

        private global::System.Collections.Generic.IReadOnlyList<global::StrawberryShake.EntityId> UpdateNonNullableIElementsSearch_Elements_search_ElementsEntityNonNullableArray(global::StrawberryShake.IEntityStoreUpdateSession session, JsonElement? obj, global::System.Collections.Generic.ISet<global::StrawberryShake.EntityId> entityIds)
        {
            // Example: elements A, B, A give the id list [A, B, A] while the set gains only A and
            // B, and the store keeps the fields of the second A. An empty array gives an empty
            // list. A non-array value makes EnumerateArray throw InvalidOperationException.
            if (!obj.HasValue)
            {
                throw new global::System.ArgumentNullException();
            }
            var list = new System.Collections.Generic.List<global::StrawberryShake.EntityId>();
            foreach (JsonElement objItem in obj.Value.EnumerateArray())
            {
                list.Add(UpdateNonNullableIElementsSearch_Elements_search_ElementsEntity(session, objItem, entityIds));
            }
            return list;
        }

        private global::StrawberryShake.EntityId UpdateNonNullableIElementsSearch_Elements_search_ElementsEntity(global::StrawberryShake.IEntityStoreUpdateSession session, JsonElement? obj, global::System.Collections.Generic.ISet<global::StrawberryShake.EntityId> entityIds)
        {
            if (!obj.HasValue)
            {
                throw new global::System.ArgumentNullException();
            }
            // The id is parsed from the whole element object and is added to the set before its
            // type name is checked.
            global::StrawberryShake.EntityId entityId = _idSerializer.Parse(obj.Value);
            entityIds.Add(entityId);
            // Only the entity name "Element" is accepted. Other names throw NotSupportedException.
            switch (entityId.Name)
            {
                case "Element":
                {
                    // Both branches store an entity built only from this JSON object, so an
                    // element already in the snapshot has every field replaced by the new values.
                    if (session.CurrentSnapshot.TryGetEntity<ElementEntity>(entityId, out ElementEntity entity))
                    {
                        // album, instrument, bpm and key may be absent and then become null. Every
                        // other field must be present, and the string arrays must contain only
                        // strings.
                        session.SetEntity<ElementEntity>(
                            entityId,
                            new ElementEntity(
                                DeserializeNonNullableString(obj.GetPropertyOrNull("id")),
                                DeserializeNonNullableString(obj.GetPropertyOrNull("title")),
                                DeserializeString(obj.GetPropertyOrNull("album")),
                                DeserializeString(obj.GetPropertyOrNull("instrument")),
                                DeserializeNonNullableStringNonNullableArray(obj.GetPropertyOrNull("artists")),
                                DeserializeNonNullableStringNonNullableArray(obj.GetPropertyOrNull("genres")),
                                DeserializeDouble(obj.GetPropertyOrNull("bpm")),
                                DeserializeNonNullableDouble(obj.GetPropertyOrNull("duration")),
                                DeserializeString(obj.GetPropertyOrNull("key")),
                                DeserializeNonNullableString(obj.GetPropertyOrNull("imageFileUrl")),
                                DeserializeNonNullableStringNonNullableArray(obj.GetPropertyOrNull("imageFileMirrorUrls")),
                                DeserializeNonNullableString(obj.GetPropertyOrNull("opusFileUrl")),
                                DeserializeNonNullableStringNonNullableArray(obj.GetPropertyOrNull("opusFileMirrorUrls"))));
                    }
                    else
                    {
                        session.SetEntity<ElementEntity>(
                            entityId,
                            new ElementEntity(
                                DeserializeNonNullableString(obj.GetPropertyOrNull("id")),
                                DeserializeNonNullableString(obj.GetPropertyOrNull("title")),
                                DeserializeString(obj.GetPropertyOrNull("album")),
                                DeserializeString(obj.GetPropertyOrNull("instrument")),
                                DeserializeNonNullableStringNonNullableArray(obj.GetPropertyOrNull("artists")),
                                DeserializeNonNullableStringNonNullableArray(obj.GetPropertyOrNull("genres")),
                                DeserializeDouble(obj.GetPropertyOrNull("bpm")),
                                DeserializeNonNullableDouble(obj.GetPropertyOrNull("duration")),
                                DeserializeString(obj.GetPropertyOrNull("key")),
                                DeserializeNonNullableString(obj.GetPropertyOrNull("imageFileUrl")),
                                DeserializeNonNullableStringNonNullableArray(obj.GetPropertyOrNull("imageFileMirrorUrls")),
                                DeserializeNonNullableString(obj.GetPropertyOrNull("opusFileUrl")),
                                DeserializeNonNullableStringNonNullableArray(obj.GetPropertyOrNull("opusFileMirrorUrls"))));

                    }
                    return entityId;
                }
                default:
                    throw new global::System.NotSupportedException();
            }
        }

        private string DeserializeNonNullableString(JsonElement? obj)
        {
            if (!obj.HasValue)
            {
                throw new global::System.ArgumentNullException();
            }
            // GetString throws InvalidOperationException when the JSON value is not a string.
            return _stringParser.Parse(obj.Value.GetString()!)!;
        }

        private string? DeserializeString(JsonElement? obj)
        {
            // A missing value yields null instead of throwing. This is the only difference from
            // the non-nullable variant.
            if (!obj.HasValue)
            {
                return null;
            }
            return _stringParser.Parse(obj.Value.GetString()!)!;
        }

        private global::System.Collections.Generic.IReadOnlyList<string> DeserializeNonNullableStringNonNullableArray(JsonElement? obj)
        {
            // A missing array throws. An empty array gives an empty list. Each item goes through
            // the non-nullable string reader, so a non-string item such as 5 makes GetString throw
            // and fails the whole response.
            if (!obj.HasValue)
            {
                throw new global::System.ArgumentNullException();
            }
            var list = new System.Collections.Generic.List<string>();
            foreach (JsonElement objItem in obj.Value.EnumerateArray())
            {
                list.Add(DeserializeNonNullableString(objItem));
            }
            return list;
        }

        private double? DeserializeDouble(JsonElement? obj)
        {
            // A missing value yields null. A present value must be a JSON number, otherwise
            // GetDouble throws InvalidOperationException.
            if (!obj.HasValue)
            {
                return null;
            }
            return _floatParser.Parse(obj.Value.GetDouble());
        }

        private double DeserializeNonNullableDouble(JsonElement? obj)
        {
            if (!obj.HasValue)
            {
                throw new global::System.ArgumentNullException();
            }
            // GetDouble accepts any JSON number, so both 120 and 120.5 are read.
            return _floatParser.Parse(obj.Value.GetDouble());
        }

        private int DeserializeNonNullableInt32(JsonElement? obj)
        {
            if (!obj.HasValue)
            {
                throw new global::System.ArgumentNullException();
            }
            // GetInt32 throws FormatException for a number that is not a whole Int32 value, for
            // example 3.5 or 3000000000.
            return _intParser.Parse(obj.Value.GetInt32());
        }

        private global::System.Collections.Generic.IReadOnlyList<global::StrawberryShake.EntityId> UpdateNonNullableIElementsSearch_Elements_search_KeywordsEntityNonNullableArray(global::StrawberryShake.IEntityStoreUpdateSession session, JsonElement? obj, global::System.Collections.Generic.ISet<global::StrawberryShake.EntityId> entityIds)
        {
            // A missing array throws. The keyword ids keep the response order and any duplicates,
            // while the shared set keeps each id once.
            if (!obj.HasValue)
            {
                throw new global::System.ArgumentNullException();
            }
            var list = new System.Collections.Generic.List<global::StrawberryShake.EntityId>();
            foreach (JsonElement objItem in obj.Value.EnumerateArray())
            {
                list.Add(UpdateNonNullableIElementsSearch_Elements_search_KeywordsEntity(session, objItem, entityIds));
            }
            return list;
        }

        private global::StrawberryShake.EntityId UpdateNonNullableIElementsSearch_Elements_search_KeywordsEntity(global::StrawberryShake.IEntityStoreUpdateSession session, JsonElement? obj, global::System.Collections.Generic.ISet<global::StrawberryShake.EntityId> entityIds)
        {
            if (!obj.HasValue)
            {
                throw new global::System.ArgumentNullException();
            }
            // The id is parsed from the whole keyword object and is added to the set before its
            // type name is checked.
            global::StrawberryShake.EntityId entityId = _idSerializer.Parse(obj.Value);
            entityIds.Add(entityId);
            // Only the entity name "ElementKeyword" is accepted. Other names throw
            // NotSupportedException.
            switch (entityId.Name)
            {
                case "ElementKeyword":
                {
                    // Both branches store an entity built only from this JSON object, so a keyword
                    // already in the snapshot gets its id, title and elementsCount replaced.
                    if (session.CurrentSnapshot.TryGetEntity<ElementKeywordEntity>(entityId, out ElementKeywordEntity entity))
                    {
                        session.SetEntity<ElementKeywordEntity>(
                            entityId,
                            new ElementKeywordEntity(
                                DeserializeNonNullableString(obj.GetPropertyOrNull("id")),
                                DeserializeNonNullableString(obj.GetPropertyOrNull("title")),
                                DeserializeNonNullableInt32(obj.GetPropertyOrNull("elementsCount"))));
                    }
                    else
                    {
                        session.SetEntity<ElementKeywordEntity>(
                            entityId,
                            new ElementKeywordEntity(
                                DeserializeNonNullableString(obj.GetPropertyOrNull("id")),
                                DeserializeNonNullableString(obj.GetPropertyOrNull("title")),
                                DeserializeNonNullableInt32(obj.GetPropertyOrNull("elementsCount"))));

                    }
                    return entityId;
                }
                default:
                    throw new global::System.NotSupportedException();
            }
        }
    }
}
