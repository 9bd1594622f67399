#nullable enable

using System.CodeDom.Compiler;
using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Runtime.CompilerServices;
using StrawberryShake;
using StrawberryShake.Json;
using StrawberryShake.Serialization;

namespace Dorbeza.Cosmos.State
{
    [GeneratedCode("StrawberryShake", "12.15.2.0")]
    public class ApplicationsBuilder
        : global::StrawberryShake.IOperationResultBuilder<JsonDocument, IApplicationsResult>
    {
        private readonly global::StrawberryShake.IEntityStore _entityStore;
        private readonly global::StrawberryShake.IEntityIdSerializer _idSerializer;
        private readonly global::StrawberryShake.IOperationResultDataFactory<IApplicationsResult> _resultDataFactory;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<System.String, global::Dorbeza.Cosmos.WinApplicationType> _winApplicationTypeParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<System.String, System.String> _stringParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<System.Boolean, System.Boolean> _booleanParser;

        public ApplicationsBuilder(
            global::StrawberryShake.IEntityStore entityStore,
            global::StrawberryShake.IEntityIdSerializer idSerializer,
            global::StrawberryShake.IOperationResultDataFactory<IApplicationsResult> resultDataFactory,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            _entityStore = entityStore ?? throw new ArgumentNullException(nameof(entityStore));
            _idSerializer = idSerializer ?? throw new ArgumentNullException(nameof(idSerializer));
            _resultDataFactory = resultDataFactory ?? throw new ArgumentNullException(nameof(resultDataFactory));
            _winApplicationTypeParser = serializerResolver.GetLeafValueParser<System.String, global::Dorbeza.Cosmos.WinApplicationType>("WinApplicationType") ?? throw new System.ArgumentException("No serializer for type `WinApplicationType` found.");
            _stringParser = serializerResolver.GetLeafValueParser<System.String, System.String>("String") ?? throw new System.ArgumentException("No serializer for type `String` found.");
            _booleanParser = serializerResolver.GetLeafValueParser<System.Boolean, System.Boolean>("Boolean") ?? throw new System.ArgumentException("No serializer for type `Boolean` found.");
        }

        public global::StrawberryShake.IOperationResult<IApplicationsResult> Build(global::StrawberryShake.Response<JsonDocument> response)
        {
            (IApplicationsResult, ApplicationsResultInfo)? data = null;
            IReadOnlyList<global::StrawberryShake.IClientError>? errors = null;

            if (response.Exception is null)
            {
                try
                {
                    if (response.Body is not null)
                    {
                        if (response.Body.RootElement.TryGetProperty("data", out var dataProp) &&
                            dataProp.ValueKind is JsonValueKind.Object)
                        {
                            data = BuildData(dataProp);
                        }

                        if (response.Body.RootElement.TryGetProperty("errors", out var errorsProp))
                        {
                            errors = global::StrawberryShake.Json.JsonErrorParser.ParseErrors(errorsProp);
                        }
                    }
                }
                catch (Exception exception)
                {
                    errors = new global::StrawberryShake.IClientError[]
                    {
                        new global::StrawberryShake.ClientError(
                            exception.Message,
                            exception: exception,
                            extensions: new Dictionary<string, object?>()
                            {
                                { "body", response.Body?.RootElement.ToString() }
                            })
                    };
                }
            }
            else
            {
                if (response.Body is not null &&
                    response.Body.RootElement.TryGetProperty("errors", out var errorsProp))
                {
                    errors = global::StrawberryShake.Json.JsonErrorParser.ParseErrors(errorsProp);
                }
                else
                {
                    errors = new global::StrawberryShake.IClientError[]
                    {
                        new global::StrawberryShake.ClientError(
                            response.Exception?.Message ?? "Unexpected Execution Error",
                            exception: response.Exception,
                            extensions: new Dictionary<string, object?>()
                            {
                                { "body", response.Body?.RootElement.ToString() }
                            })
                    };
                }
            }

            return new global::StrawberryShake.OperationResult<IApplicationsResult>(
                data?.Item1,
                data?.Item2,
                _resultDataFactory,
                errors,
                null,
                null);
        }

        private global::System.ValueTuple<global::Dorbeza.Cosmos.IApplicationsResult, global::Dorbeza.Cosmos.State.ApplicationsResultInfo> BuildData(JsonElement obj)
        {
            global::System.Collections.Generic.HashSet<global::StrawberryShake.EntityId> entityIds = new global::System.Collections.Generic.HashSet<global::StrawberryShake.EntityId>();
            global::StrawberryShake.IEntityStoreSnapshot snapshot = null!;
            global::System.Collections.Generic.IReadOnlyList<global::StrawberryShake.EntityId>? applicationsId = default;

            _entityStore.Update(session =>
            {
            applicationsId = UpdateNonNullableIApplications_ApplicationsEntityNonNullableArray(session, obj.GetPropertyOrNull("applications"), entityIds);
                snapshot = session.CurrentSnapshot;
});

            var resultInfo = new global::Dorbeza.Cosmos.State.ApplicationsResultInfo(applicationsId,entityIds,snapshot.Version);
            return new(_resultDataFactory.Create(resultInfo), resultInfo);
        }

        private global::System.Collections.Generic.IReadOnlyList<global::StrawberryShake.EntityId> UpdateNonNullableIApplications_ApplicationsEntityNonNullableArray(global::StrawberryShake.IEntityStoreUpdateSession session,JsonElement? obj,global::System.Collections.Generic.ISet<global::StrawberryShake.EntityId> entityIds)
        {
            if(!obj.HasValue)
            {
                throw new global::System.ArgumentNullException();
            }

            global::System.Collections.Generic.List<global::StrawberryShake.EntityId> items = new global::System.Collections.Generic.List<global::StrawberryShake.EntityId>();

            foreach (var item in obj.Value.EnumerateArray())
            {
                items.Add(UpdateNonNullableIApplications_ApplicationsEntity(session, item, entityIds));
            }

            return items;
        }

        private global::StrawberryShake.EntityId UpdateNonNullableIApplications_ApplicationsEntity(global::StrawberryShake.IEntityStoreUpdateSession session,JsonElement? obj,global::System.Collections.Generic.ISet<global::StrawberryShake.EntityId> entityIds)
        {
            if(!obj.HasValue)
            {
                throw new global::System.ArgumentNullException();
            }

            global::StrawberryShake.EntityId entityId = _idSerializer.Parse(obj.Value);
            entityIds.Add(entityId);
            if (entityId.Name.Equals("Application",global::System.StringComparison.Ordinal))
            {
                if (session.CurrentSnapshot.TryGetEntity<global::Dorbeza.Cosmos.State.ApplicationEntity>(entityId, out var  entity))
                {

                    session.SetEntity(
                        entityId,
                        new global::Dorbeza.Cosmos.State.ApplicationEntity(
                                DeserializeNonNullableString(obj.GetPropertyOrNull("id")),
                                DeserializeNonNullableString(obj.GetPropertyOrNull("name")),
                                DeserializeBoolean(obj.GetPropertyOrNull("isHidden")),
                                DeserializeBoolean(obj.GetPropertyOrNull("isHero")),
                                DeserializeString(obj.GetPropertyOrNull("description")),
                                DeserializeString(obj.GetPropertyOrNull("imageUrl")),
                                DeserializeNonNullableStringNonNullableArray(obj.GetPropertyOrNull("imageMirrorUrls")),
                                DeserializeString(obj.GetPropertyOrNull("heroImageUrl")),
                                DeserializeNonNullableStringNonNullableArray(obj.GetPropertyOrNull("heroImageMirrorUrls")),
                                DeserializeString(obj.GetPropertyOrNull("heroText")),
                                DeserializeIApplications_Applications_WindowsApp(session, obj.GetPropertyOrNull("windowsApp"), entityIds)));
                }
                else
                {
                    session.SetEntity(
                        entityId,
                        new global::Dorbeza.Cosmos.State.ApplicationEntity(
                                DeserializeNonNullableString(obj.GetPropertyOrNull("id")),
                                DeserializeNonNullableString(obj.GetPropertyOrNull("name")),
                                DeserializeBoolean(obj.GetPropertyOrNull("isHidden")),
                                DeserializeBoolean(obj.GetPropertyOrNull("isHero")),
                                DeserializeString(obj.GetPropertyOrNull("description")),
                                DeserializeString(obj.GetPropertyOrNull("imageUrl")),
                                DeserializeNonNullableStringNonNullableArray(obj.GetPropertyOrNull("imageMirrorUrls")),
                                DeserializeString(obj.GetPropertyOrNull("heroImageUrl")),
                                DeserializeNonNullableStringNonNullableArray(obj.GetPropertyOrNull("heroImageMirrorUrls")),
                                DeserializeString(obj.GetPropertyOrNull("heroText")),
                                DeserializeIApplications_Applications_WindowsApp(session, obj.GetPropertyOrNull("windowsApp"), entityIds)));
                }
                return entityId;
            }

            throw new global::System.NotSupportedException();
        }

        private global::System.String DeserializeNonNullableString(JsonElement? obj)
        {
            if (!obj.HasValue)
            {
                throw new global::System.ArgumentNullException();
            }

            return _stringParser.Parse(obj.Value.GetString()!);
        }

        private global::System.Boolean? DeserializeBoolean(JsonElement? obj)
        {
            if (!obj.HasValue)
            {
                return null;
            }

            return _booleanParser.Parse(obj.Value.GetBoolean());
        }

        private global::System.String? DeserializeString(JsonElement? obj)
        {
            if (!obj.HasValue)
            {
                return null;
            }

            return _stringParser.Parse(obj.Value.GetString()!);
        }

        private global::System.Collections.Generic.IReadOnlyList<global::System.String> DeserializeNonNullableStringNonNullableArray(JsonElement? obj)
        {
            if(!obj.HasValue)
            {
                throw new global::System.ArgumentNullException();
            }

            global::System.Collections.Generic.List<global::System.String> items = new global::System.Collections.Generic.List<global::System.String>();

            foreach (var item in obj.Value.EnumerateArray())
            {
                items.Add(DeserializeNonNullableString(item));
            }

            return items;
        }

        private global::Dorbeza.Cosmos.State.WindowsApplicationData? DeserializeIApplications_Applications_WindowsApp(global::StrawberryShake.IEntityStoreUpdateSession session,JsonElement? obj,global::System.Collections.Generic.ISet<global::StrawberryShake.EntityId> entityIds)
        {
            if (!obj.HasValue)
            {
                return null;
            }

            String? typeName = obj.Value.GetProperty("__typename" ).GetString();

            if (typeName?.Equals("WindowsApplication",global::System.StringComparison.Ordinal) == true)
            {
                return new global::Dorbeza.Cosmos.State.WindowsApplicationData(
                        typeName,
                        DeserializeNonNullableString(obj.GetPropertyOrNull("applicationId")),
                        DeserializeString(obj.GetPropertyOrNull("MSIXPackageID")),
                        DeserializeBoolean(obj.GetPropertyOrNull("isMicrosoftStoreApp")),
                        UpdateIApplications_Applications_WindowsApp_LatestBetaVersionEntity(session, obj.GetPropertyOrNull("latestBetaVersion"), entityIds),
                        UpdateIApplications_Applications_WindowsApp_LatestVersionEntity(session, obj.GetPropertyOrNull("latestVersion"), entityIds));
            }

            throw new global::System.NotSupportedException();
        }

        private global::StrawberryShake.EntityId? UpdateIApplications_Applications_WindowsApp_LatestBetaVersionEntity(global::StrawberryShake.IEntityStoreUpdateSession session,JsonElement? obj,global::System.Collections.Generic.ISet<global::StrawberryShake.EntityId> entityIds)
        {
            if(!obj.HasValue)
            {
                return null;
            }

            global::StrawberryShake.EntityId entityId = _idSerializer.Parse(obj.Value);
            entityIds.Add(entityId);

            if (entityId.Name.Equals("WindowsAppVersion",global::System.StringComparison.Ordinal))
            {
                if (session.CurrentSnapshot.TryGetEntity<global::Dorbeza.Cosmos.State.WindowsAppVersionEntity>(entityId, out var  entity))
                {

                    session.SetEntity(
                        entityId,
                        new global::Dorbeza.Cosmos.State.WindowsAppVersionEntity(
                                DeserializeNonNullableString(obj.GetPropertyOrNull("id")),
                                DeserializeNonNullableString(obj.GetPropertyOrNull("applicationId")),
                                DeserializeNonNullableString(obj.GetPropertyOrNull("versionFull")),
                                DeserializeString(obj.GetPropertyOrNull("buildFileMusedownloadUrl")),
                                DeserializeNonNullableString(obj.GetPropertyOrNull("createdDate")),
                                DeserializeNonNullableWinApplicationType(obj.GetPropertyOrNull("appType")),
                                DeserializeString(obj.GetPropertyOrNull("installArgs"))));
                }
                else
                {
                    session.SetEntity(
                        entityId,
                        new global::Dorbeza.Cosmos.State.WindowsAppVersionEntity(
                                DeserializeNonNullableString(obj.GetPropertyOrNull("id")),
                                DeserializeNonNullableString(obj.GetPropertyOrNull("applicationId")),
                                DeserializeNonNullableString(obj.GetPropertyOrNull("versionFull")),
                                DeserializeString(obj.GetPropertyOrNull("buildFileMusedownloadUrl")),
                                DeserializeNonNullableString(obj.GetPropertyOrNull("createdDate")),
                                DeserializeNonNullableWinApplicationType(obj.GetPropertyOrNull("appType")),
                                DeserializeString(obj.GetPropertyOrNull("installArgs"))));
                }
                return entityId;
            }

            throw new global::System.NotSupportedException();
        }

        private global::Dorbeza.Cosmos.WinApplicationType DeserializeNonNullableWinApplicationType(JsonElement? obj)
        {
            if (!obj.HasValue)
            {
                throw new global::System.ArgumentNullException();
            }
            return _winApplicationTypeParser.Parse(obj.Value.GetString()!);
        }

        private global::StrawberryShake.EntityId? UpdateIApplications_Applications_WindowsApp_LatestVersionEntity(global::StrawberryShake.IEntityStoreUpdateSession session,JsonElement? obj,global::System.Collections.Generic.ISet<global::StrawberryShake.EntityId> entityIds)
        {
            if(!obj.HasValue)
            {
                return null;
            }

            global::StrawberryShake.EntityId entityId = _idSerializer.Parse(obj.Value);
            entityIds.Add(entityId);

            if (entityId.Name.Equals("WindowsAppVersion",global::System.StringComparison.Ordinal))
            {
                if (session.CurrentSnapshot.TryGetEntity<global::Dorbeza.Cosmos.State.WindowsAppVersionEntity>(entityId, out var  entity))
                {

                    session.SetEntity(
                        entityId,
                        new global::Dorbeza.Cosmos.State.WindowsAppVersionEntity(
                                DeserializeNonNullableString(obj.GetPropertyOrNull("id")),
                                DeserializeNonNullableString(obj.GetPropertyOrNull("applicationId")),
                                DeserializeNonNullableString(obj.GetPropertyOrNull("versionFull")),
                                DeserializeString(obj.GetPropertyOrNull("buildFileMusedownloadUrl")),
                                DeserializeNonNullableString(obj.GetPropertyOrNull("createdDate")),
                                DeserializeNonNullableWinApplicationType(obj.GetPropertyOrNull("appType")),
                                DeserializeString(obj.GetPropertyOrNull("installArgs"))));
                }
                else
                {
                    session.SetEntity(
                        entityId,
                        new global::Dorbeza.Cosmos.State.WindowsAppVersionEntity(
                                DeserializeNonNullableString(obj.GetPropertyOrNull("id")),
                                DeserializeNonNullableString(obj.GetPropertyOrNull("applicationId")),
                                DeserializeNonNullableString(obj.GetPropertyOrNull("versionFull")),
                                DeserializeString(obj.GetPropertyOrNull("buildFileMusedownloadUrl")),
                                DeserializeNonNullableString(obj.GetPropertyOrNull("createdDate")),
                                DeserializeNonNullableWinApplicationType(obj.GetPropertyOrNull("appType")),
                                DeserializeString(obj.GetPropertyOrNull("installArgs"))));
                }
                return entityId;
            }

            throw new global::System.NotSupportedException();
        }
    }
}
