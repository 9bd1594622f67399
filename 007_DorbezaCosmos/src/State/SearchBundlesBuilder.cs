// The SearchBundles result builder of the generated client (registered in
// CosmosApiServiceCollectionExtensions): reads the reply into what SearchBundlesResultFactory and
// the bundle mapper use (SearchBundlesResultInfo, BundlesSearchResultData, BundleEntity,
// BundleItemData), as SearchEffectsBuilder does.
using System;
using System.Collections.Generic;
using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Json;
using StrawberryShake.Serialization;

namespace Dorbeza.Cosmos.State
{
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "12.15.2.0")]
    public class SearchBundlesBuilder : IOperationResultBuilder<JsonDocument, ISearchBundlesResult>
    {
        private readonly IEntityStore _entityStore;
        private readonly IEntityIdSerializer _idSerializer;
        private readonly IOperationResultDataFactory<ISearchBundlesResult> _resultDataFactory;
        private readonly ILeafValueParser<String, BundleItemType> _bundleItemTypeParser;
        private readonly ILeafValueParser<String, String> _stringParser;
        private readonly ILeafValueParser<Boolean, Boolean> _booleanParser;

        public SearchBundlesBuilder(
            IEntityStore entityStore,
            IEntityIdSerializer idSerializer,
            IOperationResultDataFactory<ISearchBundlesResult> resultDataFactory,
            ISerializerResolver serializerResolver)
        {
            _entityStore = entityStore ??
                throw new ArgumentNullException(nameof(entityStore));
            _idSerializer = idSerializer ??
                throw new ArgumentNullException(nameof(idSerializer));
            _resultDataFactory = resultDataFactory ??
                throw new ArgumentNullException(nameof(resultDataFactory));
            _bundleItemTypeParser = serializerResolver.GetLeafValueParser<String, BundleItemType>("BundleItemType") ??
                throw new ArgumentException("No serializer for type `BundleItemType` found.");
            _stringParser = serializerResolver.GetLeafValueParser<String, String>("String") ??
                throw new ArgumentException("No serializer for type `String` found.");
            _booleanParser = serializerResolver.GetLeafValueParser<Boolean, Boolean>("Boolean") ??
                throw new ArgumentException("No serializer for type `Boolean` found.");
        }

        public IOperationResult<ISearchBundlesResult> Build(
            Response<JsonDocument> response)
        {
            (ISearchBundlesResult Data, SearchBundlesResultInfo Info)? data = null;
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
                if (response.Body is not null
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

            return new OperationResult<ISearchBundlesResult>(
                data?.Data,
                data?.Info,
                _resultDataFactory,
                errors: errors);
        }

        private (ISearchBundlesResult, SearchBundlesResultInfo) BuildData(JsonElement obj)
        {
            var entityIds = new HashSet<EntityId>();
            IEntityStoreSnapshot? snapshot = null;

            BundlesSearchResultData bundles_SearchId = default!;

            _entityStore.Update(session =>
            {
                bundles_SearchId = DeserializeNonNullableISearchBundles_Bundles_search(session, obj.GetPropertyOrNull("bundles_search"), entityIds);
                snapshot = session.CurrentSnapshot;
            });

            var info = new SearchBundlesResultInfo(bundles_SearchId, entityIds, snapshot!.Version);
            var data = _resultDataFactory.Create(info);

            return (data, info);
        }

        private BundlesSearchResultData DeserializeNonNullableISearchBundles_Bundles_search(IEntityStoreUpdateSession session, JsonElement? obj, ISet<EntityId> entityIds)
        {
            if (obj == null) throw new ArgumentNullException();

            var typeName = obj.Value.GetProperty("__typename").GetString();
            switch (typeName)
            {
                case "BundlesSearchResult":
                    return new BundlesSearchResultData(typeName, UpdateNonNullableISearchBundles_Bundles_search_ItemsEntityNonNullableArray(session, obj.GetPropertyOrNull("items"), entityIds));
                default:
                    throw new NotSupportedException();
            }
        }

        private IReadOnlyList<EntityId> UpdateNonNullableISearchBundles_Bundles_search_ItemsEntityNonNullableArray(IEntityStoreUpdateSession session, JsonElement? obj, ISet<EntityId> entityIds)
        {
            if (obj == null) throw new ArgumentNullException();

            var entityIdsTmp = new List<EntityId>();
            foreach (var element in obj.Value.EnumerateArray())
            {
                entityIdsTmp.Add(UpdateNonNullableISearchBundles_Bundles_search_ItemsEntity(session, element, entityIds));
            }

            return entityIdsTmp;
        }

        private EntityId UpdateNonNullableISearchBundles_Bundles_search_ItemsEntity(IEntityStoreUpdateSession session, JsonElement? obj, ISet<EntityId> entityIds)
        {
            if (obj == null) throw new ArgumentNullException();

            var entityId = _idSerializer.Parse(obj.Value);
            entityIds.Add(entityId);
            switch (entityId.Name)
            {
                case "Bundle":
                    session.SetEntity(entityId, new BundleEntity(DeserializeNonNullableString(obj.GetPropertyOrNull("id")), DeserializeNonNullableString(obj.GetPropertyOrNull("title")), DeserializeString(obj.GetPropertyOrNull("description")), DeserializeBoolean(obj.GetPropertyOrNull("isHero")), DeserializeString(obj.GetPropertyOrNull("heroText")), DeserializeString(obj.GetPropertyOrNull("imageUrl")), DeserializeStringArray(obj.GetPropertyOrNull("imageMirrorUrls")), DeserializeString(obj.GetPropertyOrNull("heroImageUrl")), DeserializeStringArray(obj.GetPropertyOrNull("heroImageMirrorUrls")), DeserializeNonNullableString(obj.GetPropertyOrNull("updatedDate")), DeserializeNonNullableISearchBundles_Bundles_search_Items_ItemsNonNullableArray(obj.GetPropertyOrNull("items"))));
                    return entityId;
                default:
                    throw new NotSupportedException();
            }
        }

        private IReadOnlyList<BundleItemData> DeserializeNonNullableISearchBundles_Bundles_search_Items_ItemsNonNullableArray(JsonElement? obj)
        {
            if (obj == null) throw new ArgumentNullException();

            var items = new List<BundleItemData>();
            foreach (var element in obj.Value.EnumerateArray())
            {
                items.Add(DeserializeNonNullableISearchBundles_Bundles_search_Items_Items(element));
            }

            return items;
        }

        private BundleItemData DeserializeNonNullableISearchBundles_Bundles_search_Items_Items(JsonElement? obj)
        {
            if (obj == null) throw new ArgumentNullException();

            var typeName = obj.Value.GetProperty("__typename").GetString();
            switch (typeName)
            {
                case "BundleItem":
                    return new BundleItemData(typeName, DeserializeNonNullableString(obj.GetPropertyOrNull("itemId")), DeserializeNonNullableBundleItemType(obj.GetPropertyOrNull("itemType")));
                default:
                    throw new NotSupportedException();
            }
        }

        private String DeserializeNonNullableString(JsonElement? obj)
        {
            if (obj == null) throw new ArgumentNullException();
            return _stringParser.Parse(obj.Value.GetString()!);
        }

        private String? DeserializeString(JsonElement? obj)
        {
            if (obj is null || obj.Value.ValueKind == JsonValueKind.Null) return null;
            return _stringParser.Parse(obj.Value.GetString()!);
        }

        private Boolean? DeserializeBoolean(JsonElement? obj)
        {
            if (obj is null || obj.Value.ValueKind == JsonValueKind.Null) return null;
            return _booleanParser.Parse(obj.Value.GetBoolean());
        }

        private IReadOnlyList<String?>? DeserializeStringArray(JsonElement? obj)
        {
            if (obj is null || obj.Value.ValueKind == JsonValueKind.Null) return null;

            var strings = new List<String?>();
            foreach (var element in obj.Value.EnumerateArray())
            {
                strings.Add(DeserializeString(element));
            }

            return strings;
        }

        private BundleItemType DeserializeNonNullableBundleItemType(JsonElement? obj)
        {
            if (obj == null) throw new ArgumentNullException();
            return _bundleItemTypeParser.Parse(obj.Value.GetString()!);
        }
    }
}
