/*
 * Turns a JSON response for the elements_genres query into an operation result, and writes each
 * returned genre into the shared entity store on the way. Build chooses between server data,
 * GraphQL errors and a transport failure, and hands a data object to BuildData. BuildData opens
 * one store update session. Inside it, the array method walks elements_genres in order and calls
 * the entity method for each item. The entity method parses an EntityId, records it in a shared
 * set and writes an ElementGenreEntity built by the Deserialize helpers. The ordered ids, the set
 * of touched ids and the snapshot version form the result info that the data factory turns into
 * the typed result.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Serialization;
using StrawberryShake.Json;

#nullable enable

namespace Dorbeza.Cosmos.State
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "12.15.2.0")]
    public class ElementsGenresBuilder
        : global::StrawberryShake.IOperationResultBuilder<global::System.Text.Json.JsonDocument, IElementsGenresResult>
    {
        /// <summary>
        /// Store that every ElementGenre from a response is written into, inside one update session
        /// per response.
        /// </summary>
        private readonly global::StrawberryShake.IEntityStore _entityStore;
        /// <summary>
        /// Derives an EntityId, including its type name, from each genre JSON object; that name
        /// decides whether the item is accepted.
        /// </summary>
        private readonly global::StrawberryShake.IEntityIdSerializer _idSerializer;
        /// <summary>
        /// Turns the result info (ids, touched entities, version) into the typed result, and is
        /// also handed on to the OperationResult.
        /// </summary>
        private readonly global::StrawberryShake.IOperationResultDataFactory<IElementsGenresResult> _resultDataFactory;
        /// <summary>
        /// Parser for the GraphQL String scalar, used for the id and title fields.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, string> _stringParser;
        /// <summary>
        /// Parser for the GraphQL Int scalar, used for elementsCount.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<int, int> _intParser;

        public ElementsGenresBuilder(
            global::StrawberryShake.IEntityStore entityStore,
            global::StrawberryShake.IEntityIdSerializer idSerializer,
            global::StrawberryShake.IOperationResultDataFactory<IElementsGenresResult> resultDataFactory,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            _entityStore = entityStore ?? throw new global::System.ArgumentNullException(nameof(entityStore));
            _idSerializer = idSerializer ?? throw new global::System.ArgumentNullException(nameof(idSerializer));
            _resultDataFactory = resultDataFactory ?? throw new global::System.ArgumentNullException(nameof(resultDataFactory));
            // Scalar parsers are looked up by GraphQL type name, so a missing registration fails
            // here at construction rather than on the first response.
            _stringParser = serializerResolver.GetLeafValueParser<string, string>("String") ?? throw new global::System.ArgumentException("No serializer for type `String` found.");
            _intParser = serializerResolver.GetLeafValueParser<int, int>("Int") ?? throw new global::System.ArgumentException("No serializer for type `Int` found.");
        }

        /// <summary>
        /// Malformed payloads do not escape as exceptions; they come back as errors. With no
        /// transport exception, data and errors are read independently, so a body holding both a
        /// data object and an errors array gives a result carrying both.
        /// </summary>
        public global::StrawberryShake.IOperationResult<IElementsGenresResult> Build(global::StrawberryShake.Response<global::System.Text.Json.JsonDocument> response)
        {
            (global::Dorbeza.Cosmos.IElementsGenresResult Data, global::Dorbeza.Cosmos.State.ElementsGenresResultInfo Info)? __result = null;
            global::System.Collections.Generic.IReadOnlyList<global::StrawberryShake.IClientError>? __errors = null;

            if(response.Exception is null)
            {
                try
                {
                    // A null body with no exception leaves both data and errors null.
                    if(response.Body is not null)
                    {
                        // Only a JSON object counts as data; a missing property or "data": null
                        // leaves the result null.
                        if(response.Body.RootElement.TryGetProperty("data", out global::System.Text.Json.JsonElement dataProperty) &&
                            dataProperty.ValueKind == global::System.Text.Json.JsonValueKind.Object)
                        {
                            __result = BuildData(dataProperty);
                        }

                        // Errors are read after data, so server errors sit beside whatever data
                        // was built.
                        if(response.Body.RootElement.TryGetProperty("errors", out global::System.Text.Json.JsonElement errorProperty))
                        {
                            __errors = global::StrawberryShake.Json.JsonErrorParser.ParseErrors(errorProperty);
                        }
                    }
                }
                catch(global::System.Exception ex)
                {
                    // Any exception in the try block, such as a missing required field or an
                    // unknown entity type from BuildData, becomes a single ClientError. The raw
                    // body is kept under the "body" extension for diagnosis.
                    __errors = new [] { new global::StrawberryShake.ClientError(ex.Message, exception: ex, extensions: new global::System.Collections.Generic.Dictionary<string, object?> { { "body", response.Body?.RootElement.ToString() } }) };
                }
            }
            else
            {
                // With a transport exception, errors in the body take priority; the exception
                // itself is reported only when the body has no errors property.
                if(response.Body is not null && response.Body.RootElement.TryGetProperty("errors", out global::System.Text.Json.JsonElement errorProperty))
                {
                    __errors = global::StrawberryShake.Json.JsonErrorParser.ParseErrors(errorProperty);
                }
                else
                {
                    __errors = new [] { new global::StrawberryShake.ClientError(response.Exception.Message, exception: response.Exception, extensions: new global::System.Collections.Generic.Dictionary<string, object?> { { "body", response.Body?.RootElement.ToString() } }) };
                }
            }

            // Data and Info are null together whenever no data object was built.
            return new global::StrawberryShake.OperationResult<global::Dorbeza.Cosmos.IElementsGenresResult>(
                __result?.Data,
                __result?.Info,
                _resultDataFactory,
                __errors,
                null,
                null);
        }

        /// <summary>
        /// Writes all genres through a single Update call and returns both the typed data and the
        /// info it was built from.
        /// </summary>
        private (global::Dorbeza.Cosmos.IElementsGenresResult Data, global::Dorbeza.Cosmos.State.ElementsGenresResultInfo Info) BuildData(global::System.Text.Json.JsonElement obj)
        {
            // Collects the id of every entity touched by this response; being a set, a genre
            // listed twice counts once.
            var updatedEntities = new global::System.Collections.Generic.HashSet<global::StrawberryShake.EntityId>();
            global::StrawberryShake.IEntityStoreSnapshot snapshot = null!;

            global::System.Collections.Generic.IReadOnlyList<global::StrawberryShake.EntityId> elements_GenresId = null!;

            // The locals are set inside the callback and read after Update returns, so the
            // callback must have run by then.
            _entityStore.Update(session =>
            {
                elements_GenresId = UpdateNonNullableIElementsGenres_Elements_genresEntityNonNullableArray(session, obj.GetPropertyOrNull("elements_genres"), updatedEntities);

                // Taken after this session's writes, so its Version is the one that includes them.
                snapshot = session.CurrentSnapshot;
            });

            // The id list keeps response order and duplicates. For example, [g1, g2, g1] stays
            // three entries while updatedEntities holds two.
            var resultInfo = new global::Dorbeza.Cosmos.State.ElementsGenresResultInfo(elements_GenresId, updatedEntities, snapshot.Version);

            return
            (
                _resultDataFactory.Create(resultInfo),
                resultInfo
            );
        }

        /// <summary>
        /// Maps elements_genres to entity ids in array order. A missing property throws
        /// ArgumentNullException, which Build reports as a ClientError. An empty array gives an
        /// empty list, and a non-array value makes EnumerateArray throw InvalidOperationException.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::StrawberryShake.EntityId> UpdateNonNullableIElementsGenres_Elements_genresEntityNonNullableArray(
            global::StrawberryShake.IEntityStoreUpdateSession session,
            global::System.Text.Json.JsonElement? obj,
            global::System.Collections.Generic.ISet<global::StrawberryShake.EntityId> entityIds)
        {
            if(obj is null)
            {
                throw new global::System.ArgumentNullException();
            }

            var list = new global::System.Collections.Generic.List<global::StrawberryShake.EntityId>();
            foreach (var objItem in obj?.EnumerateArray() ?? default(System.Text.Json.JsonElement.ArrayEnumerator))
            {
                list.Add(UpdateNonNullableIElementsGenres_Elements_genresEntity(session, objItem, entityIds));
            }

            return list;
        }

        /// <summary>
        /// Parses the id from the JSON object and adds it to the shared set before checking its
        /// type name. Only ElementGenre is accepted; any other name throws NotSupportedException.
        /// The stored entity is rebuilt from this item's id, title and elementsCount, so an
        /// existing entity is replaced and a later duplicate in the array wins.
        /// </summary>
        private global::StrawberryShake.EntityId UpdateNonNullableIElementsGenres_Elements_genresEntity(
            global::StrawberryShake.IEntityStoreUpdateSession session,
            global::System.Text.Json.JsonElement? obj,
            global::System.Collections.Generic.ISet<global::StrawberryShake.EntityId> entityIds)
        {
            if(obj is null)
            {
                throw new global::System.ArgumentNullException();
            }

            var entityId = _idSerializer.Parse(obj.Value);
            entityIds.Add(entityId);

            // Ordinal comparison: the type name must match exactly, case included.
            if (entityId.Name.Equals("ElementGenre", global::System.StringComparison.Ordinal))
            {
                if (session.CurrentSnapshot.TryGetEntity(entityId, out global::Dorbeza.Cosmos.State.ElementGenreEntity? current))
                {
                    // All three fields are required; a missing one throws before SetEntity, so
                    // this item is not written.
                    session.SetEntity(
                        entityId,
                        new global::Dorbeza.Cosmos.State.ElementGenreEntity(
                            DeserializeNonNullableString(obj.Value.GetPropertyOrNull("id")),
                            DeserializeNonNullableString(obj.Value.GetPropertyOrNull("title")),
                            DeserializeNonNullableInt32(obj.Value.GetPropertyOrNull("elementsCount"))));
                }
                else
                {
                    session.SetEntity(
                        entityId,
                        new global::Dorbeza.Cosmos.State.ElementGenreEntity(
                            DeserializeNonNullableString(obj.Value.GetPropertyOrNull("id")),
                            DeserializeNonNullableString(obj.Value.GetPropertyOrNull("title")),
                            DeserializeNonNullableInt32(obj.Value.GetPropertyOrNull("elementsCount"))));
                }

                return entityId;
            }

            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// A missing property throws ArgumentNullException, and a non-string JSON value makes
        /// GetString throw InvalidOperationException. Otherwise the text goes through the
        /// registered String parser.
        /// </summary>
        private string DeserializeNonNullableString(global::System.Text.Json.JsonElement? obj)
        {
            if(obj is null)
            {
                throw new global::System.ArgumentNullException();
            }
            return _stringParser.Parse(obj.Value.GetString()!);
        }

        /// <summary>
        /// GetInt32 throws InvalidOperationException for a non-number. It throws FormatException
        /// for a number that is not a 32-bit integer, for example 2.5 or 3000000000.
        /// </summary>
        private int DeserializeNonNullableInt32(global::System.Text.Json.JsonElement? obj)
        {
            if(obj is null)
            {
                throw new global::System.ArgumentNullException();
            }
            return _intParser.Parse(obj.Value.GetInt32()!);
        }
    }
}
