using System;
using System.Collections.Generic;
using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Json;
using StrawberryShake.Serialization;

namespace Dorbeza.Cosmos.State
{
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "12.15.2.0")]
    public class SearchEffectsBuilder : IOperationResultBuilder<JsonDocument, ISearchEffectsResult>
    {
        private readonly IEntityStore _entityStore;
        private readonly IEntityIdSerializer _idSerializer;
        private readonly IOperationResultDataFactory<ISearchEffectsResult> _resultDataFactory;
        private readonly ILeafValueParser<String, EffectSearchOrderByField> _effectSearchOrderByFieldParser;
        private readonly ILeafValueParser<String, OrderDirection> _orderDirectionParser;
        private readonly ILeafValueParser<String, EffectVersionStatus> _effectVersionStatusParser;
        private readonly ILeafValueParser<String, String> _stringParser;
        private readonly ILeafValueParser<Int32, Int32> _intParser;

        public SearchEffectsBuilder(
            IEntityStore entityStore,
            IEntityIdSerializer idSerializer,
            IOperationResultDataFactory<ISearchEffectsResult> resultDataFactory,
            ISerializerResolver serializerResolver)
        {
            _entityStore = entityStore ??
                throw new ArgumentNullException(nameof(entityStore));
            _idSerializer = idSerializer ??
                throw new ArgumentNullException(nameof(idSerializer));
            _resultDataFactory = resultDataFactory ??
                throw new ArgumentNullException(nameof(resultDataFactory));
            _effectSearchOrderByFieldParser = serializerResolver.GetLeafValueParser<String, EffectSearchOrderByField>("EffectSearchOrderByField") ??
                throw new ArgumentException("No serializer for type `EffectSearchOrderByField` found.");
            _orderDirectionParser = serializerResolver.GetLeafValueParser<String, OrderDirection>("OrderDirection") ??
                throw new ArgumentException("No serializer for type `OrderDirection` found.");
            _effectVersionStatusParser = serializerResolver.GetLeafValueParser<String, EffectVersionStatus>("EffectVersionStatus") ??
                throw new ArgumentException("No serializer for type `EffectVersionStatus` found.");
            _stringParser = serializerResolver.GetLeafValueParser<String, String>("String") ??
                throw new ArgumentException("No serializer for type `String` found.");
            _intParser = serializerResolver.GetLeafValueParser<Int32, Int32>("Int") ??
                throw new ArgumentException("No serializer for type `Int` found.");
        }

        public IOperationResult<ISearchEffectsResult> Build(
            Response<JsonDocument> response)
        {
            (ISearchEffectsResult Data, SearchEffectsResultInfo Info)? data = null;
            IReadOnlyList<IClientError>? errors = null;

            if (response.Exception is null)
            {
                try
                {
                    if (response.Body is not null)
                    {
                        if (response.Body.RootElement.TryGetProperty("data", out var dataProperty) &&
                            dataProperty.ValueKind == JsonValueKind.Object)
                        {
                            data = BuildData(dataProperty);
                        }

                        if (response.Body.RootElement.TryGetProperty("errors", out var errorsProperty))
                        {
                            errors = JsonErrorParser.ParseErrors(errorsProperty);
                        }
                    }
                }
                catch (Exception ex)
                {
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
                if(response.Body is not null
                    && response.Body.RootElement.TryGetProperty("errors", out var errorsProperty))
                {
                    errors = JsonErrorParser.ParseErrors(errorsProperty);
                }
                else
                {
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

            return new OperationResult<ISearchEffectsResult>(
                data?.Data,
                data?.Info,
                _resultDataFactory,
                errors: errors);
        }

        private (ISearchEffectsResult, SearchEffectsResultInfo) BuildData(JsonElement obj)
        {
            var entityIds = new HashSet<EntityId>();
            IEntityStoreSnapshot? snapshot = null;

            EffectsSearchResultData effects_SearchId = default!;

            _entityStore.Update(session =>
            {
                effects_SearchId = DeserializeNonNullableISearchEffects_Effects_search(session, obj.GetPropertyOrNull("effects_search"), entityIds);
                snapshot = session.CurrentSnapshot;
            });

            var info = new SearchEffectsResultInfo(effects_SearchId, entityIds, snapshot!.Version);
            var data = _resultDataFactory.Create(info);

            return (data, info);
        }

        private EffectsSearchResultData DeserializeNonNullableISearchEffects_Effects_search(IEntityStoreUpdateSession session, JsonElement? obj, ISet<EntityId> entityIds)
        {
            if (obj == null) throw new ArgumentNullException();
            
            var typeName = obj.Value.GetProperty("__typename").GetString();
            switch (typeName)
            {
                case "EffectsSearchResult":
                    return new EffectsSearchResultData(typeName, UpdateNonNullableISearchEffects_Effects_search_ItemsEntityNonNullableArray(session, obj.GetPropertyOrNull("items"), entityIds));
                default:
                    throw new NotSupportedException();
            }
        }

        private IReadOnlyList<EntityId> UpdateNonNullableISearchEffects_Effects_search_ItemsEntityNonNullableArray(IEntityStoreUpdateSession session, JsonElement? obj, ISet<EntityId> entityIds)
        {
            if (obj == null) throw new ArgumentNullException();
            
            var entityIdsTmp = new List<EntityId>();
            foreach (var element in obj.Value.EnumerateArray())
            {
                entityIdsTmp.Add(UpdateNonNullableISearchEffects_Effects_search_ItemsEntity(session, element, entityIds));
            }

            return entityIdsTmp;
        }

        private EntityId UpdateNonNullableISearchEffects_Effects_search_ItemsEntity(IEntityStoreUpdateSession session, JsonElement? obj, ISet<EntityId> entityIds)
        {
            if (obj == null) throw new ArgumentNullException();

            var entityId = _idSerializer.Parse(obj.Value);
            entityIds.Add(entityId);
            switch(entityId.Name)
            {
                case "Effect":
                    if (session.CurrentSnapshot.TryGetEntity(entityId, out EffectEntity existingEntity))
                    {
                        session.SetEntity(entityId, new EffectEntity(DeserializeNonNullableString(obj.GetPropertyOrNull("id")), DeserializeNonNullableString(obj.GetPropertyOrNull("title")), DeserializeString(obj.GetPropertyOrNull("imageUrl")), DeserializeNonNullableStringNonNullableArray(obj.GetPropertyOrNull("imageMirrorUrls")), DeserializeNonNullableString(obj.GetPropertyOrNull("updatedDate")), UpdateISearchEffects_Effects_search_Items_LatestReleasedVersionEntity(session, obj.GetPropertyOrNull("latestReleasedVersion"), entityIds), UpdateISearchEffects_Effects_search_Items_LatestBetaVersionEntity(session, obj.GetPropertyOrNull("latestBetaVersion"), entityIds)));
                    }
                    else
                    {
                        session.SetEntity(entityId, new EffectEntity(DeserializeNonNullableString(obj.GetPropertyOrNull("id")), DeserializeNonNullableString(obj.GetPropertyOrNull("title")), DeserializeString(obj.GetPropertyOrNull("imageUrl")), DeserializeNonNullableStringNonNullableArray(obj.GetPropertyOrNull("imageMirrorUrls")), DeserializeNonNullableString(obj.GetPropertyOrNull("updatedDate")), UpdateISearchEffects_Effects_search_Items_LatestReleasedVersionEntity(session, obj.GetPropertyOrNull("latestReleasedVersion"), entityIds), UpdateISearchEffects_Effects_search_Items_LatestBetaVersionEntity(session, obj.GetPropertyOrNull("latestBetaVersion"), entityIds)));
                    }

                    return entityId;
                default:
                    throw new NotSupportedException();
            }
        }

        private String DeserializeNonNullableString(JsonElement? obj)
        {
            if (obj == null) throw new ArgumentNullException();
            return _stringParser.Parse(obj.Value.GetString())!;
        }

        private String? DeserializeString(JsonElement? obj)
        {
            return obj is null ? null : _stringParser.Parse(obj.Value.GetString());
        }

        private IReadOnlyList<String> DeserializeNonNullableStringNonNullableArray(JsonElement? obj)
        {
            if (obj == null) throw new ArgumentNullException();
            
            var strings = new List<String>();
            foreach (var element in obj.Value.EnumerateArray())
            {
                strings.Add(DeserializeNonNullableString(element));
            }

            return strings;
        }

        private EntityId? UpdateISearchEffects_Effects_search_Items_LatestReleasedVersionEntity(IEntityStoreUpdateSession session, JsonElement? obj, ISet<EntityId> entityIds)
        {
            if (obj is null) return null;

            var entityId = _idSerializer.Parse(obj.Value);
            entityIds.Add(entityId);
            switch(entityId.Name)
            {
                case "EffectVersion":
                    if (session.CurrentSnapshot.TryGetEntity(entityId, out EffectVersionEntity existingEntity))
                    {
                        session.SetEntity(entityId, new EffectVersionEntity(DeserializeNonNullableString(obj.GetPropertyOrNull("id")), DeserializeNonNullableString(obj.GetPropertyOrNull("effectId")), DeserializeNonNullableEffectVersionStatus(obj.GetPropertyOrNull("status")), DeserializeString(obj.GetPropertyOrNull("description")), DeserializeNonNullableString(obj.GetPropertyOrNull("version")), DeserializeNonNullableString(obj.GetPropertyOrNull("updatedDate")), DeserializeString(obj.GetPropertyOrNull("winResourcesMusedownloadUrl"))));
                    }
                    else
                    {
                        session.SetEntity(entityId, new EffectVersionEntity(DeserializeNonNullableString(obj.GetPropertyOrNull("id")), DeserializeNonNullableString(obj.GetPropertyOrNull("effectId")), DeserializeNonNullableEffectVersionStatus(obj.GetPropertyOrNull("status")), DeserializeString(obj.GetPropertyOrNull("description")), DeserializeNonNullableString(obj.GetPropertyOrNull("version")), DeserializeNonNullableString(obj.GetPropertyOrNull("updatedDate")), DeserializeString(obj.GetPropertyOrNull("winResourcesMusedownloadUrl"))));
                    }

                    return entityId;
                default:
                    throw new NotSupportedException();
            }
        }

        private EffectVersionStatus DeserializeNonNullableEffectVersionStatus(JsonElement? obj)
        {
            if (obj == null) throw new ArgumentNullException();
            return _effectVersionStatusParser.Parse(obj.Value.GetString());
        }

        private EntityId? UpdateISearchEffects_Effects_search_Items_LatestBetaVersionEntity(IEntityStoreUpdateSession session, JsonElement? obj, ISet<EntityId> entityIds)
        {
            if (obj is null) return null;

            var entityId = _idSerializer.Parse(obj.Value);
            entityIds.Add(entityId);
            switch(entityId.Name)
            {
                case "EffectVersion":
                    if (session.CurrentSnapshot.TryGetEntity(entityId, out EffectVersionEntity existingEntity))
                    {
                        session.SetEntity(entityId, new EffectVersionEntity(DeserializeNonNullableString(obj.GetPropertyOrNull("id")), DeserializeNonNullableString(obj.GetPropertyOrNull("effectId")), DeserializeNonNullableEffectVersionStatus(obj.GetPropertyOrNull("status")), DeserializeString(obj.GetPropertyOrNull("description")), DeserializeNonNullableString(obj.GetPropertyOrNull("version")), DeserializeNonNullableString(obj.GetPropertyOrNull("updatedDate")), DeserializeString(obj.GetPropertyOrNull("winResourcesMusedownloadUrl"))));
                    }
                    else
                    {
                        session.SetEntity(entityId, new EffectVersionEntity(DeserializeNonNullableString(obj.GetPropertyOrNull("id")), DeserializeNonNullableString(obj.GetPropertyOrNull("effectId")), DeserializeNonNullableEffectVersionStatus(obj.GetPropertyOrNull("status")), DeserializeString(obj.GetPropertyOrNull("description")), DeserializeNonNullableString(obj.GetPropertyOrNull("version")), DeserializeNonNullableString(obj.GetPropertyOrNull("updatedDate")), DeserializeString(obj.GetPropertyOrNull("winResourcesMusedownloadUrl"))));
                    }

                    return entityId;
                default:
                    throw new NotSupportedException();
            }
        }
    }
}
