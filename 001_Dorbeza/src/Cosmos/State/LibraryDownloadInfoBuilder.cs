/*
 * Reads the JSON data of a LibraryDownloadInfo response, writes its entities into the shared
 * entity store, and returns ids plus a store version from which the result is later built.
 * BuildData opens one update session and hands the "product" element to the product updater, which
 * parses an EntityId and picks the entity kind by its Name. For a library, it also reads the
 * latest version and walks the instruments array; each instrument has a required definition-file
 * info and an optional samples-file info. Every id touched goes into one set shared by all these
 * calls.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Internal;
using StrawberryShake.Json;
using EntityIds = System.Collections.Generic.HashSet<StrawberryShake.EntityId>;

namespace Dorbeza.Cosmos.State
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class LibraryDownloadInfoBuilder
        : global::StrawberryShake.OperationResultBuilder<
            global::Dorbeza.Cosmos.State.ILibraryDownloadInfoResult>
    {
        /// <summary>
        /// Store that BuildData writes into; the mappers read the same store through snapshots.
        /// </summary>
        private readonly global::StrawberryShake.IEntityStore _entityStore;
        /// <summary>
        /// Turns a JSON object into an EntityId whose Name decides which entity branch runs.
        /// </summary>
        private readonly global::StrawberryShake.IEntityIdSerializer _idSerializer;
        /// <summary>
        /// Parser for every String leaf value; it is resolved once in the constructor and reused.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, string> _stringParser;
                
        public LibraryDownloadInfoBuilder(
            global::StrawberryShake.IEntityStore entityStore,
            global::StrawberryShake.IEntityIdSerializer idSerializer,
            global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.Cosmos.State.ILibraryDownloadInfoResult> resultDataFactory,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            _entityStore = entityStore ?? throw new global::System.ArgumentNullException(nameof(entityStore));
            _idSerializer = idSerializer ?? throw new global::System.ArgumentNullException(nameof(idSerializer));
            ResultDataFactory = resultDataFactory ?? throw new global::System.ArgumentNullException(nameof(resultDataFactory));
            // Resolves the parser for the GraphQL type String. If the resolver has none,
            // construction fails with ArgumentException instead of failing later while parsing.
            _stringParser = serializerResolver.GetLeafValueParser<global::System.String, global::System.String>("String") ?? throw new global::System.ArgumentException("No serializer for type `String` found.");
        }

        protected override global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.Cosmos.State.ILibraryDownloadInfoResult> ResultDataFactory { get; }

/// <summary>
/// Does all writes inside one Update call, so the product, its instruments and the captured version
/// come from a single session. productId and snapshot are assigned inside the lambda and read after
/// it.
/// </summary>
protected override global::StrawberryShake.IOperationResultDataInfo BuildData(global::System.Text.Json.JsonElement obj)
        {
            global::StrawberryShake.EntityId productId;
            var entityIds = new EntityIds();
            global::StrawberryShake.IEntityStoreSnapshot? snapshot = null;
            // Gives productId a definite value before the lambda; C# does not count the lambda's
            // assignment when the variable is read after Update.
            productId = default;
            _entityStore.Update(session =>
            {
                productId = Update_NonNullableILibraryDownloadInfo_ProductEntity(session,
                    obj.GetPropertyOrNull("product"), entityIds);
                // The snapshot is taken after the product update, so its Version includes these
                // writes; the null-forgiving read below relies on Update having run the lambda.
                snapshot = session.CurrentSnapshot;
            });
            // The result info carries only ids and a version, not data. For example, a library
            // product with two distinct instruments yields productId plus a set of three ids.
            return new LibraryDownloadInfoResultInfo(productId,
                entityIds,
                snapshot!.Version);
        }

        /// <summary>
        /// Requires the element to be present and not JSON null. It registers the element's id in
        /// entityIds, rewrites the entity of the matching kind in the session, and returns the id
        /// so callers refer to the entity by id.
        /// </summary>
        private global::StrawberryShake.EntityId Update_NonNullableILibraryDownloadInfo_ProductEntity(
            global::StrawberryShake.IEntityStoreUpdateSession session,
            global::System.Text.Json.JsonElement? obj,
            global::System.Collections.Generic.ISet<global::StrawberryShake.EntityId> entityIds)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            // The id is added before any Name check, so an unsupported Name still leaves its id in
            // the set when NotSupportedException is thrown below.
            var entityId = _idSerializer.Parse(obj.Value);
            entityIds.Add(entityId);

            // Ordinal comparison, so the Name must match exactly, case included. Whether or not
            // the store already holds this id, the entity is replaced by a new
            // ProductApplicationEntity built with no fields.
            if (entityId.Name.Equals("ProductApplication", global::System.StringComparison.Ordinal))
            {
                if (session.CurrentSnapshot.TryGetEntity<global::Dorbeza.Cosmos.State.ProductApplicationEntity>(entityId, out _))
                {
                    session.SetEntity(entityId,
                        new global::Dorbeza.Cosmos.State.ProductApplicationEntity(
                        ));
                }
                else
                {
                    session.SetEntity(entityId,
                        new global::Dorbeza.Cosmos.State.ProductApplicationEntity(
                        ));
                }
                return entityId;
            }

            // Same pattern as the application branch: the stored element pack, if any, is replaced
            // by a fieldless entity.
            if (entityId.Name.Equals("ProductElementPack", global::System.StringComparison.Ordinal))
            {
                if (session.CurrentSnapshot.TryGetEntity<global::Dorbeza.Cosmos.State.ProductElementPackEntity>(entityId, out _))
                {
                    session.SetEntity(entityId,
                        new global::Dorbeza.Cosmos.State.ProductElementPackEntity(
                        ));
                }
                else
                {
                    session.SetEntity(entityId,
                        new global::Dorbeza.Cosmos.State.ProductElementPackEntity(
                        ));
                }
                return entityId;
            }

            // A library is the one kind here whose stored data is kept. When the entity exists,
            // every other field is copied from it, and only LatestVersion and Instruments come
            // from this JSON. For example, a stored Title stays unchanged while latestVersion is
            // overwritten.
            if (entityId.Name.Equals("ProductLibrary", global::System.StringComparison.Ordinal))
            {
                if (session.CurrentSnapshot.TryGetEntity<global::Dorbeza.Cosmos.State.ProductLibraryEntity>(entityId, out var e))
                {
                    session.SetEntity(entityId,
                        new global::Dorbeza.Cosmos.State.ProductLibraryEntity(
                            e.Id,
                            e.ProductType,
                            e.Partner,
                            e.Title,
                            e.Subtitle,
                            e.Description,
                            e.ReleaseDate,
                            e.Features,
                            e.IconImageUrl,
                            Deserialize_NonNullableString(obj.GetPropertyOrNull("latestVersion")),
                            e.DownloadSize,
                            e.Previews,
                            Update_NonNullableILibraryDownloadInfo_Product_InstrumentsEntityNonNullableArray(session, obj.GetPropertyOrNull("instruments"), entityIds)
                        ));
                }
                else
                {
                    // For a first-seen library, nulls and defaults fill every field this response
                    // does not carry. latestVersion and instruments are still required, and either
                    // one being missing or null throws.
                    session.SetEntity(entityId,
                        new global::Dorbeza.Cosmos.State.ProductLibraryEntity(
                            null,
                            default,
                            default,
                            null,
                            null,
                            null,
                            null,
                            null,
                            null,
                            Deserialize_NonNullableString(obj.GetPropertyOrNull("latestVersion")),
                            default,
                            null,
                            Update_NonNullableILibraryDownloadInfo_Product_InstrumentsEntityNonNullableArray(session, obj.GetPropertyOrNull("instruments"), entityIds)
                        ));
                }
                return entityId;
            }

            // Plugins follow the same replace-with-empty pattern as applications.
            if (entityId.Name.Equals("ProductPlugin", global::System.StringComparison.Ordinal))
            {
                if (session.CurrentSnapshot.TryGetEntity<global::Dorbeza.Cosmos.State.ProductPluginEntity>(entityId, out _))
                {
                    session.SetEntity(entityId,
                        new global::Dorbeza.Cosmos.State.ProductPluginEntity(
                        ));
                }
                else
                {
                    session.SetEntity(entityId,
                        new global::Dorbeza.Cosmos.State.ProductPluginEntity(
                        ));
                }
                return entityId;
            }

            // Projects follow the same replace-with-empty pattern as applications.
            if (entityId.Name.Equals("ProductProject", global::System.StringComparison.Ordinal))
            {
                if (session.CurrentSnapshot.TryGetEntity<global::Dorbeza.Cosmos.State.ProductProjectEntity>(entityId, out _))
                {
                    session.SetEntity(entityId,
                        new global::Dorbeza.Cosmos.State.ProductProjectEntity(
                        ));
                }
                else
                {
                    session.SetEntity(entityId,
                        new global::Dorbeza.Cosmos.State.ProductProjectEntity(
                        ));
                }
                return entityId;
            }

            // Tutorials follow the same replace-with-empty pattern as applications.
            if (entityId.Name.Equals("ProductTutorial", global::System.StringComparison.Ordinal))
            {
                if (session.CurrentSnapshot.TryGetEntity<global::Dorbeza.Cosmos.State.ProductTutorialEntity>(entityId, out _))
                {
                    session.SetEntity(entityId,
                        new global::Dorbeza.Cosmos.State.ProductTutorialEntity(
                        ));
                }
                else
                {
                    session.SetEntity(entityId,
                        new global::Dorbeza.Cosmos.State.ProductTutorialEntity(
                        ));
                }
                return entityId;
            }

            // Any other Name ends here, after its id has already been added to entityIds.
            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Requires the property to exist and be non-null, then passes the raw string through the
        /// String parser. GetString throws InvalidOperationException when the element is a number
        /// or any other non-string kind.
        /// </summary>
        private global::System.String Deserialize_NonNullableString(
            global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

    return _stringParser.Parse(obj.Value.GetString()!);
        }

        /// <summary>
        /// Returns the instrument ids in array order. A missing or null array throws, an empty
        /// array gives an empty list, and a non-array value makes EnumerateArray throw
        /// InvalidOperationException.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::StrawberryShake.EntityId> Update_NonNullableILibraryDownloadInfo_Product_InstrumentsEntityNonNullableArray(
            global::StrawberryShake.IEntityStoreUpdateSession session,
            global::System.Text.Json.JsonElement? obj,
            global::System.Collections.Generic.ISet<global::StrawberryShake.EntityId> entityIds)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            var list = new global::System.Collections.Generic.List<global::StrawberryShake.EntityId>();
            foreach (var element in obj.Value.EnumerateArray())
            {
    // Each instrument is written to the session before the library entity that lists it is built.
    // A repeated id appears twice in this list but only once in the shared set.
    list.Add(Update_NonNullableILibraryDownloadInfo_Product_InstrumentsEntity(session, element, entityIds));
            }
            return list;
        }

        /// <summary>
        /// Handles one instrument with the same presence checks and id registration as the product
        /// updater. Only the LibraryInstrument name is accepted.
        /// </summary>
        private global::StrawberryShake.EntityId Update_NonNullableILibraryDownloadInfo_Product_InstrumentsEntity(
            global::StrawberryShake.IEntityStoreUpdateSession session,
            global::System.Text.Json.JsonElement? obj,
            global::System.Collections.Generic.ISet<global::StrawberryShake.EntityId> entityIds)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            var entityId = _idSerializer.Parse(obj.Value);
            entityIds.Add(entityId);

            if (entityId.Name.Equals("LibraryInstrument", global::System.StringComparison.Ordinal))
            {
                // Both branches build the entity from this JSON alone, so a stored instrument is
                // fully replaced by the new definition and samples info.
                if (session.CurrentSnapshot.TryGetEntity<global::Dorbeza.Cosmos.State.LibraryInstrumentEntity>(entityId, out var e))
                {
                    session.SetEntity(entityId,
                        new global::Dorbeza.Cosmos.State.LibraryInstrumentEntity(
                            Deserialize_NonNullableILibraryDownloadInfo_Product_Instruments_DefinitionFileInfo(
                                                obj.GetPropertyOrNull("definitionFileInfo")),
                            Deserialize_ILibraryDownloadInfo_Product_Instruments_SamplesFileInfo(
                                                obj.GetPropertyOrNull("samplesFileInfo"))
                        ));
                }
                else
                {
                    session.SetEntity(entityId,
                        new global::Dorbeza.Cosmos.State.LibraryInstrumentEntity(
                            Deserialize_NonNullableILibraryDownloadInfo_Product_Instruments_DefinitionFileInfo(
                                                obj.GetPropertyOrNull("definitionFileInfo")),
                            Deserialize_ILibraryDownloadInfo_Product_Instruments_SamplesFileInfo(
                                                obj.GetPropertyOrNull("samplesFileInfo"))
                        ));
                }
                return entityId;
            }

            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Definition info is required: a missing or null property throws ArgumentNullException,
        /// and any __typename other than LibraryInstrumentAssetInfo throws NotSupportedException.
        /// All three strings must be present and non-null.
        /// </summary>
        private global::Dorbeza.Cosmos.State.LibraryInstrumentAssetInfoData Deserialize_NonNullableILibraryDownloadInfo_Product_Instruments_DefinitionFileInfo(
            global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }

                        global::System.String typeName = default!;
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }
            else
            {
                // GetProperty throws KeyNotFoundException when __typename is absent. A JSON null
                // __typename yields a null string, which the check below treats as unsupported.
                typeName = obj.Value.GetProperty("__typename").GetString()!;
            }

            if (typeName?.Equals("LibraryInstrumentAssetInfo", global::System.StringComparison.Ordinal) ?? false)
            {
                return new global::Dorbeza.Cosmos.State.LibraryInstrumentAssetInfoData(typeName,
    Deserialize_NonNullableString(obj.GetPropertyOrNull("fileRefreshUrl")),
    Deserialize_NonNullableString(obj.GetPropertyOrNull("localPath")),
    Deserialize_NonNullableString(obj.GetPropertyOrNull("md5Checksum"))
                );
            }

            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Samples info is optional, so a missing or JSON null property yields null. Once the
        /// object is present it follows the definition-info rules, so a present object with a null
        /// md5Checksum still throws.
        /// </summary>
        private global::Dorbeza.Cosmos.State.LibraryInstrumentAssetInfoData? Deserialize_ILibraryDownloadInfo_Product_Instruments_SamplesFileInfo(
            global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                return null;
            }

                        global::System.String typeName = default!;
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return null;
            }
            else
            {
                typeName = obj.Value.GetProperty("__typename").GetString()!;
            }

            if (typeName?.Equals("LibraryInstrumentAssetInfo", global::System.StringComparison.Ordinal) ?? false)
            {
                return new global::Dorbeza.Cosmos.State.LibraryInstrumentAssetInfoData(typeName,
    Deserialize_NonNullableString(obj.GetPropertyOrNull("fileRefreshUrl")),
    Deserialize_NonNullableString(obj.GetPropertyOrNull("localPath")),
    Deserialize_NonNullableString(obj.GetPropertyOrNull("md5Checksum"))
                );
            }

            throw new global::System.NotSupportedException();
        }
    }
}
