/*
 * Converts the JSON data of a plugin download info response into immutable data objects, reading a
 * required `product` object and descending into its assets and Windows properties. BuildData is
 * the entry point: it captures the entity store's current snapshot version, then calls a chain of
 * private Deserialize methods. Object nodes dispatch on their `__typename` string, and leaf values
 * go through parsers resolved once in the constructor. Required fields throw ArgumentNullException
 * when the element is null or a JSON null, optional fields return null, and an unrecognised
 * `__typename` throws NotSupportedException.
 */
using System;
using System.Text.Json;
using System.Collections.Generic;
using StrawberryShake;
using StrawberryShake.Json;
using StrawberryShake.Serialization;
using Dorbeza.BraveTo;

#nullable enable

namespace Dorbeza.BraveTo.State
{
    /// <summary>
    /// Result builder that maps the response data element to PluginDownloadInfoResultInfo. It only
    /// reads the store's snapshot and puts no entities into it, so every result it builds carries
    /// an empty updated-entity set.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class PluginDownloadInfoBuilder
        : global::StrawberryShake.OperationResultBuilder<global::Dorbeza.BraveTo.IPluginDownloadInfoResult>
    {
        /// <summary>
        /// Read only in BuildData, to obtain the snapshot whose version is stamped on the result.
        /// </summary>
        private readonly global::StrawberryShake.IEntityStore _entityStore;
        private readonly global::StrawberryShake.IEntityIdSerializer _idSerializer;
        /// <summary>
        /// Each leaf parser is looked up by its GraphQL type name in the constructor and shared by
        /// every field of that type. The enum parsers turn the wire string into the matching enum
        /// value.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.String, global::Dorbeza.BraveTo.OperatingSystem> _operatingSystemParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.String, global::Dorbeza.BraveTo.ProductVariant> _productVariantParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.String, global::Dorbeza.BraveTo.PluginAssetType> _pluginAssetTypeParser;
        /// <summary>
        /// Shared by required and optional string fields; the two differ only in how they treat a
        /// null or absent element before parsing.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.String, global::System.String> _stringParser;
        /// <summary>
        /// Both the serialized and runtime types are Int32, so the value is already an int from
        /// GetInt32 before this parser sees it.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.Int32, global::System.Int32> _intParser;

        public PluginDownloadInfoBuilder(
            global::StrawberryShake.IEntityStore entityStore,
            global::StrawberryShake.IEntityIdSerializer idSerializer,
            global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.BraveTo.IPluginDownloadInfoResult> resultDataFactory,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            _entityStore = entityStore ?? throw new global::System.ArgumentNullException(nameof(entityStore));
            _idSerializer = idSerializer ?? throw new global::System.ArgumentNullException(nameof(idSerializer));
            ResultDataFactory = resultDataFactory ?? throw new global::System.ArgumentNullException(nameof(resultDataFactory));


            // A resolver that has no parser registered under a name returns null here, and
            // construction fails with ArgumentException. As a result, no parser field is ever null
            // once the builder exists.
            _operatingSystemParser = serializerResolver.GetLeafValueParser<global::System.String, global::Dorbeza.BraveTo.OperatingSystem>("OperatingSystem") ?? throw new global::System.ArgumentException("No serializer for type `OperatingSystem` found.");
            _productVariantParser = serializerResolver.GetLeafValueParser<global::System.String, global::Dorbeza.BraveTo.ProductVariant>("ProductVariant") ?? throw new global::System.ArgumentException("No serializer for type `ProductVariant` found.");
            _pluginAssetTypeParser = serializerResolver.GetLeafValueParser<global::System.String, global::Dorbeza.BraveTo.PluginAssetType>("PluginAssetType") ?? throw new global::System.ArgumentException("No serializer for type `PluginAssetType` found.");
            _stringParser = serializerResolver.GetLeafValueParser<global::System.String, global::System.String>("String") ?? throw new global::System.ArgumentException("No serializer for type `String` found.");
            _intParser = serializerResolver.GetLeafValueParser<global::System.Int32, global::System.Int32>("Int") ?? throw new global::System.ArgumentException("No serializer for type `Int` found.");
        }

        protected override global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.BraveTo.IPluginDownloadInfoResult> ResultDataFactory { get; }

        /// <summary>
        /// Reads `product` from the data element and packages it with the (empty) updated-entity
        /// set and the snapshot version. Any exception from the Deserialize chain propagates out of
        /// this call.
        /// </summary>
        protected override global::StrawberryShake.IOperationResultDataInfo BuildData(global::System.Text.Json.JsonElement obj)
        {
            // No entity is normalised into the store in this builder, so the set is passed on
            // empty.
            var updatedEntities = new global::System.Collections.Generic.HashSet<global::StrawberryShake.EntityId>();
            global::StrawberryShake.IEntityStoreSnapshot snapshot = null!;
            // `snapshot` starts as null! and is dereferenced after Update returns, so this relies
            // on the callback having run by then. The session is used only to read
            // CurrentSnapshot, not to write.
            _entityStore.Update(session =>
            {
                snapshot = session.CurrentSnapshot;
            });

            return new PluginDownloadInfoResultInfo(
                Deserialize_NonNullableIProductData(obj.GetPropertyOrNull("product")),
                updatedEntities,
                snapshot.Version);
        }

        /// <summary>
        /// Product is required; its concrete data type is chosen from the `__typename` string.
        /// </summary>
        private global::Dorbeza.BraveTo.State.IProductData Deserialize_NonNullableIProductData(global::System.Text.Json.JsonElement? obj)
        {
            // A null argument (no element) and an element holding JSON null are both rejected.
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            // GetProperty throws KeyNotFoundException when `__typename` is missing. Matching is
            // ordinal and case-sensitive, so "productPlugin" matches no branch and reaches the
            // NotSupportedException at the end.
            string? typeName = obj.Value.GetProperty("__typename").GetString();
            if (typeName?.Equals("ProductApplication", global::System.StringComparison.Ordinal) == true)
            {
                return new Dorbeza.BraveTo.State.ProductApplicationData(
                    __typename: typeName);
            }

            if (typeName?.Equals("ProductElementPack", global::System.StringComparison.Ordinal) == true)
            {
                return new Dorbeza.BraveTo.State.ProductElementPackData(
                    __typename: typeName);
            }

            if (typeName?.Equals("ProductLibrary", global::System.StringComparison.Ordinal) == true)
            {
                return new Dorbeza.BraveTo.State.ProductLibraryData(
                    __typename: typeName);
            }

            // Only this branch reads further fields; the other product kinds keep just the type
            // name. For example, {"__typename":"ProductLibrary","assets":[]} yields
            // ProductLibraryData and the assets are ignored.
            if (typeName?.Equals("ProductPlugin", global::System.StringComparison.Ordinal) == true)
            {
                return new Dorbeza.BraveTo.State.ProductPluginData(
                    __typename: typeName,
                    assets: Deserialize_NonNullableIPluginDownloadInfo_Product_AssetsNonNullableArray(obj.GetPropertyOrNull("assets")),
                    winProps: Deserialize_IPluginDownloadInfo_Product_WinProps(obj.GetPropertyOrNull("winProps")));
            }

            if (typeName?.Equals("ProductProject", global::System.StringComparison.Ordinal) == true)
            {
                return new Dorbeza.BraveTo.State.ProductProjectData(
                    __typename: typeName);
            }

            if (typeName?.Equals("ProductTutorial", global::System.StringComparison.Ordinal) == true)
            {
                return new Dorbeza.BraveTo.State.ProductTutorialData(
                    __typename: typeName);
            }

            // Reached for any other type name, and also when `__typename` is JSON null, since the
            // null-conditional comparisons then evaluate to false.
            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Assets are required. An empty JSON array yields an empty list, element order is kept,
        /// and one bad element aborts the whole list. EnumerateArray throws
        /// InvalidOperationException if the value is not an array.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.State.PluginAssetInfoData> Deserialize_NonNullableIPluginDownloadInfo_Product_AssetsNonNullableArray(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            var l0 = new global::System.Collections.Generic.List<global::Dorbeza.BraveTo.State.PluginAssetInfoData>();
            foreach (global::System.Text.Json.JsonElement element in obj.Value.EnumerateArray())
            {
                var item = Deserialize_NonNullableIPluginDownloadInfo_Product_Assets(element);
                l0.Add(item);
            }

            return l0;
        }

        /// <summary>
        /// Each array element must be a non-null object whose type name is exactly
        /// "PluginAssetInfo".
        /// </summary>
        private global::Dorbeza.BraveTo.State.PluginAssetInfoData Deserialize_NonNullableIPluginDownloadInfo_Product_Assets(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            string? typeName = obj.Value.GetProperty("__typename").GetString();
            if (typeName?.Equals("PluginAssetInfo", global::System.StringComparison.Ordinal) == true)
            {
                // assetType and packageFileRefreshUrl must be present and non-null, while version
                // may be absent or null.
                return new Dorbeza.BraveTo.State.PluginAssetInfoData(
                    __typename: typeName,
                    assetType: Deserialize_NonNullablePluginAssetType(obj.GetPropertyOrNull("assetType")),
                    packageFileRefreshUrl: Deserialize_NonNullableString(obj.GetPropertyOrNull("packageFileRefreshUrl")),
                    version: Deserialize_String(obj.GetPropertyOrNull("version")));
            }

            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Required enum field. GetString throws InvalidOperationException when the value is a
        /// number or other non-string, and the parser does the string-to-enum mapping.
        /// </summary>
        private global::Dorbeza.BraveTo.PluginAssetType Deserialize_NonNullablePluginAssetType(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            return _pluginAssetTypeParser.Parse(obj.Value.GetString()!);
        }

        /// <summary>
        /// Required string: the null checks run first, so the non-null assertion on GetString holds
        /// for any string element.
        /// </summary>
        private global::System.String Deserialize_NonNullableString(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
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
        /// Optional string: both a null element and JSON null map to null instead of throwing.
        /// </summary>
        private global::System.String? Deserialize_String(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                return null;
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return null;
            }

            return _stringParser.Parse(obj.Value.GetString()!);
        }

        /// <summary>
        /// Optional: absent or null winProps gives null. When winProps is present, it must still
        /// carry the "WinEffectProps" type name or the call throws.
        /// </summary>
        private global::Dorbeza.BraveTo.State.WinEffectPropsData? Deserialize_IPluginDownloadInfo_Product_WinProps(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                return null;
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return null;
            }

            string? typeName = obj.Value.GetProperty("__typename").GetString();
            if (typeName?.Equals("WinEffectProps", global::System.StringComparison.Ordinal) == true)
            {
                return new Dorbeza.BraveTo.State.WinEffectPropsData(
                    __typename: typeName,
                    minSupportedVersion: Deserialize_IPluginDownloadInfo_Product_WinProps_MinSupportedVersion(obj.GetPropertyOrNull("minSupportedVersion")));
            }

            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Same optional pattern as winProps. A present minSupportedVersion needs a
        /// `versionNumber`, while its `versionName` may be null.
        /// </summary>
        private global::Dorbeza.BraveTo.State.OsVersionData? Deserialize_IPluginDownloadInfo_Product_WinProps_MinSupportedVersion(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                return null;
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return null;
            }

            string? typeName = obj.Value.GetProperty("__typename").GetString();
            if (typeName?.Equals("OsVersion", global::System.StringComparison.Ordinal) == true)
            {
                return new Dorbeza.BraveTo.State.OsVersionData(
                    __typename: typeName,
                    versionName: Deserialize_String(obj.GetPropertyOrNull("versionName")),
                    versionNumber: Deserialize_NonNullableIPluginDownloadInfo_Product_WinProps_MinSupportedVersion_VersionNumber(obj.GetPropertyOrNull("versionNumber")));
            }

            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Required nested object. Only major must be present; minor and patch may be absent or
        /// null. For example, {"__typename":"OsVersionNumber","major":10,"minor":null} gives major
        /// 10, minor null and patch null.
        /// </summary>
        private global::Dorbeza.BraveTo.State.OsVersionNumberData Deserialize_NonNullableIPluginDownloadInfo_Product_WinProps_MinSupportedVersion_VersionNumber(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            string? typeName = obj.Value.GetProperty("__typename").GetString();
            if (typeName?.Equals("OsVersionNumber", global::System.StringComparison.Ordinal) == true)
            {
                return new Dorbeza.BraveTo.State.OsVersionNumberData(
                    __typename: typeName,
                    major: Deserialize_NonNullableInt32(obj.GetPropertyOrNull("major")),
                    minor: Deserialize_Int32(obj.GetPropertyOrNull("minor")),
                    patch: Deserialize_Int32(obj.GetPropertyOrNull("patch")));
            }

            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// GetInt32 throws FormatException for a number that has a fraction or does not fit Int32,
        /// such as 10.5 or 3000000000. It throws InvalidOperationException when the value is not a
        /// JSON number.
        /// </summary>
        private global::System.Int32 Deserialize_NonNullableInt32(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            return _intParser.Parse(obj.Value.GetInt32());
        }

        /// <summary>
        /// Optional counterpart of Deserialize_NonNullableInt32: null or absent gives null, and any
        /// present value goes through the same GetInt32 checks.
        /// </summary>
        private global::System.Int32? Deserialize_Int32(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                return null;
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return null;
            }

            return _intParser.Parse(obj.Value.GetInt32());
        }
    }
}
