/*
 * Converts a JSON response for the elements_instruments query into an operation result and stores
 * every returned instrument in the shared entity store. Build separates three cases: a usable
 * body, server-reported errors and a transport failure. Only a data object reaches BuildData,
 * which runs one store update session. In that session the array method visits
 * elements_instruments in order and calls the entity method per item. The entity method parses an
 * EntityId, adds it to a shared set and writes an ElementInstrumentEntity assembled by the
 * Deserialize helpers. The ordered ids, the touched-id set and the snapshot version make up the
 * result info, from which the data factory builds the typed result.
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
    public class ElementsInstrumentsBuilder
        : global::StrawberryShake.IOperationResultBuilder<global::System.Text.Json.JsonDocument, IElementsInstrumentsResult>
    {
        /// <summary>
        /// Store receiving every ElementInstrument from a response, all within one update session
        /// per response.
        /// </summary>
        private readonly global::StrawberryShake.IEntityStore _entityStore;
        /// <summary>
        /// Reads an EntityId, with its type name, out of each instrument JSON object; the name
        /// decides whether the item is accepted.
        /// </summary>
        private readonly global::StrawberryShake.IEntityIdSerializer _idSerializer;
        /// <summary>
        /// Builds the typed result from the result info and is also passed on to the
        /// OperationResult.
        /// </summary>
        private readonly global::StrawberryShake.IOperationResultDataFactory<IElementsInstrumentsResult> _resultDataFactory;
        /// <summary>
        /// String scalar parser, applied to id and title.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, string> _stringParser;
        /// <summary>
        /// Int scalar parser, applied to elementsCount.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<int, int> _intParser;

        public ElementsInstrumentsBuilder(
            global::StrawberryShake.IEntityStore entityStore,
            global::StrawberryShake.IEntityIdSerializer idSerializer,
            global::StrawberryShake.IOperationResultDataFactory<IElementsInstrumentsResult> resultDataFactory,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            _entityStore = entityStore ?? throw new global::System.ArgumentNullException(nameof(entityStore));
            _idSerializer = idSerializer ?? throw new global::System.ArgumentNullException(nameof(idSerializer));
            _resultDataFactory = resultDataFactory ?? throw new global::System.ArgumentNullException(nameof(resultDataFactory));
            _stringParser = serializerResolver.GetLeafValueParser<string, string>("String") ?? throw new global::System.ArgumentException("No serializer for type `String` found.");
            // Both parsers are resolved by GraphQL scalar name, so a missing registration throws
            // ArgumentException when the builder is created.
            _intParser = serializerResolver.GetLeafValueParser<int, int>("Int") ?? throw new global::System.ArgumentException("No serializer for type `Int` found.");
        }

        /// <summary>
        /// Payload problems are returned as errors instead of thrown. Without a transport
        /// exception, data and errors are read separately, so a response with a data object and an
        /// errors array yields a partial result carrying both.
        /// </summary>
        public global::StrawberryShake.IOperationResult<IElementsInstrumentsResult> Build(global::StrawberryShake.Response<global::System.Text.Json.JsonDocument> response)
        {
            (global::Dorbeza.Cosmos.IElementsInstrumentsResult Data, global::Dorbeza.Cosmos.State.ElementsInstrumentsResultInfo Info)? __result = null;
            global::System.Collections.Generic.IReadOnlyList<global::StrawberryShake.IClientError>? __errors = null;

            if(response.Exception is null)
            {
                try
                {
                    // With no exception and no body, the result has neither data nor errors.
                    if(response.Body is not null)
                    {
                        // A missing data property, or one that is null or not an object, leaves
                        // the result empty.
                        if(response.Body.RootElement.TryGetProperty("data", out global::System.Text.Json.JsonElement dataProperty) &&
                            dataProperty.ValueKind == global::System.Text.Json.JsonValueKind.Object)
                        {
                            __result = BuildData(dataProperty);
                        }

                        // Server errors are parsed after data, so they accompany any data built.
                        if(response.Body.RootElement.TryGetProperty("errors", out global::System.Text.Json.JsonElement errorProperty))
                        {
                            __errors = global::StrawberryShake.Json.JsonErrorParser.ParseErrors(errorProperty);
                        }
                    }
                }
                catch(global::System.Exception ex)
                {
                    // Whatever the try block throws, for example ArgumentNullException for a
                    // missing field or NotSupportedException for an unexpected type, becomes one
                    // ClientError that keeps the raw body under "body".
                    __errors = new [] { new global::StrawberryShake.ClientError(ex.Message, exception: ex, extensions: new global::System.Collections.Generic.Dictionary<string, object?> { { "body", response.Body?.RootElement.ToString() } }) };
                }
            }
            else
            {
                // When the transport failed, errors from the body are preferred; the exception is
                // reported only if the body has no errors property.
                if(response.Body is not null && response.Body.RootElement.TryGetProperty("errors", out global::System.Text.Json.JsonElement errorProperty))
                {
                    __errors = global::StrawberryShake.Json.JsonErrorParser.ParseErrors(errorProperty);
                }
                else
                {
                    __errors = new [] { new global::StrawberryShake.ClientError(response.Exception.Message, exception: response.Exception, extensions: new global::System.Collections.Generic.Dictionary<string, object?> { { "body", response.Body?.RootElement.ToString() } }) };
                }
            }

            // Data and Info are either both set or both null.
            return new global::StrawberryShake.OperationResult<global::Dorbeza.Cosmos.IElementsInstrumentsResult>(
                __result?.Data,
                __result?.Info,
                _resultDataFactory,
                __errors,
                null,
                null);
        }

        /// <summary>
        /// Writes every instrument through a single Update call and returns the typed data together
        /// with the info behind it.
        /// </summary>
        private (global::Dorbeza.Cosmos.IElementsInstrumentsResult Data, global::Dorbeza.Cosmos.State.ElementsInstrumentsResultInfo Info) BuildData(global::System.Text.Json.JsonElement obj)
        {
            // Holds each entity id touched by this response; duplicates collapse.
            var updatedEntities = new global::System.Collections.Generic.HashSet<global::StrawberryShake.EntityId>();
            global::StrawberryShake.IEntityStoreSnapshot snapshot = null!;

            global::System.Collections.Generic.IReadOnlyList<global::StrawberryShake.EntityId> elements_InstrumentsId = null!;

            // The locals assigned in the callback are read after Update returns, so the callback
            // must have completed by then.
            _entityStore.Update(session =>
            {
                elements_InstrumentsId = UpdateNonNullableIElementsInstruments_Elements_instrumentsEntityNonNullableArray(session, obj.GetPropertyOrNull("elements_instruments"), updatedEntities);

                // Read after the writes of this session, so its Version reflects them.
                snapshot = session.CurrentSnapshot;
            });

            // The id list keeps order and repeats. For example, [i1, i1] gives two entries here
            // but one in updatedEntities.
            var resultInfo = new global::Dorbeza.Cosmos.State.ElementsInstrumentsResultInfo(elements_InstrumentsId, updatedEntities, snapshot.Version);

            return
            (
                _resultDataFactory.Create(resultInfo),
                resultInfo
            );
        }

        /// <summary>
        /// Returns one EntityId per array item, in array order. A missing elements_instruments
        /// property throws ArgumentNullException, which Build turns into a ClientError. An empty
        /// array yields an empty list, and a non-array value makes EnumerateArray throw
        /// InvalidOperationException.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::StrawberryShake.EntityId> UpdateNonNullableIElementsInstruments_Elements_instrumentsEntityNonNullableArray(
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
                list.Add(UpdateNonNullableIElementsInstruments_Elements_instrumentsEntity(session, objItem, entityIds));
            }

            return list;
        }

        /// <summary>
        /// Parses the item's EntityId and adds it to the shared set before the type check. Any type
        /// name other than ElementInstrument throws NotSupportedException, which Build reports as
        /// an error. The entity written is built fresh from this item's id, title and
        /// elementsCount, replacing any stored one, so the last duplicate in the array decides the
        /// stored values.
        /// </summary>
        private global::StrawberryShake.EntityId UpdateNonNullableIElementsInstruments_Elements_instrumentsEntity(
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

            // The type name must match exactly; the comparison is ordinal and case-sensitive.
            if (entityId.Name.Equals("ElementInstrument", global::System.StringComparison.Ordinal))
            {
                if (session.CurrentSnapshot.TryGetEntity(entityId, out global::Dorbeza.Cosmos.State.ElementInstrumentEntity? current))
                {
                    // Each of id, title and elementsCount is required; a missing one throws before
                    // SetEntity and nothing is written for this item.
                    session.SetEntity(
                        entityId,
                        new global::Dorbeza.Cosmos.State.ElementInstrumentEntity(
                            DeserializeNonNullableString(obj.Value.GetPropertyOrNull("id")),
                            DeserializeNonNullableString(obj.Value.GetPropertyOrNull("title")),
                            DeserializeNonNullableInt32(obj.Value.GetPropertyOrNull("elementsCount"))));
                }
                else
                {
                    session.SetEntity(
                        entityId,
                        new global::Dorbeza.Cosmos.State.ElementInstrumentEntity(
                            DeserializeNonNullableString(obj.Value.GetPropertyOrNull("id")),
                            DeserializeNonNullableString(obj.Value.GetPropertyOrNull("title")),
                            DeserializeNonNullableInt32(obj.Value.GetPropertyOrNull("elementsCount"))));
                }

                return entityId;
            }

            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Throws ArgumentNullException when the property is missing. GetString throws
        /// InvalidOperationException when the value is not a JSON string. The text is then passed
        /// to the String parser.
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
        /// GetInt32 throws InvalidOperationException on a non-number and FormatException on a
        /// number outside Int32 or with a fraction, such as 7.5 or 4000000000.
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
