using System;
using System.Collections.Generic;
using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Json;
using StrawberryShake.Serialization;

namespace Dorbeza.BraveTo.State
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute(
        "StrawberryShake"
      , "14.0.0.0")]
    public class ApplicationDownloadInfoBuilder
        : global::StrawberryShake.OperationResultBuilder<IApplicationDownloadInfoResult>
    {
        private readonly global::StrawberryShake.IEntityStore _entityStore;
        private readonly global::StrawberryShake.IEntityIdSerializer _idSerializer;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, OperatingSystem> _operatingSystemParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, ProductVariant> _productVariantParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, ApplicationAssetType> _applicationAssetTypeParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, string> _stringParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<Int32, Int32> _intParser;

        public ApplicationDownloadInfoBuilder(
            global::StrawberryShake.IEntityStore entityStore,
            global::StrawberryShake.IEntityIdSerializer idSerializer,
            global::StrawberryShake.IOperationResultDataFactory<IApplicationDownloadInfoResult> resultDataFactory,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            _entityStore = entityStore ??
                throw new ArgumentNullException(nameof(entityStore));
            _idSerializer = idSerializer ??
                throw new ArgumentNullException(nameof(idSerializer));
            ResultDataFactory = resultDataFactory ??
                throw new ArgumentNullException(nameof(resultDataFactory));
            _operatingSystemParser = serializerResolver.GetLeafValueParser<string, OperatingSystem>("OperatingSystem") ?? throw new ArgumentException("No serializer for type `OperatingSystem` found.");
            _productVariantParser = serializerResolver.GetLeafValueParser<string, ProductVariant>("ProductVariant") ?? throw new ArgumentException("No serializer for type `ProductVariant` found.");
            _applicationAssetTypeParser = serializerResolver.GetLeafValueParser<string, ApplicationAssetType>("ApplicationAssetType") ?? throw new ArgumentException("No serializer for type `ApplicationAssetType` found.");
            _stringParser = serializerResolver.GetLeafValueParser<string, string>("String") ?? throw new ArgumentException("No serializer for type `String` found.");
            _intParser = serializerResolver.GetLeafValueParser<Int32, Int32>("Int") ?? throw new ArgumentException("No serializer for type `Int` found.");
        }

        protected override global::StrawberryShake.IOperationResultDataFactory<IApplicationDownloadInfoResult> ResultDataFactory { get; }

        protected override global::StrawberryShake.IOperationResultDataInfo BuildData(
            JsonElement obj)
        {
            HashSet<global::StrawberryShake.EntityId> updatedIds = [];
            global::StrawberryShake.IEntityStoreSnapshot snapshot = null!;
            _entityStore.Update(session =>
            {
                snapshot = session.CurrentSnapshot;
            });


            var product = Deserialize_NonNullableIProductData(obj.GetPropertyOrNull("product"));

            return new global::Dorbeza.BraveTo.State.ApplicationDownloadInfoResultInfo(product, updatedIds,  snapshot.Version);
        }

        private global::Dorbeza.BraveTo.State.IProductData Deserialize_NonNullableIProductData(
            JsonElement? obj)
        {
            if (obj is null)
            {
                throw new ArgumentNullException();
            }

            JsonElement value = (JsonElement)obj;

            if (value.ValueKind == JsonValueKind.Null)
            {
                throw new ArgumentNullException();
            }

            string typeName = ((JsonElement)obj).GetProperty("__typename").GetString()!;

            switch (typeName)
            {
                case "ProductApplication":
                    return new global::Dorbeza.BraveTo.State.ProductApplicationData(
                        typeName
                      , Deserialize_NonNullableIApplicationDownloadInfo_Product_AssetsNonNullableArray(@obj.GetPropertyOrNull("assets"))
                      , Deserialize_IApplicationDownloadInfo_Product_WinProps(@obj.GetPropertyOrNull("winProps"))
                      , null
                      , default(ProductType?)
                      , null, null, null, null
                      , default(ProductVersionType?)
                      , null, null, null, null, null, null, null, null
                      , null, null, null, null, null, null, null, null
                    );

                case "ProductElementPack":
                    return new global::Dorbeza.BraveTo.State.ProductElementPackData(
                        typeName
                      , null, null, null, null, null
                      , default(ProductType?)
                      , null, null, null, null
                      , default(ProductVersionType?)
                      , null, null, null, null, null, null, null, null
                      , null, null, null, null, null, null, null
                    );

                case "ProductLibrary":
                    return new global::Dorbeza.BraveTo.State.ProductLibraryData(
                        typeName
                      , null, null, null
                      , default(ProductType?)
                      , null, null, null
                      , default(double?)
                      , default(ProductVersionType?)
                      , null, null, null, null, null, null, null, null
                      , null, null, null, null, null, null, null, null
                    );

                case "ProductPlugin":
                    return new global::Dorbeza.BraveTo.State.ProductPluginData(
                        typeName
                      , null, null, null
                      , default(ProductType?)
                      , null, null, null, null
                      , default(ProductVersionType?)
                      , null, null, null, null, null, null, null, null
                      , null, null, null, null, null, null, null, null
                    );

                case "ProductProject":
                    return new global::Dorbeza.BraveTo.State.ProductProjectData(
                        typeName
                      , null
                      , default(ProductType?)
                      , null, null, null
                      , default(ProductVersionType?)
                      , null, null, null, null, null, null, null
                    );

                case "ProductTutorial":
                    return new global::Dorbeza.BraveTo.State.ProductTutorialData(
                        typeName
                      , null
                      , default(ProductType?)
                      , null, null, null
                      , default(ProductVersionType?)
                      , null, null, null, null, null, null, null
                    );

                default:
                    throw new NotSupportedException();
            }
        } //End of builder method Deserialize_NonNullableIProductData

        private IReadOnlyList<global::Dorbeza.BraveTo.State.ApplicationAssetInfoData> Deserialize_NonNullableIApplicationDownloadInfo_Product_AssetsNonNullableArray(JsonElement? obj)
        {
            if (obj is null)
            {
                throw new ArgumentNullException();
            }

            JsonElement value = (JsonElement)obj;

            if (value.ValueKind == JsonValueKind.Null)
            {
                throw new ArgumentNullException();
            }

            var list = new List<global::Dorbeza.BraveTo.State.ApplicationAssetInfoData>();
            foreach (var element in value.EnumerateArray())
            {
                list.Add(Deserialize_NonNullableIApplicationDownloadInfo_Product_Assets(element));
            }

            return list;
        } //End of builder method Deserialize_NonNullableIApplicationDownloadInfo_Product_AssetsNonNullableArray

        private global::Dorbeza.BraveTo.State.ApplicationAssetInfoData Deserialize_NonNullableIApplicationDownloadInfo_Product_Assets(
            JsonElement? obj)
        {
            if (obj is null)
            {
                throw new ArgumentNullException();
            }

            JsonElement value = (JsonElement)obj;

            if (value.ValueKind == JsonValueKind.Null)
            {
                throw new ArgumentNullException();
            }

            string typeName = ((JsonElement)obj).GetProperty("__typename").GetString()!;

            switch (typeName)
            {
                case "ApplicationAssetInfo":
                    return new global::Dorbeza.BraveTo.State.ApplicationAssetInfoData(
                        typeName
                      , Deserialize_NonNullableApplicationAssetType(@obj.GetPropertyOrNull("assetType"))
                      , Deserialize_NonNullableString(@obj.GetPropertyOrNull("packageFileRefreshUrl"))
                      , Deserialize_String(@obj.GetPropertyOrNull("version"))
                      , default(double?)
                      , default(OperatingSystem?)
                    );

                default:
                    throw new NotSupportedException();
            }
        } //End of builder method Deserialize_NonNullableIApplicationDownloadInfo_Product_Assets

        private ApplicationAssetType Deserialize_NonNullableApplicationAssetType(JsonElement? response)
        {
            return response is { } notNull
                ? notNull.ValueKind == JsonValueKind.Null
                    ? throw new ArgumentNullException()
                    : _applicationAssetTypeParser.Parse(notNull.GetString()!)
                : throw new ArgumentNullException();
        } //End of builder method Deserialize_NonNullableApplicationAssetType

        private string Deserialize_NonNullableString(JsonElement? response)
        {
            return response is { } notNull
                ? notNull.ValueKind == JsonValueKind.Null
                    ? throw new ArgumentNullException()
                    : _stringParser.Parse(notNull.GetString()!)
                : throw new ArgumentNullException();
        } //End of builder method Deserialize_NonNullableString

        private string? Deserialize_String(JsonElement? response)
        {
            return response is { } notNull
                ? notNull.ValueKind == JsonValueKind.Null
                    ? null
                    : _stringParser.Parse(notNull.GetString()!)
                : null;
        } //End of builder method Deserialize_String

        private global::Dorbeza.BraveTo.State.WinAppPropsData? Deserialize_IApplicationDownloadInfo_Product_WinProps(JsonElement? obj)
        {
            if (obj is null)
            {
                return null;
            }

            JsonElement value = (JsonElement)obj;

            if (value.ValueKind == JsonValueKind.Null)
            {
                return null;
            }

            string typeName = ((JsonElement)obj).GetProperty("__typename").GetString()!;

            switch (typeName)
            {
                case "WinAppProps":
                    return new global::Dorbeza.BraveTo.State.WinAppPropsData(
                        typeName
                      , Deserialize_IApplicationDownloadInfo_Product_WinProps_MinSupportedVersion(@obj.GetPropertyOrNull("minSupportedVersion"))
                      , null
                    );

                default:
                    throw new NotSupportedException();
            }
        } //End of builder method Deserialize_IApplicationDownloadInfo_Product_WinProps

        private global::Dorbeza.BraveTo.State.OsVersionData? Deserialize_IApplicationDownloadInfo_Product_WinProps_MinSupportedVersion(JsonElement? obj)
        {
            if (obj is null)
            {
                return null;
            }

            JsonElement value = (JsonElement)obj;

            if (value.ValueKind == JsonValueKind.Null)
            {
                return null;
            }

            string typeName = ((JsonElement)obj).GetProperty("__typename").GetString()!;

            switch (typeName)
            {
                case "OsVersion":
                    return new global::Dorbeza.BraveTo.State.OsVersionData(
                        typeName
                      , Deserialize_String(@obj.GetPropertyOrNull("versionName"))
                      , Deserialize_NonNullableIApplicationDownloadInfo_Product_WinProps_MinSupportedVersion_VersionNumber(@obj.GetPropertyOrNull("versionNumber"))
                    );

                default:
                    throw new NotSupportedException();
            }
        } //End of builder method Deserialize_IApplicationDownloadInfo_Product_WinProps_MinSupportedVersion

        private global::Dorbeza.BraveTo.State.OsVersionNumberData Deserialize_NonNullableIApplicationDownloadInfo_Product_WinProps_MinSupportedVersion_VersionNumber(JsonElement? obj)
        {
            if (obj is null)
            {
                throw new ArgumentNullException();
            }

            JsonElement value = (JsonElement)obj;

            if (value.ValueKind == JsonValueKind.Null)
            {
                throw new ArgumentNullException();
            }

            string typeName = ((JsonElement)obj).GetProperty("__typename").GetString()!;

            switch (typeName)
            {
                case "OsVersionNumber":
                    return new global::Dorbeza.BraveTo.State.OsVersionNumberData(
                        typeName
                      , Deserialize_NonNullableInt32(@obj.GetPropertyOrNull("major"))
                      , Deserialize_Int32(@obj.GetPropertyOrNull("minor"))
                      , Deserialize_Int32(@obj.GetPropertyOrNull("patch"))
                    );

                default:
                    throw new NotSupportedException();
            }
        } //End of builder method Deserialize_NonNullableIApplicationDownloadInfo_Product_WinProps_MinSupportedVersion_VersionNumber

        private Int32 Deserialize_NonNullableInt32(JsonElement? response)
        {
            return response is { } notNull
                ? notNull.ValueKind == JsonValueKind.Null
                    ? throw new ArgumentNullException()
                    : _intParser.Parse(notNull.GetInt32()!)
                : throw new ArgumentNullException();
        } //End of builder method Deserialize_NonNullableInt32

        private Int32? Deserialize_Int32(JsonElement? response)
        {
            return response is { } notNull
                ? notNull.ValueKind == JsonValueKind.Null
                    ? null
                    : _intParser.Parse(notNull.GetInt32()!)
                : null;
        } //End of builder method Deserialize_Int32

    } //End of operation result builder ApplicationDownloadInfoBuilder

    [System.CodeDom.Compiler.GeneratedCodeAttribute(
        "StrawberryShake"
      , "14.0.0.0")]
    public class LibraryDownloadInfoBuilder
        : global::StrawberryShake.OperationResultBuilder<ILibraryDownloadInfoResult>
    {
        private readonly global::StrawberryShake.IEntityStore _entityStore;
        private readonly global::StrawberryShake.IEntityIdSerializer _idSerializer;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, ProductVariant> _productVariantParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, string> _stringParser;

        public LibraryDownloadInfoBuilder(
            global::StrawberryShake.IEntityStore entityStore,
            global::StrawberryShake.IEntityIdSerializer idSerializer,
            global::StrawberryShake.IOperationResultDataFactory<ILibraryDownloadInfoResult> resultDataFactory,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            _entityStore = entityStore ??
                throw new ArgumentNullException(nameof(entityStore));
            _idSerializer = idSerializer ??
                throw new ArgumentNullException(nameof(idSerializer));
            ResultDataFactory = resultDataFactory ??
                throw new ArgumentNullException(nameof(resultDataFactory));
            _productVariantParser = serializerResolver.GetLeafValueParser<string, ProductVariant>("ProductVariant") ?? throw new ArgumentException("No serializer for type `ProductVariant` found.");
            _stringParser = serializerResolver.GetLeafValueParser<string, string>("String") ?? throw new ArgumentException("No serializer for type `String` found.");
        }

        protected override global::StrawberryShake.IOperationResultDataFactory<ILibraryDownloadInfoResult> ResultDataFactory { get; }

        protected override global::StrawberryShake.IOperationResultDataInfo BuildData(
            JsonElement obj)
        {
            HashSet<global::StrawberryShake.EntityId> updatedIds = [];
            global::StrawberryShake.IEntityStoreSnapshot snapshot = null!;
            _entityStore.Update(session =>
            {
                snapshot = session.CurrentSnapshot;
            });


            var product = Deserialize_NonNullableIProductData(obj.GetPropertyOrNull("product"));

            return new global::Dorbeza.BraveTo.State.LibraryDownloadInfoResultInfo(product, updatedIds,  snapshot.Version);
        }

        private global::Dorbeza.BraveTo.State.IProductData Deserialize_NonNullableIProductData(
            JsonElement? obj)
        {
            if (obj is null)
            {
                throw new ArgumentNullException();
            }

            JsonElement value = (JsonElement)obj;

            if (value.ValueKind == JsonValueKind.Null)
            {
                throw new ArgumentNullException();
            }

            string typeName = ((JsonElement)obj).GetProperty("__typename").GetString()!;

            switch (typeName)
            {
                case "ProductApplication":
                    return new global::Dorbeza.BraveTo.State.ProductApplicationData(
                        typeName
                      , null, null, null
                      , default(ProductType?)
                      , null, null, null, null
                      , default(ProductVersionType?)
                      , null, null, null, null, null, null, null, null
                      , null, null, null, null, null, null, null, null
                    );

                case "ProductElementPack":
                    return new global::Dorbeza.BraveTo.State.ProductElementPackData(
                        typeName
                      , null, null, null, null, null
                      , default(ProductType?)
                      , null, null, null, null
                      , default(ProductVersionType?)
                      , null, null, null, null, null, null, null, null
                      , null, null, null, null, null, null, null
                    );

                case "ProductLibrary":
                    return new global::Dorbeza.BraveTo.State.ProductLibraryData(
                        typeName
                      , Deserialize_NonNullableString(@obj.GetPropertyOrNull("latestVersion"))
                      , Deserialize_NonNullableILibraryDownloadInfo_Product_InstrumentsNonNullableArray(@obj.GetPropertyOrNull("instruments"))
                      , null
                      , default(ProductType?)
                      , null, null, null
                      , default(double?)
                      , default(ProductVersionType?)
                      , null, null, null, null, null, null, null, null
                      , null, null, null, null, null, null, null, null
                    );

                case "ProductPlugin":
                    return new global::Dorbeza.BraveTo.State.ProductPluginData(
                        typeName
                      , null, null, null
                      , default(ProductType?)
                      , null, null, null, null
                      , default(ProductVersionType?)
                      , null, null, null, null, null, null, null, null
                      , null, null, null, null, null, null, null, null
                    );

                case "ProductProject":
                    return new global::Dorbeza.BraveTo.State.ProductProjectData(
                        typeName
                      , null
                      , default(ProductType?)
                      , null, null, null
                      , default(ProductVersionType?)
                      , null, null, null, null, null, null, null
                    );

                case "ProductTutorial":
                    return new global::Dorbeza.BraveTo.State.ProductTutorialData(
                        typeName
                      , null
                      , default(ProductType?)
                      , null, null, null
                      , default(ProductVersionType?)
                      , null, null, null, null, null, null, null
                    );

                default:
                    throw new NotSupportedException();
            }
        } //End of builder method Deserialize_NonNullableIProductData

        private string Deserialize_NonNullableString(JsonElement? response)
        {
            return response is { } notNull
                ? notNull.ValueKind == JsonValueKind.Null
                    ? throw new ArgumentNullException()
                    : _stringParser.Parse(notNull.GetString()!)
                : throw new ArgumentNullException();
        } //End of builder method Deserialize_NonNullableString

        private IReadOnlyList<global::Dorbeza.BraveTo.State.LibraryInstrumentData> Deserialize_NonNullableILibraryDownloadInfo_Product_InstrumentsNonNullableArray(JsonElement? obj)
        {
            if (obj is null)
            {
                throw new ArgumentNullException();
            }

            JsonElement value = (JsonElement)obj;

            if (value.ValueKind == JsonValueKind.Null)
            {
                throw new ArgumentNullException();
            }

            var list = new List<global::Dorbeza.BraveTo.State.LibraryInstrumentData>();
            foreach (var element in value.EnumerateArray())
            {
                list.Add(Deserialize_NonNullableILibraryDownloadInfo_Product_Instruments(element));
            }

            return list;
        } //End of builder method Deserialize_NonNullableILibraryDownloadInfo_Product_InstrumentsNonNullableArray

        private global::Dorbeza.BraveTo.State.LibraryInstrumentData Deserialize_NonNullableILibraryDownloadInfo_Product_Instruments(
            JsonElement? obj)
        {
            if (obj is null)
            {
                throw new ArgumentNullException();
            }

            JsonElement value = (JsonElement)obj;

            if (value.ValueKind == JsonValueKind.Null)
            {
                throw new ArgumentNullException();
            }

            string typeName = ((JsonElement)obj).GetProperty("__typename").GetString()!;

            switch (typeName)
            {
                case "LibraryInstrument":
                    return new global::Dorbeza.BraveTo.State.LibraryInstrumentData(
                        typeName
                      , Deserialize_NonNullableILibraryDownloadInfo_Product_Instruments_DefinitionFileInfo(@obj.GetPropertyOrNull("definitionFileInfo"))
                      , Deserialize_ILibraryDownloadInfo_Product_Instruments_SamplesFileInfo(@obj.GetPropertyOrNull("samplesFileInfo"))
                    );

                default:
                    throw new NotSupportedException();
            }
        } //End of builder method Deserialize_NonNullableILibraryDownloadInfo_Product_Instruments

        private global::Dorbeza.BraveTo.State.LibraryInstrumentAssetInfoData Deserialize_NonNullableILibraryDownloadInfo_Product_Instruments_DefinitionFileInfo(JsonElement? obj)
        {
            if (obj is null)
            {
                throw new ArgumentNullException();
            }

            JsonElement value = (JsonElement)obj;

            if (value.ValueKind == JsonValueKind.Null)
            {
                throw new ArgumentNullException();
            }

            string typeName = ((JsonElement)obj).GetProperty("__typename").GetString()!;

            switch (typeName)
            {
                case "LibraryInstrumentAssetInfo":
                    return new global::Dorbeza.BraveTo.State.LibraryInstrumentAssetInfoData(
                        typeName
                      , Deserialize_NonNullableString(@obj.GetPropertyOrNull("fileRefreshUrl"))
                      , Deserialize_NonNullableString(@obj.GetPropertyOrNull("localPath"))
                      , Deserialize_NonNullableString(@obj.GetPropertyOrNull("md5Checksum"))
                    );

                default:
                    throw new NotSupportedException();
            }
        } //End of builder method Deserialize_NonNullableILibraryDownloadInfo_Product_Instruments_DefinitionFileInfo

        private global::Dorbeza.BraveTo.State.LibraryInstrumentAssetInfoData? Deserialize_ILibraryDownloadInfo_Product_Instruments_SamplesFileInfo(JsonElement? obj)
        {
            if (obj is null)
            {
                return null;
            }

            JsonElement value = (JsonElement)obj;

            if (value.ValueKind == JsonValueKind.Null)
            {
                return null;
            }

            string typeName = ((JsonElement)obj).GetProperty("__typename").GetString()!;

            switch (typeName)
            {
                case "LibraryInstrumentAssetInfo":
                    return new global::Dorbeza.BraveTo.State.LibraryInstrumentAssetInfoData(
                        typeName
                      , Deserialize_NonNullableString(@obj.GetPropertyOrNull("fileRefreshUrl"))
                      , Deserialize_NonNullableString(@obj.GetPropertyOrNull("localPath"))
                      , Deserialize_NonNullableString(@obj.GetPropertyOrNull("md5Checksum"))
                    );

                default:
                    throw new NotSupportedException();
            }
        } //End of builder method Deserialize_ILibraryDownloadInfo_Product_Instruments_SamplesFileInfo

    }
}
