/*
 * Turns the JSON response of an album-list operation into a StrawberryShake operation result, and
 * writes each album it returns into the injected entity store. Build sorts out transport
 * exceptions, the "data" object and the "errors" property. BuildData opens one store update
 * session. In that session the array walker stores every album entity, records its id, and then
 * reads the snapshot version. Those ids, the set of entities touched and that version form the
 * result info, and the injected factory turns that info into typed data. The leaf-value parsers
 * are resolved once in the constructor and reused on every call.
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
    public class ElementsAlbumsBuilder : global::StrawberryShake.IOperationResultBuilder<global::System.Text.Json.JsonDocument, IElementsAlbumsResult>
    {
        /// <summary>
        /// Parsed album entities are written to this store, and the result info refers to them only
        /// by their EntityId.
        /// </summary>
        private readonly global::StrawberryShake.IEntityStore _entityStore;
        private readonly global::StrawberryShake.IEntityIdSerializer _idSerializer;
        private readonly global::StrawberryShake.IOperationResultDataFactory<IElementsAlbumsResult> _resultDataFactory;
        /// <summary>
        /// Parsers for the GraphQL scalars "String" and "Int", looked up by scalar name in the
        /// constructor.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, string> _stringParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<int, int> _intParser;

        public ElementsAlbumsBuilder(
            global::StrawberryShake.IEntityStore entityStore,
            global::StrawberryShake.IEntityIdSerializer idSerializer,
            global::StrawberryShake.IOperationResultDataFactory<IElementsAlbumsResult> resultDataFactory,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            _entityStore = entityStore ??
                throw new global::System.ArgumentNullException(nameof(entityStore));
            _idSerializer = idSerializer ??
                throw new global::System.ArgumentNullException(nameof(idSerializer));
            _resultDataFactory = resultDataFactory ??
                throw new global::System.ArgumentNullException(nameof(resultDataFactory));
            // If the resolver has no parser for a scalar name, construction fails with
            // ArgumentException instead of failing later in the middle of parsing a response.
            _stringParser =
                serializerResolver.GetLeafValueParser<string, string>(
                    "String") ??
                throw new global::System.ArgumentException(
                    "No serializer for type `String` found.");
            _intParser =
                serializerResolver.GetLeafValueParser<int, int>(
                    "Int") ??
                throw new global::System.ArgumentException(
                    "No serializer for type `Int` found.");
        }

        /// <summary>
        /// With no transport exception, data and errors are read independently, so a body carrying
        /// both yields partial data together with its errors. With an exception, data stays null.
        /// </summary>
        public global::StrawberryShake.IOperationResult<IElementsAlbumsResult> Build(
            global::StrawberryShake.Response<global::System.Text.Json.JsonDocument> response)
        {
            (IElementsAlbumsResult Data, ElementsAlbumsResultInfo Info)? data = null;
            global::System.Collections.Generic.IReadOnlyList<global::StrawberryShake.IClientError>? errors = null;
            if (response.Exception is null)
            {
                try
                {
                    if (response.Body is not null)
                    {
                        // Data is built only when "data" is a JSON object. If it is absent or has
                        // any other kind, data stays null and only errors can be reported.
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
                    // Any failure while parsing, such as an unsupported entity name, a missing
                    // required field or a wrong JSON kind, replaces errors with one client error.
                    // That error holds the exception and the raw body text under "body". Data
                    // built before the failure stays set.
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
            return new global::StrawberryShake.OperationResult<IElementsAlbumsResult>(
                data?.Data, data?.Info, _resultDataFactory, errors, null, default);
        }

        private (IElementsAlbumsResult Data, ElementsAlbumsResultInfo Info) BuildData(JsonElement obj)
        {
            // Collects each entity id written for this response once, even if the response repeats
            // an album.
            System.Collections.Generic.HashSet<global::StrawberryShake.EntityId> entityIds = new System.Collections.Generic.HashSet<global::StrawberryShake.EntityId>();
            global::StrawberryShake.IEntityStoreSnapshot? snapshot = null;
            System.Collections.Generic.IReadOnlyList<global::StrawberryShake.EntityId> elements_AlbumsId = default!;
            // All writes happen in one update session, and the snapshot is read inside it after
            // the writes so that its version already includes them.
            _entityStore.Update(session =>
            {
                elements_AlbumsId = UpdateNonNullableIElementsAlbums_Elements_albumsEntityNonNullableArray(
                    session,
                    obj.GetPropertyOrNull("elements_albums"),
                    entityIds);
                snapshot = session.CurrentSnapshot;
            });
            // snapshot! relies on Update having run the callback, which is what assigned it.
            var info = new ElementsAlbumsResultInfo(
                elements_AlbumsId,
                entityIds,
                snapshot!.Version);
            var data = _resultDataFactory.Create(info);
            return (data, info);
        }

        private global::System.Collections.Generic.IReadOnlyList<global::StrawberryShake.EntityId> UpdateNonNullableIElementsAlbums_Elements_albumsEntityNonNullableArray(global::StrawberryShake.IEntityStoreUpdateSession session, JsonElement? obj, global::System.Collections.Generic.ISet<global::StrawberryShake.EntityId> entityIds)
        {
            // A missing array throws, and Build turns that into a client error. Example: albums A,
            // B, A give the id list [A, B, A] while entityIds holds {A, B}, and the store ends up
            // with the fields of the second A. An empty array gives an empty list. A non-array
            // value makes EnumerateArray throw InvalidOperationException.
            if (!obj.HasValue)
            {
                throw new global::System.ArgumentNullException();
            }
            var list = new System.Collections.Generic.List<global::StrawberryShake.EntityId>();
            foreach (JsonElement objItem in obj.Value.EnumerateArray())
            {
                list.Add(UpdateNonNullableIElementsAlbums_Elements_albumsEntity(session, objItem, entityIds));
            }
            return list;
        }

        private global::StrawberryShake.EntityId UpdateNonNullableIElementsAlbums_Elements_albumsEntity(global::StrawberryShake.IEntityStoreUpdateSession session, JsonElement? obj, global::System.Collections.Generic.ISet<global::StrawberryShake.EntityId> entityIds)
        {
            if (!obj.HasValue)
            {
                throw new global::System.ArgumentNullException();
            }
            // The id is parsed from the whole album object and is added to the set before its type
            // name is checked.
            global::StrawberryShake.EntityId entityId = _idSerializer.Parse(obj.Value);
            entityIds.Add(entityId);
            // Only the type name "ElementAlbum" is accepted. Any other name throws
            // NotSupportedException, which Build reports as a client error.
            switch (entityId.Name)
            {
                case "ElementAlbum":
                {
                    // Both branches store an entity built only from this JSON object, so whether
                    // or not the snapshot already held the album, its earlier fields are replaced.
                    if (session.CurrentSnapshot.TryGetEntity<ElementAlbumEntity>(entityId, out ElementAlbumEntity entity))
                    {
                        session.SetEntity<ElementAlbumEntity>(
                            entityId,
                            new ElementAlbumEntity(
                                DeserializeNonNullableString(obj.GetPropertyOrNull("id")),
                                DeserializeNonNullableString(obj.GetPropertyOrNull("title")),
                                DeserializeNonNullableInt32(obj.GetPropertyOrNull("elementsCount"))));
                    }
                    else
                    {
                        session.SetEntity<ElementAlbumEntity>(
                            entityId,
                            new ElementAlbumEntity(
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

        private string DeserializeNonNullableString(JsonElement? obj)
        {
            if (!obj.HasValue)
            {
                throw new global::System.ArgumentNullException();
            }
            // GetString throws InvalidOperationException when the JSON value is not a string, for
            // example a number.
            return _stringParser.Parse(obj.Value.GetString()!)!;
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
    }
}
