/*
 * Turns the JSON response to the SearchLibraries GraphQL query into a typed operation result, and
 * writes every entity it contains into a shared entity store. Build separates transport failures,
 * server errors and the data payload. BuildData opens one store update session and walks the
 * libraries_search object down through its items, their latest beta and released versions, and
 * those versions' instruments and genre, recording each entity id it writes. Library,
 * LibraryVersion, Instrument and LibraryGenre objects are stored by id and referenced from their
 * parents by EntityId, while the search result and demos are built inline as data values. A
 * missing required field or an unexpected type name throws, and Build turns that exception into a
 * client error.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;
using Dorbeza.Cosmos.State;
using StrawberryShake;
using StrawberryShake.Json;
using StrawberryShake.Serialization;

namespace Dorbeza.Cosmos.State
{
    /// <summary>
    /// Implements the result-builder contract for this one operation: the input is the parsed
    /// response JSON document and the output is the typed ISearchLibrariesResult. Apart from the
    /// injected store, each Build call works only on its own locals.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "12.15.2.0")]
    public class SearchLibrariesBuilder
        : global::StrawberryShake.IOperationResultBuilder<
            global::System.Text.Json.JsonDocument, 
            global::Dorbeza.Cosmos.ISearchLibrariesResult>
    {
        /// <summary>
        /// Receives every entity parsed from a response; each BuildData call makes all its writes
        /// inside one Update session.
        /// </summary>
        private readonly global::StrawberryShake.IEntityStore _entityStore;
        /// <summary>
        /// Reads the identifying fields of an entity JSON object into an EntityId, whose Name is
        /// checked against the expected GraphQL type before the entity is built.
        /// </summary>
        private readonly global::StrawberryShake.IEntityIdSerializer _idSerializer;
        /// <summary>
        /// Builds the public result object from the collected SearchLibrariesResultInfo, and is
        /// also handed to the OperationResult itself.
        /// </summary>
        private readonly global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.Cosmos.ISearchLibrariesResult> _resultDataFactory;

        /// <summary>
        /// Each leaf parser converts a raw JSON value of its first type argument into the client
        /// value of its second, and each is resolved once in the constructor.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<
            string, global::Dorbeza.Cosmos.LibrariesSearchOrderByField>
            _librariesSearchOrderByFieldParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<
            string, global::Dorbeza.Cosmos.OrderDirection>
            _orderDirectionParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<
            string, global::Dorbeza.Cosmos.LibraryVersionStatus>
            _libraryVersionStatusParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<
            string, System.String>
            _stringParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<
            int, System.Int32>
            _intParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<
            bool, System.Boolean>
            _booleanParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<
            double, System.Double>
            _floatParser;

        /// <summary>
        /// Fails at construction: a null store, id serializer or data factory throws
        /// ArgumentNullException, and a leaf parser the resolver cannot supply throws
        /// ArgumentException, so a built instance holds none of these as null.
        /// </summary>
        public SearchLibrariesBuilder(
            global::StrawberryShake.IEntityStore entityStore,
            global::StrawberryShake.IEntityIdSerializer idSerializer,
            global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.Cosmos.ISearchLibrariesResult> resultDataFactory,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            _entityStore = entityStore ??
                throw new System.ArgumentNullException(nameof(entityStore));
            _idSerializer = idSerializer ??
                throw new System.ArgumentNullException(nameof(idSerializer));
            _resultDataFactory = resultDataFactory ??
                throw new System.ArgumentNullException(nameof(resultDataFactory));
            // The string key is the GraphQL scalar or enum name, e.g. "Int" gives a parser from
            // int to Int32 and "Float" one from double to Double.
            _librariesSearchOrderByFieldParser = 
                serializerResolver.GetLeafValueParser<
                    string, global::Dorbeza.Cosmos.LibrariesSearchOrderByField>("LibrariesSearchOrderByField") ??
                throw new System.ArgumentException("No serializer for type `LibrariesSearchOrderByField` found.");
            _orderDirectionParser = 
                serializerResolver.GetLeafValueParser<
                    string, global::Dorbeza.Cosmos.OrderDirection>("OrderDirection") ??
                throw new System.ArgumentException("No serializer for type `OrderDirection` found.");
            _libraryVersionStatusParser = 
                serializerResolver.GetLeafValueParser<
                    string, global::Dorbeza.Cosmos.LibraryVersionStatus>("LibraryVersionStatus") ??
                throw new System.ArgumentException("No serializer for type `LibraryVersionStatus` found.");
            _stringParser = 
                serializerResolver.GetLeafValueParser<
                    string, System.String>("String") ??
                throw new System.ArgumentException("No serializer for type `String` found.");
            _intParser = 
                serializerResolver.GetLeafValueParser<
                    int, System.Int32>("Int") ??
                throw new System.ArgumentException("No serializer for type `Int` found.");
            _booleanParser = 
                serializerResolver.GetLeafValueParser<
                    bool, System.Boolean>("Boolean") ??
                throw new System.ArgumentException("No serializer for type `Boolean` found.");
            _floatParser = 
                serializerResolver.GetLeafValueParser<
                    double, System.Double>("Float") ??
                throw new System.ArgumentException("No serializer for type `Float` found.");
        }

        /// <summary>
        /// Has three outcomes. With no transport exception, the body is read for data and errors.
        /// If that reading throws, the exception becomes the only error. With a transport
        /// exception, errors sent by the server in the body are preferred, and the exception itself
        /// is wrapped only when the body has none.
        /// </summary>
        public IOperationResult<ISearchLibrariesResult> Build(
            Response<JsonDocument> response)
        {
            (
                ISearchLibrariesResult , 
                SearchLibrariesResultInfo 
            )? data = default;
            // Stays null when the body has no errors field and nothing threw.
            IReadOnlyList<IClientError>? errors = null;

            if (response.Exception is null)
            {
                try
                {
                    if (response.Body is not null)
                    {
                        // Only an object value is parsed, so "data": null leaves data unset while
                        // errors are still read below.
                        if (response.Body.RootElement.TryGetProperty("data", out var bodyData) &&
                            bodyData.ValueKind == JsonValueKind.Object)
                        {
                            data = BuildData(bodyData);
                        }

                        // Errors are read even when data was built, so a partial result carries
                        // both.
                        if (response.Body.RootElement.TryGetProperty("errors", out var bodyErrors))
                        {
                            errors = JsonErrorParser.ParseErrors(bodyErrors);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Reached when parsing throws: ArgumentNullException for a missing required
                    // field, NotSupportedException for an unexpected type name,
                    // KeyNotFoundException for a missing __typename, or FormatException from
                    // GetInt32 on a totalCount of 3000000000. This single error replaces any list
                    // parsed before the throw. Data keeps whatever was assigned before the throw,
                    // which is nothing when BuildData itself failed. The raw body text is attached
                    // under the "body" extension key.
                    errors = new[]
                    {
                        new ClientError(
                            ex.Message,
                            exception: ex,
                            extensions: new Dictionary<string, object?>
                            {
                                    { "body", response.Body?.RootElement.ToString() }
                            })
                    };
                }
            }
            else
            {
                // Even on a transport failure the body may hold a GraphQL errors array; when it
                // does, those errors are reported instead of the exception, and no data is built
                // from the body.
                if (response.Body is not null &&
                    response.Body.RootElement.TryGetProperty("errors", out var bodyErrors))
                {
                    errors = JsonErrorParser.ParseErrors(bodyErrors);

                }
                else
                {
                    // With no server errors to report, the transport exception becomes the only
                    // error, along with the body text if there is a body.
                    errors = new[]
                    {
                        new ClientError(
                            response.Exception.Message,
                            exception: response.Exception,
                            extensions: new Dictionary<string, object?>
                            {
                                    { "body", response.Body?.RootElement.ToString() }
                            })
                    };

                }
            }

            // When no data was built, both the result data and its info are null here.
            return new OperationResult<ISearchLibrariesResult>(
                data?.Item1,
                data?.Item2 as IOperationResultDataInfo,
                _resultDataFactory,
                errors,
                null,
                null);
        }

        /// <summary>
        /// Runs every entity write inside one _entityStore.Update callback. The locals captured by
        /// the lambda carry the root data, the session's snapshot and the id set back out of it.
        /// </summary>
        private (
            ISearchLibrariesResult,
            SearchLibrariesResultInfo
        ) BuildData(JsonElement obj)
        {
            // Collects the id of each entity written. A HashSet lists an entity reached twice only
            // once, e.g. a LibraryVersion that is both latestBetaVersion and
            // latestReleasedVersion, or an Instrument shared by several versions.
            var entityIds = new HashSet<EntityId>();
            IEntityStoreSnapshot? snapshot = null;
            global::Dorbeza.Cosmos.State.LibrariesSearchResultData libraries_SearchId = default;

            _entityStore.Update(session =>
            {
                libraries_SearchId = DeserializeNonNullableISearchLibraries_Libraries_search(session,
                    obj.GetPropertyOrNull("libraries_search"), entityIds);
                // Taken after all writes, so its Version belongs to a store state that includes
                // this response's entities.
                snapshot = session.CurrentSnapshot;
            });

            // The null-forgiving operator relies on Update having run the callback before it
            // returns. The info ties the root data to the entity ids and to that version.
            var resultInfo = new SearchLibrariesResultInfo(libraries_SearchId, entityIds, snapshot!.Version);

            // The same info object goes both to the factory that builds the typed result and back
            // to Build for the operation result.
            return (_resultDataFactory.Create(
                        resultInfo), resultInfo);
        }
        /// <summary>
        /// The root field is required, so an absent value throws ArgumentNullException. Its
        /// __typename must be exactly LibrariesSearchResult, compared ordinally and so
        /// case-sensitively; any other name throws NotSupportedException. The search result is not
        /// an entity, so it comes back as a data value holding the item ids and totalCount.
        /// </summary>
        private global::Dorbeza.Cosmos.State.LibrariesSearchResultData DeserializeNonNullableISearchLibraries_Libraries_search(global::StrawberryShake.IEntityStoreUpdateSession session, global::System.Text.Json.JsonElement? obj, global::System.Collections.Generic.ISet<global::StrawberryShake.EntityId> entityIds)
        {
            if (!obj.HasValue)
            {
                throw new global::System.ArgumentNullException();
            }
            global::System.String? __typename;

            var __typename_Element = obj.Value;
            // GetProperty, unlike GetPropertyOrNull, throws KeyNotFoundException when __typename
            // is absent.
            __typename_Element = __typename_Element.GetProperty("__typename");
            __typename = __typename_Element.GetString();
            // The form ?.Equals(...) == true sends a null __typename from GetString to the throw
            // below instead of dereferencing it.
            if (__typename?.Equals("LibrariesSearchResult", StringComparison.Ordinal) == true)
            {
                // Arguments run left to right, so items and all their nested entities are already
                // written to the session when totalCount is read. If totalCount then fails, those
                // writes have still been made in the session.
                return new global::Dorbeza.Cosmos.State.LibrariesSearchResultData(@__typename, UpdateNonNullableISearchLibraries_Libraries_search_ItemsEntityNonNullableArray(session, obj.GetPropertyOrNull("items"), entityIds), DeserializeNonNullableInt32(obj.GetPropertyOrNull("totalCount")));
            }
            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Keeps server order. An empty items array yields an empty list, an absent one throws, and
        /// EnumerateArray throws InvalidOperationException when the value is not an array.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::StrawberryShake.EntityId> UpdateNonNullableISearchLibraries_Libraries_search_ItemsEntityNonNullableArray(global::StrawberryShake.IEntityStoreUpdateSession session, global::System.Text.Json.JsonElement? obj, global::System.Collections.Generic.ISet<global::StrawberryShake.EntityId> entityIds)
        {
            if (!obj.HasValue)
            {
                throw new global::System.ArgumentNullException();
            }
            var list = new System.Collections.Generic.List<global::StrawberryShake.EntityId>();
            foreach (var elm in obj.Value.EnumerateArray())
            {
                list.Add(UpdateNonNullableISearchLibraries_Libraries_search_ItemsEntity(session, elm, entityIds));
            }
            return list;
        }

        /// <summary>
        /// Parses the id and adds it to entityIds before checking the type, so an id of an
        /// unexpected type is already in the set when NotSupportedException is thrown. Only the
        /// EntityId is returned to the parent; the Library fields go into the session.
        /// </summary>
        private global::StrawberryShake.EntityId UpdateNonNullableISearchLibraries_Libraries_search_ItemsEntity(global::StrawberryShake.IEntityStoreUpdateSession session, global::System.Text.Json.JsonElement? obj, global::System.Collections.Generic.ISet<global::StrawberryShake.EntityId> entityIds)
        {
            if (!obj.HasValue)
            {
                throw new global::System.ArgumentNullException();
            }

            // Holds an EntityId, not a plain name. Its Name is the GraphQL type that selects the
            // entity class.
            var __typeName = _idSerializer.Parse(obj.Value);
            entityIds.Add(__typeName);
            if (__typeName.Name.Equals("Library", StringComparison.Ordinal))
            {
                
                // Whether or not the id is already in the current snapshot, a LibraryEntity newly
                // built from this JSON object is passed to SetEntity under that id.
                if (session.CurrentSnapshot.TryGetEntity(__typeName, out global::Dorbeza.Cosmos.State.LibraryEntity? existing))
                {
                    
                    // The nested latestBetaVersion and latestReleasedVersion are written as
                    // entities of their own first. Only their EntityIds, or null when absent, are
                    // stored on the library.
                    session.SetEntity(__typeName, new global::Dorbeza.Cosmos.State.LibraryEntity(DeserializeNonNullableString(obj.GetPropertyOrNull("id")), DeserializeNonNullableString(obj.GetPropertyOrNull("title")), DeserializeBoolean(obj.GetPropertyOrNull("isHero")), DeserializeString(obj.GetPropertyOrNull("heroText")), DeserializeString(obj.GetPropertyOrNull("imageUrl")), DeserializeNonNullableStringNonNullableArray(obj.GetPropertyOrNull("imageMirrorUrls")), DeserializeString(obj.GetPropertyOrNull("logoImageUrl")), DeserializeNonNullableStringNonNullableArray(obj.GetPropertyOrNull("logoImageMirrorUrls")), DeserializeString(obj.GetPropertyOrNull("heroImageUrl")), DeserializeNonNullableStringNonNullableArray(obj.GetPropertyOrNull("heroImageMirrorUrls")), DeserializeNonNullableString(obj.GetPropertyOrNull("updatedDate")), UpdateISearchLibraries_Libraries_search_Items_LatestBetaVersionEntity(session, obj.GetPropertyOrNull("latestBetaVersion"), entityIds), UpdateISearchLibraries_Libraries_search_Items_LatestReleasedVersionEntity(session, obj.GetPropertyOrNull("latestReleasedVersion"), entityIds)));
                }
                else
                {
                    session.SetEntity(__typeName, new global::Dorbeza.Cosmos.State.LibraryEntity(DeserializeNonNullableString(obj.GetPropertyOrNull("id")), DeserializeNonNullableString(obj.GetPropertyOrNull("title")), DeserializeBoolean(obj.GetPropertyOrNull("isHero")), DeserializeString(obj.GetPropertyOrNull("heroText")), DeserializeString(obj.GetPropertyOrNull("imageUrl")), DeserializeNonNullableStringNonNullableArray(obj.GetPropertyOrNull("imageMirrorUrls")), DeserializeString(obj.GetPropertyOrNull("logoImageUrl")), DeserializeNonNullableStringNonNullableArray(obj.GetPropertyOrNull("logoImageMirrorUrls")), DeserializeString(obj.GetPropertyOrNull("heroImageUrl")), DeserializeNonNullableStringNonNullableArray(obj.GetPropertyOrNull("heroImageMirrorUrls")), DeserializeNonNullableString(obj.GetPropertyOrNull("updatedDate")), UpdateISearchLibraries_Libraries_search_Items_LatestBetaVersionEntity(session, obj.GetPropertyOrNull("latestBetaVersion"), entityIds), UpdateISearchLibraries_Libraries_search_Items_LatestReleasedVersionEntity(session, obj.GetPropertyOrNull("latestReleasedVersion"), entityIds)));
                }
                return __typeName;
            }
            throw new global::System.NotSupportedException();
        }
        /// <summary>
        /// Required string: an absent value throws ArgumentNullException, and GetString throws
        /// InvalidOperationException for a non-string JSON value such as a number.
        /// </summary>
        private global::System.String DeserializeNonNullableString(global::System.Text.Json.JsonElement? obj)
        {
            if (!obj.HasValue)
            {
                throw new global::System.ArgumentNullException();
            }
            return _stringParser.Parse(obj.Value.GetString());
        }
        /// <summary>
        /// Optional boolean: an absent value yields null instead of throwing, and a present value
        /// must be JSON true or false or GetBoolean throws.
        /// </summary>
        private global::System.Boolean? DeserializeBoolean(global::System.Text.Json.JsonElement? obj)
        {
            if (!obj.HasValue)
            {
                return null;
            }
            return _booleanParser.Parse(obj.Value.GetBoolean());
        }
        /// <summary>
        /// Optional string: an absent value yields null; otherwise it is read exactly as in the
        /// required form.
        /// </summary>
        private global::System.String DeserializeString(global::System.Text.Json.JsonElement? obj)
        {
            if (!obj.HasValue)
            {
                return null;
            }
            return _stringParser.Parse(obj.Value.GetString());
        }
        /// <summary>
        /// Required array of required strings. Each element goes through
        /// DeserializeNonNullableString, so one non-string element fails the whole array. An empty
        /// array yields an empty list.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::System.String> DeserializeNonNullableStringNonNullableArray(global::System.Text.Json.JsonElement? obj)
        {
            if (!obj.HasValue)
            {
                throw new global::System.ArgumentNullException();
            }
            var list = new System.Collections.Generic.List<global::System.String>();
            foreach (var elm in obj.Value.EnumerateArray())
            {
                list.Add(DeserializeNonNullableString(elm));
            }
            return list;
        }
        /// <summary>
        /// Optional entity reference: an absent value yields null. Otherwise it follows the same
        /// id-first pattern as the library items, building a LibraryVersionEntity whose demos are
        /// inline data, whose instruments and genre are further entities, and whose sizes are
        /// optional doubles.
        /// </summary>
        private global::StrawberryShake.EntityId? UpdateISearchLibraries_Libraries_search_Items_LatestBetaVersionEntity(global::StrawberryShake.IEntityStoreUpdateSession session, global::System.Text.Json.JsonElement? obj, global::System.Collections.Generic.ISet<global::StrawberryShake.EntityId> entityIds)
        {
            if (!obj.HasValue)
            {
                return null;
            }

            var __typeName = _idSerializer.Parse(obj.Value);
            entityIds.Add(__typeName);
            // Only LibraryVersion is accepted here; any other type name throws
            // NotSupportedException after its id was added to entityIds.
            if (__typeName.Name.Equals("LibraryVersion", StringComparison.Ordinal))
            {
                
                if (session.CurrentSnapshot.TryGetEntity(__typeName, out global::Dorbeza.Cosmos.State.LibraryVersionEntity? existing))
                {
                    
                    session.SetEntity(__typeName, new global::Dorbeza.Cosmos.State.LibraryVersionEntity(DeserializeNonNullableString(obj.GetPropertyOrNull("id")), DeserializeNonNullableString(obj.GetPropertyOrNull("libraryId")), DeserializeNonNullableLibraryVersionStatus(obj.GetPropertyOrNull("status")), DeserializeString(obj.GetPropertyOrNull("overview")), DeserializeString(obj.GetPropertyOrNull("version")), DeserializeString(obj.GetPropertyOrNull("releaseDate")), DeserializeNonNullableString(obj.GetPropertyOrNull("updatedDate")), DeserializeString(obj.GetPropertyOrNull("partner")), DeserializeString(obj.GetPropertyOrNull("partnerWebsite")), DeserializeNonNullableISearchLibraries_Libraries_search_Items_LatestBetaVersion_DemosNonNullableArray(obj.GetPropertyOrNull("demos")), DeserializeNonNullableStringNonNullableArray(obj.GetPropertyOrNull("features")), UpdateNonNullableISearchLibraries_Libraries_search_Items_LatestBetaVersion_InstrumentsEntityNonNullableArray(session, obj.GetPropertyOrNull("instruments"), entityIds), DeserializeString(obj.GetPropertyOrNull("packageMusedownloadUrl")), UpdateISearchLibraries_Libraries_search_Items_LatestBetaVersion_GenreEntity(session, obj.GetPropertyOrNull("genre"), entityIds), DeserializeDouble(obj.GetPropertyOrNull("downloadSize")), DeserializeDouble(obj.GetPropertyOrNull("packageFileSize"))));
                }
                else
                {
                    session.SetEntity(__typeName, new global::Dorbeza.Cosmos.State.LibraryVersionEntity(DeserializeNonNullableString(obj.GetPropertyOrNull("id")), DeserializeNonNullableString(obj.GetPropertyOrNull("libraryId")), DeserializeNonNullableLibraryVersionStatus(obj.GetPropertyOrNull("status")), DeserializeString(obj.GetPropertyOrNull("overview")), DeserializeString(obj.GetPropertyOrNull("version")), DeserializeString(obj.GetPropertyOrNull("releaseDate")), DeserializeNonNullableString(obj.GetPropertyOrNull("updatedDate")), DeserializeString(obj.GetPropertyOrNull("partner")), DeserializeString(obj.GetPropertyOrNull("partnerWebsite")), DeserializeNonNullableISearchLibraries_Libraries_search_Items_LatestBetaVersion_DemosNonNullableArray(obj.GetPropertyOrNull("demos")), DeserializeNonNullableStringNonNullableArray(obj.GetPropertyOrNull("features")), UpdateNonNullableISearchLibraries_Libraries_search_Items_LatestBetaVersion_InstrumentsEntityNonNullableArray(session, obj.GetPropertyOrNull("instruments"), entityIds), DeserializeString(obj.GetPropertyOrNull("packageMusedownloadUrl")), UpdateISearchLibraries_Libraries_search_Items_LatestBetaVersion_GenreEntity(session, obj.GetPropertyOrNull("genre"), entityIds), DeserializeDouble(obj.GetPropertyOrNull("downloadSize")), DeserializeDouble(obj.GetPropertyOrNull("packageFileSize"))));
                }
                return __typeName;
            }
            throw new global::System.NotSupportedException();
        }
        /// <summary>
        /// Enum values arrive as JSON strings and are converted by the LibraryVersionStatus leaf
        /// parser. An absent status throws, because the field is required.
        /// </summary>
        private global::Dorbeza.Cosmos.LibraryVersionStatus DeserializeNonNullableLibraryVersionStatus(global::System.Text.Json.JsonElement? obj)
        {
            if (!obj.HasValue)
            {
                throw new global::System.ArgumentNullException();
            }
            return _libraryVersionStatusParser.Parse(obj.Value.GetString());
        }
        /// <summary>
        /// Demos are inline values rather than entities, so neither session nor id set is passed.
        /// Both the beta and the released version paths use this method.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.Cosmos.State.LibraryDemoData> DeserializeNonNullableISearchLibraries_Libraries_search_Items_LatestBetaVersion_DemosNonNullableArray(global::System.Text.Json.JsonElement? obj)
        {
            if (!obj.HasValue)
            {
                throw new global::System.ArgumentNullException();
            }
            var list = new System.Collections.Generic.List<global::Dorbeza.Cosmos.State.LibraryDemoData>();
            foreach (var elm in obj.Value.EnumerateArray())
            {
                list.Add(DeserializeNonNullableISearchLibraries_Libraries_search_Items_LatestBetaVersion_Demos(elm));
            }
            return list;
        }

        /// <summary>
        /// Each demo needs the __typename LibraryDemo. Title, type and url must be strings and
        /// featured must be a boolean; otherwise this element throws and ends the parse of the
        /// whole response.
        /// </summary>
        private global::Dorbeza.Cosmos.State.LibraryDemoData DeserializeNonNullableISearchLibraries_Libraries_search_Items_LatestBetaVersion_Demos(global::System.Text.Json.JsonElement? obj)
        {
            if (!obj.HasValue)
            {
                throw new global::System.ArgumentNullException();
            }
            global::System.String? __typename;

            var __typename_Element = obj.Value;
            __typename_Element = __typename_Element.GetProperty("__typename");
            __typename = __typename_Element.GetString();
            if (__typename?.Equals("LibraryDemo", StringComparison.Ordinal) == true)
            {
                return new global::Dorbeza.Cosmos.State.LibraryDemoData(@__typename, DeserializeNonNullableString(obj.GetPropertyOrNull("title")), DeserializeNonNullableString(obj.GetPropertyOrNull("type")), DeserializeNonNullableBoolean(obj.GetPropertyOrNull("featured")), DeserializeNonNullableString(obj.GetPropertyOrNull("url")));
            }
            throw new global::System.NotSupportedException();
        }
        /// <summary>
        /// Required boolean; unlike DeserializeBoolean, an absent value throws instead of yielding
        /// null.
        /// </summary>
        private global::System.Boolean DeserializeNonNullableBoolean(global::System.Text.Json.JsonElement? obj)
        {
            if (!obj.HasValue)
            {
                throw new global::System.ArgumentNullException();
            }
            return _booleanParser.Parse(obj.Value.GetBoolean());
        }
        /// <summary>
        /// Maps the instruments array to EntityIds in server order. An instrument repeated across
        /// versions appears once in entityIds but once per occurrence in each list built here.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::StrawberryShake.EntityId> UpdateNonNullableISearchLibraries_Libraries_search_Items_LatestBetaVersion_InstrumentsEntityNonNullableArray(global::StrawberryShake.IEntityStoreUpdateSession session, global::System.Text.Json.JsonElement? obj, global::System.Collections.Generic.ISet<global::StrawberryShake.EntityId> entityIds)
        {
            if (!obj.HasValue)
            {
                throw new global::System.ArgumentNullException();
            }
            var list = new System.Collections.Generic.List<global::StrawberryShake.EntityId>();
            foreach (var elm in obj.Value.EnumerateArray())
            {
                list.Add(UpdateNonNullableISearchLibraries_Libraries_search_Items_LatestBetaVersion_InstrumentsEntity(session, elm, entityIds));
            }
            return list;
        }

        /// <summary>
        /// Same id-first pattern for Instrument entities. All five fields are required, and id is
        /// read as an Int32 rather than a string.
        /// </summary>
        private global::StrawberryShake.EntityId UpdateNonNullableISearchLibraries_Libraries_search_Items_LatestBetaVersion_InstrumentsEntity(global::StrawberryShake.IEntityStoreUpdateSession session, global::System.Text.Json.JsonElement? obj, global::System.Collections.Generic.ISet<global::StrawberryShake.EntityId> entityIds)
        {
            if (!obj.HasValue)
            {
                throw new global::System.ArgumentNullException();
            }

            var __typeName = _idSerializer.Parse(obj.Value);
            entityIds.Add(__typeName);
            if (__typeName.Name.Equals("Instrument", StringComparison.Ordinal))
            {
                
                if (session.CurrentSnapshot.TryGetEntity(__typeName, out global::Dorbeza.Cosmos.State.InstrumentEntity? existing))
                {
                    
                    session.SetEntity(__typeName, new global::Dorbeza.Cosmos.State.InstrumentEntity(DeserializeNonNullableInt32(obj.GetPropertyOrNull("id")), DeserializeNonNullableString(obj.GetPropertyOrNull("name")), DeserializeNonNullableString(obj.GetPropertyOrNull("directoryPath")), DeserializeNonNullableString(obj.GetPropertyOrNull("category")), DeserializeNonNullableString(obj.GetPropertyOrNull("abbreviation"))));
                }
                else
                {
                    session.SetEntity(__typeName, new global::Dorbeza.Cosmos.State.InstrumentEntity(DeserializeNonNullableInt32(obj.GetPropertyOrNull("id")), DeserializeNonNullableString(obj.GetPropertyOrNull("name")), DeserializeNonNullableString(obj.GetPropertyOrNull("directoryPath")), DeserializeNonNullableString(obj.GetPropertyOrNull("category")), DeserializeNonNullableString(obj.GetPropertyOrNull("abbreviation"))));
                }
                return __typeName;
            }
            throw new global::System.NotSupportedException();
        }
        /// <summary>
        /// Required integer: GetInt32 throws FormatException for a fractional or out-of-range
        /// number, e.g. 1.5 or 3000000000.
        /// </summary>
        private global::System.Int32 DeserializeNonNullableInt32(global::System.Text.Json.JsonElement? obj)
        {
            if (!obj.HasValue)
            {
                throw new global::System.ArgumentNullException();
            }
            return _intParser.Parse(obj.Value.GetInt32());
        }
        /// <summary>
        /// Optional genre reference: an absent value yields null. Otherwise a LibraryGenreEntity is
        /// written with required id and title, an optional imageUrl and a required array of mirror
        /// urls.
        /// </summary>
        private global::StrawberryShake.EntityId? UpdateISearchLibraries_Libraries_search_Items_LatestBetaVersion_GenreEntity(global::StrawberryShake.IEntityStoreUpdateSession session, global::System.Text.Json.JsonElement? obj, global::System.Collections.Generic.ISet<global::StrawberryShake.EntityId> entityIds)
        {
            if (!obj.HasValue)
            {
                return null;
            }

            var __typeName = _idSerializer.Parse(obj.Value);
            entityIds.Add(__typeName);
            if (__typeName.Name.Equals("LibraryGenre", StringComparison.Ordinal))
            {
                
                if (session.CurrentSnapshot.TryGetEntity(__typeName, out global::Dorbeza.Cosmos.State.LibraryGenreEntity? existing))
                {
                    
                    session.SetEntity(__typeName, new global::Dorbeza.Cosmos.State.LibraryGenreEntity(DeserializeNonNullableString(obj.GetPropertyOrNull("id")), DeserializeNonNullableString(obj.GetPropertyOrNull("title")), DeserializeString(obj.GetPropertyOrNull("imageUrl")), DeserializeNonNullableStringNonNullableArray(obj.GetPropertyOrNull("imageMirrorUrls"))));
                }
                else
                {
                    session.SetEntity(__typeName, new global::Dorbeza.Cosmos.State.LibraryGenreEntity(DeserializeNonNullableString(obj.GetPropertyOrNull("id")), DeserializeNonNullableString(obj.GetPropertyOrNull("title")), DeserializeString(obj.GetPropertyOrNull("imageUrl")), DeserializeNonNullableStringNonNullableArray(obj.GetPropertyOrNull("imageMirrorUrls"))));
                }
                return __typeName;
            }
            throw new global::System.NotSupportedException();
        }
        /// <summary>
        /// Optional float: an absent value yields null, and an integer such as 1024 is read as
        /// 1024.0 through GetDouble.
        /// </summary>
        private global::System.Double? DeserializeDouble(global::System.Text.Json.JsonElement? obj)
        {
            if (!obj.HasValue)
            {
                return null;
            }
            return _floatParser.Parse(obj.Value.GetDouble());
        }
        /// <summary>
        /// Same pattern and fields as the beta version method, applied to latestReleasedVersion.
        /// When both fields carry the same version id, a LibraryVersionEntity is set twice under
        /// that id in one session, but the id is listed once in entityIds.
        /// </summary>
        private global::StrawberryShake.EntityId? UpdateISearchLibraries_Libraries_search_Items_LatestReleasedVersionEntity(global::StrawberryShake.IEntityStoreUpdateSession session, global::System.Text.Json.JsonElement? obj, global::System.Collections.Generic.ISet<global::StrawberryShake.EntityId> entityIds)
        {
            if (!obj.HasValue)
            {
                return null;
            }

            var __typeName = _idSerializer.Parse(obj.Value);
            entityIds.Add(__typeName);
            if (__typeName.Name.Equals("LibraryVersion", StringComparison.Ordinal))
            {
                
                if (session.CurrentSnapshot.TryGetEntity(__typeName, out global::Dorbeza.Cosmos.State.LibraryVersionEntity? existing))
                {
                    
                    session.SetEntity(__typeName, new global::Dorbeza.Cosmos.State.LibraryVersionEntity(DeserializeNonNullableString(obj.GetPropertyOrNull("id")), DeserializeNonNullableString(obj.GetPropertyOrNull("libraryId")), DeserializeNonNullableLibraryVersionStatus(obj.GetPropertyOrNull("status")), DeserializeString(obj.GetPropertyOrNull("overview")), DeserializeString(obj.GetPropertyOrNull("version")), DeserializeString(obj.GetPropertyOrNull("releaseDate")), DeserializeNonNullableString(obj.GetPropertyOrNull("updatedDate")), DeserializeString(obj.GetPropertyOrNull("partner")), DeserializeString(obj.GetPropertyOrNull("partnerWebsite")), DeserializeNonNullableISearchLibraries_Libraries_search_Items_LatestBetaVersion_DemosNonNullableArray(obj.GetPropertyOrNull("demos")), DeserializeNonNullableStringNonNullableArray(obj.GetPropertyOrNull("features")), UpdateNonNullableISearchLibraries_Libraries_search_Items_LatestBetaVersion_InstrumentsEntityNonNullableArray(session, obj.GetPropertyOrNull("instruments"), entityIds), DeserializeString(obj.GetPropertyOrNull("packageMusedownloadUrl")), UpdateISearchLibraries_Libraries_search_Items_LatestBetaVersion_GenreEntity(session, obj.GetPropertyOrNull("genre"), entityIds), DeserializeDouble(obj.GetPropertyOrNull("downloadSize")), DeserializeDouble(obj.GetPropertyOrNull("packageFileSize"))));
                }
                else
                {
                    session.SetEntity(__typeName, new global::Dorbeza.Cosmos.State.LibraryVersionEntity(DeserializeNonNullableString(obj.GetPropertyOrNull("id")), DeserializeNonNullableString(obj.GetPropertyOrNull("libraryId")), DeserializeNonNullableLibraryVersionStatus(obj.GetPropertyOrNull("status")), DeserializeString(obj.GetPropertyOrNull("overview")), DeserializeString(obj.GetPropertyOrNull("version")), DeserializeString(obj.GetPropertyOrNull("releaseDate")), DeserializeNonNullableString(obj.GetPropertyOrNull("updatedDate")), DeserializeString(obj.GetPropertyOrNull("partner")), DeserializeString(obj.GetPropertyOrNull("partnerWebsite")), DeserializeNonNullableISearchLibraries_Libraries_search_Items_LatestBetaVersion_DemosNonNullableArray(obj.GetPropertyOrNull("demos")), DeserializeNonNullableStringNonNullableArray(obj.GetPropertyOrNull("features")), UpdateNonNullableISearchLibraries_Libraries_search_Items_LatestBetaVersion_InstrumentsEntityNonNullableArray(session, obj.GetPropertyOrNull("instruments"), entityIds), DeserializeString(obj.GetPropertyOrNull("packageMusedownloadUrl")), UpdateISearchLibraries_Libraries_search_Items_LatestBetaVersion_GenreEntity(session, obj.GetPropertyOrNull("genre"), entityIds), DeserializeDouble(obj.GetPropertyOrNull("downloadSize")), DeserializeDouble(obj.GetPropertyOrNull("packageFileSize"))));
                }
                return __typeName;
            }
            throw new global::System.NotSupportedException();
        }

    }
}
