using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Runtime.CompilerServices;
using System.Reactive.Subjects;
using System.Reactive.Disposables;
using System.Runtime.CompilerServices;
using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Json;
using StrawberryShake.Serialization;
using StrawberryShake.Transport;
using StrawberryShake.Transport.Http;

namespace Dorbeza.Cosmos.State
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "12.15.2.0")]
    public class SearchProjectsBuilder
        : global::StrawberryShake.IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Dorbeza.Cosmos.ISearchProjectsResult>
    {
        private readonly global::StrawberryShake.IEntityStore _entityStore;
        private readonly global::StrawberryShake.IEntityIdSerializer _idSerializer;
        private readonly global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.Cosmos.ISearchProjectsResult> _resultDataFactory;
        private readonly StrawberryShake.Serialization.ILeafValueParser<global::System.String, global::Dorbeza.Cosmos.ProjectSearchOrderByField> _projectSearchOrderByFieldParser;
        private readonly StrawberryShake.Serialization.ILeafValueParser<global::System.String, global::Dorbeza.Cosmos.OrderDirection> _orderDirectionParser;
        private readonly StrawberryShake.Serialization.ILeafValueParser<global::System.String, global::System.String> _stringParser;
        private readonly StrawberryShake.Serialization.ILeafValueParser<global::System.Int32, global::System.Int32> _intParser;
        public SearchProjectsBuilder(global::StrawberryShake.IEntityStore entityStore, global::StrawberryShake.IEntityIdSerializer idSerializer, global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.Cosmos.ISearchProjectsResult> resultDataFactory, global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            _entityStore = entityStore ?? throw new global::System.ArgumentNullException(nameof(entityStore));
            _idSerializer = idSerializer ?? throw new global::System.ArgumentNullException(nameof(idSerializer));
            _resultDataFactory = resultDataFactory ?? throw new global::System.ArgumentNullException(nameof(resultDataFactory));
            _projectSearchOrderByFieldParser = serializerResolver.GetLeafValueParser<global::System.String, global::Dorbeza.Cosmos.ProjectSearchOrderByField>("ProjectSearchOrderByField") ?? throw new global::System.ArgumentException("No serializer for type `ProjectSearchOrderByField` found.");
            _orderDirectionParser = serializerResolver.GetLeafValueParser<global::System.String, global::Dorbeza.Cosmos.OrderDirection>("OrderDirection") ?? throw new global::System.ArgumentException("No serializer for type `OrderDirection` found.");
            _stringParser = serializerResolver.GetLeafValueParser<global::System.String, global::System.String>("String") ?? throw new global::System.ArgumentException("No serializer for type `String` found.");
            _intParser = serializerResolver.GetLeafValueParser<global::System.Int32, global::System.Int32>("Int") ?? throw new global::System.ArgumentException("No serializer for type `Int` found.");
        }

        public global::StrawberryShake.IOperationResult<global::Dorbeza.Cosmos.ISearchProjectsResult> Build(global::StrawberryShake.Response<global::System.Text.Json.JsonDocument> response)
        {
            (global::Dorbeza.Cosmos.ISearchProjectsResult Data, global::Dorbeza.Cosmos.State.SearchProjectsResultInfo Info)? data = null;
            global::System.Collections.Generic.IReadOnlyList<global::StrawberryShake.IClientError>? errors = null;

            if (response.Exception is null)
            {
                try
                {
                    if (response.Body is not null)
                    {
                        if (response.Body.RootElement.TryGetProperty("data", out var dataProp) && dataProp.ValueKind == JsonValueKind.Object)
                        {
                            data = BuildData(dataProp);
                        }

                        if (response.Body.RootElement.TryGetProperty("errors", out JsonElement errorProp))
                        {
                            errors = JsonErrorParser.ParseErrors(errorProp);
                        }
                    }
                }
                catch (global::System.Exception ex)
                {
                    errors = new global::StrawberryShake.IClientError[] { new global::StrawberryShake.ClientError(ex.Message, code: null, path: null, locations: null, exception: ex, extensions: new global::System.Collections.Generic.Dictionary<string, object?> { { "body", response.Body?.RootElement.ToString() } }) };
                }
            }
            else
            {
                if (response.Body is not null && response.Body.RootElement.TryGetProperty("errors", out JsonElement errorProp))
                {
                    errors = JsonErrorParser.ParseErrors(errorProp);
                }
                else
                {
                    errors = new global::StrawberryShake.IClientError[] { new global::StrawberryShake.ClientError(response.Exception.Message, code: null, path: null, locations: null, exception: response.Exception, extensions: new global::System.Collections.Generic.Dictionary<string, object?> { { "body", response.Body?.RootElement.ToString() } }) };
                }
            }

            return new global::StrawberryShake.OperationResult<global::Dorbeza.Cosmos.ISearchProjectsResult>(data?.Data, data?.Info, _resultDataFactory, errors, null, null);
        }

        private (global::Dorbeza.Cosmos.ISearchProjectsResult Data, global::Dorbeza.Cosmos.State.SearchProjectsResultInfo Info) BuildData(JsonElement obj)
        {
            var entityIds = new global::System.Collections.Generic.HashSet<global::StrawberryShake.EntityId>();
            global::StrawberryShake.IEntityStoreSnapshot snapshot = null!;
            global::Dorbeza.Cosmos.State.ProjectsSearchResultData projects_SearchId = null!;

            _entityStore.Update(
                session =>
                {
                    projects_SearchId = DeserializeNonNullableISearchProjects_Projects_search(session, obj.GetPropertyOrNull("projects_search"), entityIds);
                    snapshot = session.CurrentSnapshot;
                });

            var info = new global::Dorbeza.Cosmos.State.SearchProjectsResultInfo(projects_SearchId, entityIds, snapshot.Version);

            var result = _resultDataFactory.Create(info, null);

            return (result, info);
        }

        private global::Dorbeza.Cosmos.State.ProjectsSearchResultData DeserializeNonNullableISearchProjects_Projects_search(global::StrawberryShake.IEntityStoreUpdateSession session, JsonElement? obj, global::System.Collections.Generic.ISet<global::StrawberryShake.EntityId> entityIds)
        {
            if(obj is null) throw new ArgumentNullException();
            var typename = obj.Value.GetProperty("__typename").GetString();

            if(typename?.Equals("ProjectsSearchResult", StringComparison.Ordinal) == true)
            {
              return new global::Dorbeza.Cosmos.State.ProjectsSearchResultData(
                __typename: typename,
                items: UpdateNonNullableISearchProjects_Projects_search_ItemsEntityNonNullableArray(session, obj.GetPropertyOrNull("items"), entityIds)!,
                totalCount: DeserializeNonNullableInt32(obj.GetPropertyOrNull("totalCount")));
            }

            throw new NotSupportedException();
        }

        private global::System.Collections.Generic.IReadOnlyList<global::StrawberryShake.EntityId> UpdateNonNullableISearchProjects_Projects_search_ItemsEntityNonNullableArray(global::StrawberryShake.IEntityStoreUpdateSession session, JsonElement? obj, global::System.Collections.Generic.ISet<global::StrawberryShake.EntityId> entityIds)
        {
            if(obj is null) throw new ArgumentNullException();
            var list = new System.Collections.Generic.List<global::StrawberryShake.EntityId>();

            foreach(var element in obj.Value.EnumerateArray())
            {
                list.Add(UpdateNonNullableISearchProjects_Projects_search_ItemsEntity(session, element, entityIds)!);
            }

            return list;
        }

        private global::StrawberryShake.EntityId UpdateNonNullableISearchProjects_Projects_search_ItemsEntity(global::StrawberryShake.IEntityStoreUpdateSession session, JsonElement? obj, global::System.Collections.Generic.ISet<global::StrawberryShake.EntityId> entityIds)
        {
            if(obj is null) throw new ArgumentNullException();
            var id = _idSerializer.Parse(obj.Value);
            entityIds.Add(id);

            if(id.Name.Equals("Project", StringComparison.Ordinal))
            {
              if(session.CurrentSnapshot.TryGetEntity<global::Dorbeza.Cosmos.State.ProjectEntity>(id, out var updatedProject))
              {
                session.SetEntity(id, new global::Dorbeza.Cosmos.State.ProjectEntity(
                  id: DeserializeNonNullableString(obj.GetPropertyOrNull("id"))!,
                  title: DeserializeNonNullableString(obj.GetPropertyOrNull("title"))!,
                  description: DeserializeString(obj.GetPropertyOrNull("description")),
                  imageUrl: DeserializeString(obj.GetPropertyOrNull("imageUrl")),
                  imageMirrorUrls: DeserializeNonNullableStringNonNullableArray(obj.GetPropertyOrNull("imageMirrorUrls"))!,
                  projectFileUrl: DeserializeString(obj.GetPropertyOrNull("projectFileUrl")),
                  projectFileMirrorUrls: DeserializeNonNullableStringNonNullableArray(obj.GetPropertyOrNull("projectFileMirrorUrls"))!,
                  updatedDate: DeserializeNonNullableString(obj.GetPropertyOrNull("updatedDate"))!));
              }
              else
              {
                session.SetEntity(id, new global::Dorbeza.Cosmos.State.ProjectEntity(
                  id: DeserializeNonNullableString(obj.GetPropertyOrNull("id"))!,
                  title: DeserializeNonNullableString(obj.GetPropertyOrNull("title"))!,
                  description: DeserializeString(obj.GetPropertyOrNull("description")),
                  imageUrl: DeserializeString(obj.GetPropertyOrNull("imageUrl")),
                  imageMirrorUrls: DeserializeNonNullableStringNonNullableArray(obj.GetPropertyOrNull("imageMirrorUrls"))!,
                  projectFileUrl: DeserializeString(obj.GetPropertyOrNull("projectFileUrl")),
                  projectFileMirrorUrls: DeserializeNonNullableStringNonNullableArray(obj.GetPropertyOrNull("projectFileMirrorUrls"))!,
                  updatedDate: DeserializeNonNullableString(obj.GetPropertyOrNull("updatedDate"))!));
              }

                return id;
            }

            throw new NotSupportedException();
        }

        private global::System.String DeserializeNonNullableString(JsonElement? obj)
        {
            if(obj is null) throw new ArgumentNullException();
            return _stringParser.Parse(obj.Value.GetString()!);
        }

        private global::System.String? DeserializeString(JsonElement? obj)
        {
            if(obj is null) return null;
            return _stringParser.Parse((obj.Value.GetString())!);
        }

        private global::System.Collections.Generic.IReadOnlyList<System.String> DeserializeNonNullableStringNonNullableArray(JsonElement? obj)
        {
            if(obj is null) throw new ArgumentNullException();
            var list = new System.Collections.Generic.List<global::System.String>();

            foreach(var element in obj.Value.EnumerateArray())
            {
                list.Add(DeserializeNonNullableString(element)!);
            }

            return list;
        }

        private global::System.Int32 DeserializeNonNullableInt32(JsonElement? obj)
        {
            if(obj is null) throw new ArgumentNullException();
            return _intParser.Parse(obj.Value.GetInt32());
        }
    }
}
