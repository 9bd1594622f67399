#nullable enable
using System.Collections.Generic;
using StrawberryShake.Json;

namespace Dorbeza.Cosmos.State
{
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "12.15.2.0")]
    public class RecentElementsBuilder : StrawberryShake.IOperationResultBuilder<System.Text.Json.JsonDocument, IRecentElementsResult>
    {
        private readonly StrawberryShake.IEntityStore _entityStore;
        private readonly StrawberryShake.IEntityIdSerializer _idSerializer;
        private readonly StrawberryShake.IOperationResultDataFactory<IRecentElementsResult> _resultDataFactory;
        private readonly StrawberryShake.Serialization.ILeafValueParser<int, int> _intParser;
        private readonly StrawberryShake.Serialization.ILeafValueParser<string, string> _stringParser;
        private readonly StrawberryShake.Serialization.ILeafValueParser<double, double> _floatParser;
        public RecentElementsBuilder(StrawberryShake.IEntityStore entityStore, StrawberryShake.IEntityIdSerializer idSerializer, StrawberryShake.IOperationResultDataFactory<global::Dorbeza.Cosmos.IRecentElementsResult> resultDataFactory, StrawberryShake.Serialization.ISerializerResolver serializerResolver) {
            _entityStore = entityStore ?? throw new System.ArgumentNullException(nameof(entityStore));
            _idSerializer = idSerializer ?? throw new System.ArgumentNullException(nameof(idSerializer));
            _resultDataFactory = resultDataFactory ?? throw new System.ArgumentNullException(nameof(resultDataFactory));
            _intParser = serializerResolver.GetLeafValueParser<int, int>("Int") ?? throw new System.ArgumentException("No serializer for type `Int` found.");
            _stringParser = serializerResolver.GetLeafValueParser<string, string>("String") ?? throw new System.ArgumentException("No serializer for type `String` found.");
            _floatParser = serializerResolver.GetLeafValueParser<double, double>("Float") ?? throw new System.ArgumentException("No serializer for type `Float` found.");
        }

        public StrawberryShake.IOperationResult<IRecentElementsResult> Build(StrawberryShake.Response<System.Text.Json.JsonDocument> response)
        {
            (IRecentElementsResult Data, RecentElementsResultInfo Info)? data = null;
            IReadOnlyList<StrawberryShake.IClientError>? errors = null;
            if (response.Exception is null)
            {
                try
                {   
                    if (response.Body is not null)
                    {
                        if (response.Body!.RootElement.TryGetProperty("data", out var dataElement) && dataElement.ValueKind == System.Text.Json.JsonValueKind.Object)
                        {
                            data = BuildData(dataElement);
                        }
                        if (response.Body!.RootElement.TryGetProperty("errors", out var errorsElement))
                        {
                            errors = StrawberryShake.Json.JsonErrorParser.ParseErrors(errorsElement);
                        }
                    }
                }
                catch (System.Exception ex)
                {
                    errors = new global::StrawberryShake.IClientError[] {new global::StrawberryShake.ClientError(ex.Message, null, null, null, ex, new System.Collections.Generic.Dictionary<string, object?>() {{"body", response.Body?.RootElement.ToString()}})};
                }
            }
            else
            {
                if (response.Body is not null && response.Body!.RootElement.TryGetProperty("errors", out var errorsElement))
                {
                    errors = StrawberryShake.Json.JsonErrorParser.ParseErrors(errorsElement);
                }
                else
                {
                    errors = new global::StrawberryShake.IClientError[] {new global::StrawberryShake.ClientError(response.Exception!.Message, null, null, null, response.Exception, new System.Collections.Generic.Dictionary<string, object?>() {{"body", response.Body?.RootElement.ToString()}})};
                }
            }
            return new global::StrawberryShake.OperationResult<global::Dorbeza.Cosmos.IRecentElementsResult>(
                data?.Data,
                data?.Info,
                _resultDataFactory,
                errors,
                null,
                null);
        }

        private (IRecentElementsResult Data, RecentElementsResultInfo Info) BuildData(System.Text.Json.JsonElement obj)
        {
            var entityIds = new HashSet<StrawberryShake.EntityId>();
            var snapshot = default(StrawberryShake.IEntityStoreSnapshot)!;
            var elements_RecentId = default(IReadOnlyList<StrawberryShake.EntityId>)!;
            _entityStore.Update(session => {
                elements_RecentId = UpdateNonNullableIRecentElements_Elements_recentEntityNonNullableArray(session, obj.GetPropertyOrNull("elements_recent"), entityIds);
                snapshot = session.CurrentSnapshot;
            });
            var dataInfo = new RecentElementsResultInfo(elements_RecentId, DeserializeInt32(obj.GetPropertyOrNull("elements_recentCount")), entityIds, snapshot.Version);
            return (_resultDataFactory.Create(dataInfo), dataInfo);
        }

        private IReadOnlyList<StrawberryShake.EntityId> UpdateNonNullableIRecentElements_Elements_recentEntityNonNullableArray(StrawberryShake.IEntityStoreUpdateSession session, System.Text.Json.JsonElement? obj, System.Collections.Generic.ISet<StrawberryShake.EntityId> entityIds)
        {
            if (obj is null)
            {
                throw new System.ArgumentNullException();
            }
            var list = new System.Collections.Generic.List<StrawberryShake.EntityId>();
            foreach (var element in obj.Value.EnumerateArray())
            {
                list.Add(UpdateNonNullableIRecentElements_Elements_recentEntity(session, element, entityIds));
            }
            return list;
        }

        private StrawberryShake.EntityId UpdateNonNullableIRecentElements_Elements_recentEntity(StrawberryShake.IEntityStoreUpdateSession session, System.Text.Json.JsonElement? obj, System.Collections.Generic.ISet<StrawberryShake.EntityId> entityIds)
        {
            if (obj is null)
            {
                throw new System.ArgumentNullException();
            }
            var entityId = _idSerializer.Parse(obj.Value);
            entityIds.Add(entityId);
            if (entityId.Name.Equals("Element", System.StringComparison.Ordinal))
            {
                if (session.CurrentSnapshot.TryGetEntity<ElementEntity>(entityId, out var entity))
                {
                    session.SetEntity(entityId, new ElementEntity(DeserializeNonNullableString(obj.GetPropertyOrNull("id")), DeserializeNonNullableString(obj.GetPropertyOrNull("title")), DeserializeString(obj.GetPropertyOrNull("album")), DeserializeString(obj.GetPropertyOrNull("instrument")), DeserializeNonNullableStringNonNullableArray(obj.GetPropertyOrNull("artists")), DeserializeNonNullableStringNonNullableArray(obj.GetPropertyOrNull("genres")), DeserializeDouble(obj.GetPropertyOrNull("bpm")), DeserializeNonNullableDouble(obj.GetPropertyOrNull("duration")), DeserializeString(obj.GetPropertyOrNull("key")), DeserializeNonNullableString(obj.GetPropertyOrNull("imageFileUrl")), DeserializeNonNullableStringNonNullableArray(obj.GetPropertyOrNull("imageFileMirrorUrls")), DeserializeNonNullableString(obj.GetPropertyOrNull("opusFileUrl")), DeserializeNonNullableStringNonNullableArray(obj.GetPropertyOrNull("opusFileMirrorUrls"))));
                }
                else
                {
                    session.SetEntity(entityId, new ElementEntity(DeserializeNonNullableString(obj.GetPropertyOrNull("id")), DeserializeNonNullableString(obj.GetPropertyOrNull("title")), DeserializeString(obj.GetPropertyOrNull("album")), DeserializeString(obj.GetPropertyOrNull("instrument")), DeserializeNonNullableStringNonNullableArray(obj.GetPropertyOrNull("artists")), DeserializeNonNullableStringNonNullableArray(obj.GetPropertyOrNull("genres")), DeserializeDouble(obj.GetPropertyOrNull("bpm")), DeserializeNonNullableDouble(obj.GetPropertyOrNull("duration")), DeserializeString(obj.GetPropertyOrNull("key")), DeserializeNonNullableString(obj.GetPropertyOrNull("imageFileUrl")), DeserializeNonNullableStringNonNullableArray(obj.GetPropertyOrNull("imageFileMirrorUrls")), DeserializeNonNullableString(obj.GetPropertyOrNull("opusFileUrl")), DeserializeNonNullableStringNonNullableArray(obj.GetPropertyOrNull("opusFileMirrorUrls"))));
                }
                
                return entityId;
            }
            throw new System.NotSupportedException();
        }

        private string DeserializeNonNullableString(System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new System.ArgumentNullException();
            }
            return _stringParser.Parse(obj.Value.GetString()!);

        }

        private string? DeserializeString(System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                return null;
            }
            return _stringParser.Parse(obj.Value.GetString()!);

        }

        private IReadOnlyList<string> DeserializeNonNullableStringNonNullableArray(System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new System.ArgumentNullException();
            }
            var list = new System.Collections.Generic.List<string>();
            foreach (var element in obj.Value.EnumerateArray())
            {
                list.Add(DeserializeNonNullableString(element));
            }
            return list;
        }

        private double? DeserializeDouble(System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                return null;
            }
            return _floatParser.Parse(obj.Value.GetDouble());

        }

        private double DeserializeNonNullableDouble(System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new System.ArgumentNullException();
            }
            return _floatParser.Parse(obj.Value.GetDouble());

        }

        private int? DeserializeInt32(System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                return null;
            }
            return _intParser.Parse(obj.Value.GetInt32());

        }

    }
}
