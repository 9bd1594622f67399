/*
 * Reads the "products_search" part of a library search response, writes each returned item into
 * the entity store and builds a result that holds entity ids instead of item objects. BuildData
 * runs all parsing inside one entity store update session, so every SetEntity call and the
 * snapshot version read at its end belong to the same update. The search object must be a
 * ProductsSearchResult. Its items are turned into ids and stored as entities chosen by the id's
 * name, and a library's partner is stored as an entity of its own in the same pass. Every id
 * touched, items and partners alike, goes into the shared entityIds set given to the result info.
 * A required value that is missing or null throws ArgumentNullException, and an unknown type name
 * throws NotSupportedException, which ends the whole build.
 */
using System;
using System.Collections.Generic;
using Dorbeza.Cosmos.State;
using StrawberryShake;
using StrawberryShake.Transport.Http;
using StrawberryShake.Serialization;

#nullable enable

namespace Dorbeza.Cosmos.State
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class SearchLibrariesBuilder
        : global::StrawberryShake.OperationResultBuilder<ISearchLibrariesResult>
    {
        /// <summary>
        /// Target of every item and partner write, all made through the update session that
        /// BuildData opens.
        /// </summary>
        private readonly global::StrawberryShake.IEntityStore _entityStore;
        /// <summary>
        /// Turns each item or partner JSON object into an EntityId whose Name picks the entity
        /// branch that applies.
        /// </summary>
        private readonly global::StrawberryShake.IEntityIdSerializer _idSerializer;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, ProductType> _productTypeParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, ProductPreviewAssetType> _productPreviewAssetTypeParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, string> _stringParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<int, int> _intParser;
        /// <summary>
        /// Parser for the Float scalar, read as double; only Deserialize_Double uses it, and only
        /// for downloadSize.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<double, double> _floatParser;

        /// <summary>
        /// Dependencies are checked when the builder is created. Each parser is looked up by its
        /// scalar name, and a null lookup throws ArgumentException, so a missing one fails here and
        /// not in the middle of parsing a response.
        /// </summary>
        public SearchLibrariesBuilder(
            global::StrawberryShake.IEntityStore entityStore,
            global::StrawberryShake.IEntityIdSerializer idSerializer,
            global::StrawberryShake.IOperationResultDataFactory<ISearchLibrariesResult> resultDataFactory,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            _entityStore = entityStore ?? throw new System.ArgumentNullException(nameof(entityStore));
            _idSerializer = idSerializer ?? throw new System.ArgumentNullException(nameof(idSerializer));
            ResultDataFactory = resultDataFactory ?? throw new System.ArgumentNullException(nameof(resultDataFactory));

            _productTypeParser = serializerResolver.GetLeafValueParser<string, ProductType>("ProductType") ?? throw new System.ArgumentException("No serializer for type `ProductType` found.");
            _productPreviewAssetTypeParser = serializerResolver.GetLeafValueParser<string, ProductPreviewAssetType>("ProductPreviewAssetType") ?? throw new System.ArgumentException("No serializer for type `ProductPreviewAssetType` found.");
            _stringParser = serializerResolver.GetLeafValueParser<string, string>("String") ?? throw new System.ArgumentException("No serializer for type `String` found.");
            _intParser = serializerResolver.GetLeafValueParser<int, int>("Int") ?? throw new System.ArgumentException("No serializer for type `Int` found.");
            _floatParser = serializerResolver.GetLeafValueParser<double, double>("Float") ?? throw new System.ArgumentException("No serializer for type `Float` found.");
        }

        protected override global::StrawberryShake.IOperationResultDataFactory<ISearchLibrariesResult> ResultDataFactory { get; }

        protected override global::StrawberryShake.IOperationResultDataInfo BuildData(global::System.Text.Json.JsonElement obj)
        {
            global::System.Collections.Generic.HashSet<global::StrawberryShake.EntityId> entityIds = new global::System.Collections.Generic.HashSet<global::StrawberryShake.EntityId>() { };
            global::StrawberryShake.IEntityStoreSnapshot? snapshot = default!;
            // Assigned inside the update callback below and read only after Update returns, when
            // the result info is built.
            ProductsSearchResultData products_SearchId = null!;

            // All parsing runs inside this callback, so the entity writes and the snapshot read
            // share one session. CurrentSnapshot is read after the items are deserialized, so the
            // version reflects the entities just written.
            _entityStore.Update(session =>
            {
                products_SearchId = Deserialize_NonNullableISearchLibraries_Products_search(session, global::StrawberryShake.Json.JsonElementExtensions.GetPropertyOrNull(obj, "products_search"), entityIds);
                snapshot = session.CurrentSnapshot;
            });


            // The result carries ids and a store version instead of entity objects, so the item
            // data itself lives only in the entity store.
            return new SearchLibrariesResultInfo(products_SearchId, entityIds, snapshot!.Version);
        }

        /// <summary>
        /// The search object must be present, not null, and have a __typename of exactly
        /// "ProductsSearchResult" (ordinal, case-sensitive). GetProperty throws
        /// KeyNotFoundException if __typename is absent. A null or different name falls through to
        /// NotSupportedException.
        /// </summary>
        private ProductsSearchResultData Deserialize_NonNullableISearchLibraries_Products_search(global::StrawberryShake.IEntityStoreUpdateSession session, global::System.Text.Json.JsonElement? obj, global::System.Collections.Generic.ISet<global::StrawberryShake.EntityId> entityIds)
        {
            if (!obj.HasValue)
            {
                throw new ArgumentNullException();
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new System.ArgumentNullException();
            }

            string? typeName = obj.Value.GetProperty("__typename").GetString();
            if (typeName?.Equals("ProductsSearchResult", global::System.StringComparison.Ordinal) == true)
            {
                // The items come back as a list of entity ids, while totalCount is a separate
                // required integer that is read as given and not counted from the items array.
                return new ProductsSearchResultData(
                    typeName,
                    Update_NonNullableISearchLibraries_Products_search_ItemsEntityNonNullableArray(session, global::StrawberryShake.Json.JsonElementExtensions.GetPropertyOrNull(obj, "items"), entityIds),
                    Deserialize_NonNullableInt32(global::StrawberryShake.Json.JsonElementExtensions.GetPropertyOrNull(obj, "totalCount")));
            }

            throw new System.NotSupportedException();
        }

        /// <summary>
        /// Keeps array order, so items [A, B] give [idA, idB], and an empty array gives an empty
        /// list. An item that appears twice is listed twice but kept once in entityIds, which is a
        /// set. EnumerateArray throws InvalidOperationException if "items" is not a JSON array.
        /// </summary>
        private IReadOnlyList<global::StrawberryShake.EntityId> Update_NonNullableISearchLibraries_Products_search_ItemsEntityNonNullableArray(global::StrawberryShake.IEntityStoreUpdateSession session, global::System.Text.Json.JsonElement? obj, global::System.Collections.Generic.ISet<global::StrawberryShake.EntityId> entityIds)
        {
            if (!obj.HasValue)
            {
                throw new ArgumentNullException();
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new System.ArgumentNullException();
            }



            List<global::StrawberryShake.EntityId> list1_ = new global::System.Collections.Generic.List<global::StrawberryShake.EntityId>();

            foreach (global::System.Text.Json.JsonElement element in obj.Value.EnumerateArray() )
            {
                global::StrawberryShake.EntityId element_;


                element_ = Update_NonNullableISearchLibraries_Products_search_ItemsEntity(session, element, entityIds);

                list1_.Add(element_);
            }

            return list1_;
        }

        /// <summary>
        /// Parses one item's id and adds it to entityIds before any branching, then writes an
        /// entity chosen by the id's Name. Of the six names handled, ProductApplication,
        /// ProductElementPack, ProductPlugin, ProductProject and ProductTutorial store an entity
        /// built with no arguments, and only ProductLibrary copies fields from the JSON. An unknown
        /// name throws NotSupportedException after the id is already in entityIds.
        /// </summary>
        private global::StrawberryShake.EntityId Update_NonNullableISearchLibraries_Products_search_ItemsEntity(global::StrawberryShake.IEntityStoreUpdateSession session, global::System.Text.Json.JsonElement? obj, global::System.Collections.Generic.ISet<global::StrawberryShake.EntityId> entityIds)
        {
            if (!obj.HasValue)
            {
                throw new ArgumentNullException();
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new System.ArgumentNullException();
            }

            global::StrawberryShake.EntityId entityId = _idSerializer.Parse(obj.Value);
            entityIds.Add(entityId);

            // Name checks are ordinal, so a name with different casing matches no branch and ends
            // in NotSupportedException.
            if (entityId.Name.Equals("ProductApplication", global::System.StringComparison.Ordinal))
            {
                // we are updating existing entity
                if (session.CurrentSnapshot.TryGetEntity(entityId, out ProductApplicationEntity entity))
                {
                    // The update and create paths build the same argument-less entity, so whether
                    // the snapshot already held one does not change what is stored.
                    session.SetEntity(entityId, new ProductApplicationEntity());
                }
                else
                {
                    // create a new instance
                    session.SetEntity(entityId, new ProductApplicationEntity());
                }

                return entityId;
            }

            if (entityId.Name.Equals("ProductElementPack", global::System.StringComparison.Ordinal))
            {
                // we are updating existing entity
                if (session.CurrentSnapshot.TryGetEntity(entityId, out ProductElementPackEntity entity))
                {
                    session.SetEntity(entityId, new ProductElementPackEntity());
                }
                else
                {
                    // create a new instance
                    session.SetEntity(entityId, new ProductElementPackEntity());
                }

                return entityId;
            }

            // Both library paths read the same JSON fields in the same order and differ only in
            // the last argument. An existing entity passes on its stored Instruments, while a new
            // one starts with null.
            if (entityId.Name.Equals("ProductLibrary", global::System.StringComparison.Ordinal))
            {
                // we are updating existing entity
                if (session.CurrentSnapshot.TryGetEntity(entityId, out ProductLibraryEntity entity))
                {
                    // Arguments are positional and must follow the ProductLibraryEntity
                    // constructor order. The partner call both returns the partner's id and writes
                    // the PartnerInfo entity into this session. Only subtitle and downloadSize may
                    // be null; every other scalar and the features and previews arrays throw
                    // ArgumentNullException when absent.
                    session.SetEntity(
                        entityId,
                        new ProductLibraryEntity(
                            Deserialize_NonNullableString(global::StrawberryShake.Json.JsonElementExtensions.GetPropertyOrNull(obj, "id")),
                            Deserialize_NonNullableProductType(global::StrawberryShake.Json.JsonElementExtensions.GetPropertyOrNull(obj, "productType")),
                            Update_NonNullableISearchLibraries_Products_search_Items_PartnerEntity(session, global::StrawberryShake.Json.JsonElementExtensions.GetPropertyOrNull(obj, "partner"), entityIds),
                            Deserialize_NonNullableString(global::StrawberryShake.Json.JsonElementExtensions.GetPropertyOrNull(obj, "title")),
                            Deserialize_String(global::StrawberryShake.Json.JsonElementExtensions.GetPropertyOrNull(obj, "subtitle")),
                            Deserialize_NonNullableString(global::StrawberryShake.Json.JsonElementExtensions.GetPropertyOrNull(obj, "description")),
                            Deserialize_NonNullableString(global::StrawberryShake.Json.JsonElementExtensions.GetPropertyOrNull(obj, "releaseDate")),
                            Deserialize_NonNullableStringNonNullableArray(global::StrawberryShake.Json.JsonElementExtensions.GetPropertyOrNull(obj, "features")),
                            Deserialize_NonNullableString(global::StrawberryShake.Json.JsonElementExtensions.GetPropertyOrNull(obj, "iconImageUrl")),
                            Deserialize_NonNullableString(global::StrawberryShake.Json.JsonElementExtensions.GetPropertyOrNull(obj, "latestVersion")),
                            Deserialize_Double(global::StrawberryShake.Json.JsonElementExtensions.GetPropertyOrNull(obj, "downloadSize")),
                            Deserialize_NonNullableIProductPreviewDataNonNullableArray(global::StrawberryShake.Json.JsonElementExtensions.GetPropertyOrNull(obj, "previews")),
                            // Special care for Instruments is needed as this value is not provided by the server
                            // if we wouldn't maintain this logic then it would have it overwrite
                            entity.Instruments));
                }
                else
                {
                    // create a new instance
                    session.SetEntity(
                        entityId,
                        new ProductLibraryEntity(
                            Deserialize_NonNullableString(global::StrawberryShake.Json.JsonElementExtensions.GetPropertyOrNull(obj, "id")),
                            Deserialize_NonNullableProductType(global::StrawberryShake.Json.JsonElementExtensions.GetPropertyOrNull(obj, "productType")),
                            Update_NonNullableISearchLibraries_Products_search_Items_PartnerEntity(session, global::StrawberryShake.Json.JsonElementExtensions.GetPropertyOrNull(obj, "partner"), entityIds),
                            Deserialize_NonNullableString(global::StrawberryShake.Json.JsonElementExtensions.GetPropertyOrNull(obj, "title")),
                            Deserialize_String(global::StrawberryShake.Json.JsonElementExtensions.GetPropertyOrNull(obj, "subtitle")),
                            Deserialize_NonNullableString(global::StrawberryShake.Json.JsonElementExtensions.GetPropertyOrNull(obj, "description")),
                            Deserialize_NonNullableString(global::StrawberryShake.Json.JsonElementExtensions.GetPropertyOrNull(obj, "releaseDate")),
                            Deserialize_NonNullableStringNonNullableArray(global::StrawberryShake.Json.JsonElementExtensions.GetPropertyOrNull(obj, "features")),
                            Deserialize_NonNullableString(global::StrawberryShake.Json.JsonElementExtensions.GetPropertyOrNull(obj, "iconImageUrl")),
                            Deserialize_NonNullableString(global::StrawberryShake.Json.JsonElementExtensions.GetPropertyOrNull(obj, "latestVersion")),
                            Deserialize_Double(global::StrawberryShake.Json.JsonElementExtensions.GetPropertyOrNull(obj, "downloadSize")),
                            Deserialize_NonNullableIProductPreviewDataNonNullableArray(global::StrawberryShake.Json.JsonElementExtensions.GetPropertyOrNull(obj, "previews")),
                            // Special care for Instruments is needed as this value is not provided by the server
                            // if we wouldn't maintain this logic, it would have it overwrite with null
                            null));
                }

                return entityId;
            }

            if (entityId.Name.Equals("ProductPlugin", global::System.StringComparison.Ordinal))
            {
                // we are updating existing entity
                if (session.CurrentSnapshot.TryGetEntity(entityId, out ProductPluginEntity entity))
                {
                    session.SetEntity(entityId, new ProductPluginEntity());
                }
                else
                {
                    // create a new instance
                    session.SetEntity(entityId, new ProductPluginEntity());
                }

                return entityId;
            }

            if (entityId.Name.Equals("ProductProject", global::System.StringComparison.Ordinal))
            {
                // we are updating existing entity
                if (session.CurrentSnapshot.TryGetEntity(entityId, out ProductProjectEntity entity))
                {
                    session.SetEntity(entityId, new ProductProjectEntity());
                }
                else
                {
                    // create a new instance
                    session.SetEntity(entityId, new ProductProjectEntity());
                }

                return entityId;
            }

            if (entityId.Name.Equals("ProductTutorial", global::System.StringComparison.Ordinal))
            {
                // we are updating existing entity
                if (session.CurrentSnapshot.TryGetEntity(entityId, out ProductTutorialEntity entity))
                {
                    session.SetEntity(entityId, new ProductTutorialEntity());
                }
                else
                {
                    // create a new instance
                    session.SetEntity(entityId, new ProductTutorialEntity());
                }

                return entityId;
            }

            throw new System.NotSupportedException();
        }

        /// <summary>
        /// Throws ArgumentNullException for an absent or null value. GetString throws
        /// InvalidOperationException when the value is not a JSON string, for example the number 5.
        /// </summary>
        private string Deserialize_NonNullableString(global::System.Text.Json.JsonElement? obj)
        {
            if (!obj.HasValue)
            {
                throw new ArgumentNullException();
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new System.ArgumentNullException();
            }

            return _stringParser.Parse(obj.Value.GetString()!)!;
        }

        /// <summary>
        /// Reads the enum as its JSON string and maps it with the ProductType parser, so the parser
        /// decides how unrecognised text is treated.
        /// </summary>
        private ProductType Deserialize_NonNullableProductType(global::System.Text.Json.JsonElement? obj)
        {
            if (!obj.HasValue)
            {
                throw new ArgumentNullException();
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new System.ArgumentNullException();
            }

            return _productTypeParser.Parse(obj.Value.GetString()!);
        }

        /// <summary>
        /// Works like the item resolver but accepts only the name PartnerInfo. Both paths build the
        /// entity from a required name and an optional websiteUrl, so any stored partner is fully
        /// replaced with the new values. The partner id is added to entityIds too, so the result
        /// covers partners as well as items.
        /// </summary>
        private global::StrawberryShake.EntityId Update_NonNullableISearchLibraries_Products_search_Items_PartnerEntity(global::StrawberryShake.IEntityStoreUpdateSession session, global::System.Text.Json.JsonElement? obj, global::System.Collections.Generic.ISet<global::StrawberryShake.EntityId> entityIds)
        {
            if (!obj.HasValue)
            {
                throw new ArgumentNullException();
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new System.ArgumentNullException();
            }

            global::StrawberryShake.EntityId entityId = _idSerializer.Parse(obj.Value);
            entityIds.Add(entityId);

            if (entityId.Name.Equals("PartnerInfo", global::System.StringComparison.Ordinal))
            {
                // we are updating existing entity
                if (session.CurrentSnapshot.TryGetEntity(entityId, out PartnerInfoEntity entity))
                {
                    session.SetEntity(
                        entityId,
                        new PartnerInfoEntity(
                            Deserialize_NonNullableString(global::StrawberryShake.Json.JsonElementExtensions.GetPropertyOrNull(obj, "name")),
                            Deserialize_String(global::StrawberryShake.Json.JsonElementExtensions.GetPropertyOrNull(obj, "websiteUrl"))));
                }
                else
                {
                    // create a new instance
                    session.SetEntity(
                        entityId,
                        new PartnerInfoEntity(
                            Deserialize_NonNullableString(global::StrawberryShake.Json.JsonElementExtensions.GetPropertyOrNull(obj, "name")),
                            Deserialize_String(global::StrawberryShake.Json.JsonElementExtensions.GetPropertyOrNull(obj, "websiteUrl"))));
                }

                return entityId;
            }

            throw new System.NotSupportedException();
        }

        /// <summary>
        /// Optional counterpart of Deserialize_NonNullableString: an absent property or JSON null
        /// gives null instead of throwing. It is used for subtitle, websiteUrl and preview titles.
        /// </summary>
        private string? Deserialize_String(global::System.Text.Json.JsonElement? obj)
        {
            if (!obj.HasValue)
            {
                return default;
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return default;
            }

            return _stringParser.Parse(obj.Value.GetString()!);
        }

        /// <summary>
        /// The array itself is required, and so is each element: ["a", "b"] gives a two-item list,
        /// [] gives an empty list, and ["a", null] throws on the second element.
        /// </summary>
        private IReadOnlyList<string> Deserialize_NonNullableStringNonNullableArray(global::System.Text.Json.JsonElement? obj)
        {
            if (!obj.HasValue)
            {
                throw new ArgumentNullException();
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new System.ArgumentNullException();
            }



            List<string> list2_ = new global::System.Collections.Generic.List<string>();

            foreach (global::System.Text.Json.JsonElement element_ in obj.Value.EnumerateArray() )
            {
                string element__;

                element__ = Deserialize_NonNullableString(element_)!;

                list2_.Add(element__);
            }

            return list2_;
        }

        /// <summary>
        /// Optional number: absent or null gives null. GetDouble also accepts whole numbers, so
        /// 1024 becomes 1024.0.
        /// </summary>
        private double? Deserialize_Double(global::System.Text.Json.JsonElement? obj)
        {
            if (!obj.HasValue)
            {
                return default;
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return default;
            }

            return _floatParser.Parse(obj.Value.GetDouble());
        }

        /// <summary>
        /// Previews are kept as data objects inside the library entity rather than as separate
        /// entities, so this path takes no session and records no ids. Array order is kept.
        /// </summary>
        private IReadOnlyList<IProductPreviewData> Deserialize_NonNullableIProductPreviewDataNonNullableArray(global::System.Text.Json.JsonElement? obj)
        {
            if (!obj.HasValue)
            {
                throw new ArgumentNullException();
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new System.ArgumentNullException();
            }



            List<IProductPreviewData> list4_ = new global::System.Collections.Generic.List<IProductPreviewData>();

            foreach (global::System.Text.Json.JsonElement element_ in obj.Value.EnumerateArray() )
            {
                IProductPreviewData element__;

                element__ = Deserialize_NonNullableIProductPreviewData(element_);

                list4_.Add(element__);
            }

            return list4_;
        }

        /// <summary>
        /// Picks the preview data type from __typename among ProductPreviewAudio,
        /// ProductPreviewImage and ProductPreviewVideo. All three read title (optional),
        /// assetFileUrl (required) and type (required), and any other name throws
        /// NotSupportedException.
        /// </summary>
        private IProductPreviewData Deserialize_NonNullableIProductPreviewData(global::System.Text.Json.JsonElement? obj)
        {
            if (!obj.HasValue)
            {
                throw new ArgumentNullException();
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new System.ArgumentNullException();
            }

            string? typeName = obj.Value.GetProperty("__typename").GetString();
            if (typeName?.Equals("ProductPreviewAudio", global::System.StringComparison.Ordinal) == true)
            {
                return new ProductPreviewAudioData(
                    typeName,
                    Deserialize_String(global::StrawberryShake.Json.JsonElementExtensions.GetPropertyOrNull(obj, "title")),
                    Deserialize_NonNullableString(global::StrawberryShake.Json.JsonElementExtensions.GetPropertyOrNull(obj, "assetFileUrl")),
                    Deserialize_NonNullableProductPreviewAssetType(global::StrawberryShake.Json.JsonElementExtensions.GetPropertyOrNull(obj, "type")));
            }

            if (typeName?.Equals("ProductPreviewImage", global::System.StringComparison.Ordinal) == true)
            {
                return new ProductPreviewImageData(
                    typeName,
                    Deserialize_String(global::StrawberryShake.Json.JsonElementExtensions.GetPropertyOrNull(obj, "title")),
                    Deserialize_NonNullableString(global::StrawberryShake.Json.JsonElementExtensions.GetPropertyOrNull(obj, "assetFileUrl")),
                    Deserialize_NonNullableProductPreviewAssetType(global::StrawberryShake.Json.JsonElementExtensions.GetPropertyOrNull(obj, "type")));
            }

            if (typeName?.Equals("ProductPreviewVideo", global::System.StringComparison.Ordinal) == true)
            {
                return new ProductPreviewVideoData(
                    typeName,
                    Deserialize_String(global::StrawberryShake.Json.JsonElementExtensions.GetPropertyOrNull(obj, "title")),
                    Deserialize_NonNullableString(global::StrawberryShake.Json.JsonElementExtensions.GetPropertyOrNull(obj, "assetFileUrl")),
                    Deserialize_NonNullableProductPreviewAssetType(global::StrawberryShake.Json.JsonElementExtensions.GetPropertyOrNull(obj, "type")));
            }

            throw new System.NotSupportedException();
        }

        /// <summary>
        /// Like the ProductType case: the value must be a non-null JSON string, which the asset
        /// type parser then maps.
        /// </summary>
        private ProductPreviewAssetType Deserialize_NonNullableProductPreviewAssetType(global::System.Text.Json.JsonElement? obj)
        {
            if (!obj.HasValue)
            {
                throw new ArgumentNullException();
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new System.ArgumentNullException();
            }

            return _productPreviewAssetTypeParser.Parse(obj.Value.GetString()!);
        }

        /// <summary>
        /// GetInt32 throws FormatException for a number with a fraction or outside the int range,
        /// for example 1.5 or 3000000000.
        /// </summary>
        private int Deserialize_NonNullableInt32(global::System.Text.Json.JsonElement? obj)
        {
            if (!obj.HasValue)
            {
                throw new ArgumentNullException();
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new System.ArgumentNullException();
            }

            return _intParser.Parse(obj.Value.GetInt32());
        }
    }
}
