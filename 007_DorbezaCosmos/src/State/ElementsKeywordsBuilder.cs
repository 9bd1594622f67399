/*
 * Builds an operation result from a JSON response for the elements_keywords query, storing every
 * returned keyword in the shared entity store. Build picks among server data, GraphQL errors and a
 * transport failure, passing only a data object on to BuildData. BuildData runs a single store
 * update session. Inside it, the array method steps through elements_keywords in order and calls
 * the entity method for each item. The entity method parses an EntityId, records it in a shared
 * set and writes an ElementKeywordEntity whose fields come from the Deserialize helpers. Ordered
 * ids, touched ids and the snapshot version are packed into result info, which the data factory
 * turns into the typed result.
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
    public class ElementsKeywordsBuilder
        : global::StrawberryShake.IOperationResultBuilder<global::System.Text.Json.JsonDocument, IElementsKeywordsResult>
    {
        /// <summary>
        /// Store that every ElementKeyword from a response is written to, in one update session per
        /// response.
        /// </summary>
        private readonly global::StrawberryShake.IEntityStore _entityStore;
        /// <summary>
        /// Produces an EntityId, with type name, from each keyword JSON object; the name controls
        /// whether the item is accepted.
        /// </summary>
        private readonly global::StrawberryShake.IEntityIdSerializer _idSerializer;
        /// <summary>
        /// Creates the typed result from the result info and is also supplied to the
        /// OperationResult.
        /// </summary>
        private readonly global::StrawberryShake.IOperationResultDataFactory<IElementsKeywordsResult> _resultDataFactory;
        /// <summary>
        /// Parser for the String scalar, used for id and title.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, string> _stringParser;
        /// <summary>
        /// Parser for the Int scalar, used for elementsCount.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<int, int> _intParser;

        public ElementsKeywordsBuilder(
            global::StrawberryShake.IEntityStore entityStore,
            global::StrawberryShake.IEntityIdSerializer idSerializer,
            global::StrawberryShake.IOperationResultDataFactory<IElementsKeywordsResult> resultDataFactory,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            _entityStore = entityStore ?? throw new global::System.ArgumentNullException(nameof(entityStore));
            _idSerializer = idSerializer ?? throw new global::System.ArgumentNullException(nameof(idSerializer));
            _resultDataFactory = resultDataFactory ?? throw new global::System.ArgumentNullException(nameof(resultDataFactory));
            _stringParser = serializerResolver.GetLeafValueParser<string, string>("String") ?? throw new global::System.ArgumentException("No serializer for type `String` found.");
            // Parsers are fetched by GraphQL scalar name; without a registration the constructor
            // throws ArgumentException, so the problem shows up before any response is handled.
            _intParser = serializerResolver.GetLeafValueParser<int, int>("Int") ?? throw new global::System.ArgumentException("No serializer for type `Int` found.");
        }

        /// <summary>
        /// Faults in the payload come back as errors rather than exceptions. With no transport
        /// exception, data and errors are handled independently, so both can appear on one result
        /// when the server sends a data object alongside an errors array.
        /// </summary>
        public global::StrawberryShake.IOperationResult<IElementsKeywordsResult> Build(global::StrawberryShake.Response<global::System.Text.Json.JsonDocument> response)
        {
            (global::Dorbeza.Cosmos.IElementsKeywordsResult Data, global::Dorbeza.Cosmos.State.ElementsKeywordsResultInfo Info)? __result = null;
            global::System.Collections.Generic.IReadOnlyList<global::StrawberryShake.IClientError>? __errors = null;

            if(response.Exception is null)
            {
                try
                {
                    // No exception and no body means an empty result with no errors.
                    if(response.Body is not null)
                    {
                        // Data is built only from an object; a missing, null or non-object data
                        // property leaves the result null.
                        if(response.Body.RootElement.TryGetProperty("data", out global::System.Text.Json.JsonElement dataProperty) &&
                            dataProperty.ValueKind == global::System.Text.Json.JsonValueKind.Object)
                        {
                            __result = BuildData(dataProperty);
                        }

                        // Errors are parsed after data, so both can be returned together.
                        if(response.Body.RootElement.TryGetProperty("errors", out global::System.Text.Json.JsonElement errorProperty))
                        {
                            __errors = global::StrawberryShake.Json.JsonErrorParser.ParseErrors(errorProperty);
                        }
                    }
                }
                catch(global::System.Exception ex)
                {
                    // Exceptions thrown while building data or parsing errors, for example a
                    // missing required field or an unknown entity type, become one ClientError
                    // that keeps the raw body under the "body" extension.
                    __errors = new [] { new global::StrawberryShake.ClientError(ex.Message, exception: ex, extensions: new global::System.Collections.Generic.Dictionary<string, object?> { { "body", response.Body?.RootElement.ToString() } }) };
                }
            }
            else
            {
                // After a transport exception, errors in the body win; the exception message is
                // used only when the body has no errors property.
                if(response.Body is not null && response.Body.RootElement.TryGetProperty("errors", out global::System.Text.Json.JsonElement errorProperty))
                {
                    __errors = global::StrawberryShake.Json.JsonErrorParser.ParseErrors(errorProperty);
                }
                else
                {
                    __errors = new [] { new global::StrawberryShake.ClientError(response.Exception.Message, exception: response.Exception, extensions: new global::System.Collections.Generic.Dictionary<string, object?> { { "body", response.Body?.RootElement.ToString() } }) };
                }
            }

            // Data and Info are both null unless a data object was built.
            return new global::StrawberryShake.OperationResult<global::Dorbeza.Cosmos.IElementsKeywordsResult>(
                __result?.Data,
                __result?.Info,
                _resultDataFactory,
                __errors,
                null,
                null);
        }

        /// <summary>
        /// Writes all keywords through a single Update call and returns the typed data along with
        /// the info it came from.
        /// </summary>
        private (global::Dorbeza.Cosmos.IElementsKeywordsResult Data, global::Dorbeza.Cosmos.State.ElementsKeywordsResultInfo Info) BuildData(global::System.Text.Json.JsonElement obj)
        {
            // Records the id of each touched entity; a keyword that appears twice is stored once.
            var updatedEntities = new global::System.Collections.Generic.HashSet<global::StrawberryShake.EntityId>();
            global::StrawberryShake.IEntityStoreSnapshot snapshot = null!;

            global::System.Collections.Generic.IReadOnlyList<global::StrawberryShake.EntityId> elements_KeywordsId = null!;

            // The locals are filled inside the callback and used after Update returns, so the
            // callback must have run by then.
            _entityStore.Update(session =>
            {
                elements_KeywordsId = UpdateNonNullableIElementsKeywords_Elements_keywordsEntityNonNullableArray(session, obj.GetPropertyOrNull("elements_keywords"), updatedEntities);

                // Taken after this session's writes, so its Version includes them.
                snapshot = session.CurrentSnapshot;
            });

            // The ordered id list keeps repeats. For example, [k1, k2, k2] keeps three entries
            // while updatedEntities has two.
            var resultInfo = new global::Dorbeza.Cosmos.State.ElementsKeywordsResultInfo(elements_KeywordsId, updatedEntities, snapshot.Version);

            return
            (
                _resultDataFactory.Create(resultInfo),
                resultInfo
            );
        }

        /// <summary>
        /// Produces the keyword ids in array order. A missing elements_keywords property throws
        /// ArgumentNullException, which ends up as a ClientError from Build. An empty array returns
        /// an empty list, and a non-array value makes EnumerateArray throw
        /// InvalidOperationException.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::StrawberryShake.EntityId> UpdateNonNullableIElementsKeywords_Elements_keywordsEntityNonNullableArray(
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
                list.Add(UpdateNonNullableIElementsKeywords_Elements_keywordsEntity(session, objItem, entityIds));
            }

            return list;
        }

        /// <summary>
        /// Parses the item's EntityId and records it in the shared set before checking the type
        /// name. Only ElementKeyword is accepted; any other name throws NotSupportedException. The
        /// entity is recreated from this item's id, title and elementsCount, overwriting any stored
        /// one, so for duplicate ids the last array item's values remain.
        /// </summary>
        private global::StrawberryShake.EntityId UpdateNonNullableIElementsKeywords_Elements_keywordsEntity(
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

            // Exact, ordinal match on the type name; a different case is rejected.
            if (entityId.Name.Equals("ElementKeyword", global::System.StringComparison.Ordinal))
            {
                if (session.CurrentSnapshot.TryGetEntity(entityId, out global::Dorbeza.Cosmos.State.ElementKeywordEntity? current))
                {
                    // id, title and elementsCount are all required; if one is missing the call
                    // throws before SetEntity and the item is not stored.
                    session.SetEntity(
                        entityId,
                        new global::Dorbeza.Cosmos.State.ElementKeywordEntity(
                            DeserializeNonNullableString(obj.Value.GetPropertyOrNull("id")),
                            DeserializeNonNullableString(obj.Value.GetPropertyOrNull("title")),
                            DeserializeNonNullableInt32(obj.Value.GetPropertyOrNull("elementsCount"))));
                }
                else
                {
                    session.SetEntity(
                        entityId,
                        new global::Dorbeza.Cosmos.State.ElementKeywordEntity(
                            DeserializeNonNullableString(obj.Value.GetPropertyOrNull("id")),
                            DeserializeNonNullableString(obj.Value.GetPropertyOrNull("title")),
                            DeserializeNonNullableInt32(obj.Value.GetPropertyOrNull("elementsCount"))));
                }

                return entityId;
            }

            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// A missing property throws ArgumentNullException, and GetString throws
        /// InvalidOperationException on a value that is not a JSON string. Otherwise the String
        /// parser handles the text.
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
        /// GetInt32 throws InvalidOperationException for a non-number and FormatException for a
        /// fraction or a value beyond Int32, for example 1.5 or 5000000000.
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
