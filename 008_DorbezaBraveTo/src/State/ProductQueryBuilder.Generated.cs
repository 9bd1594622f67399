/*
 * Turns the data element of a products query response into a tree of data objects. BuildData reads
 * the "products" field, and a chain of private Deserialize methods walks down through the
 * response, its product items, licenses, prices, assets, partner info and invalid product refs.
 * Each object-level method reads "__typename" and picks a data class by an exact ordinal match,
 * throwing NotSupportedException for any other name. Scalars and enums go through leaf value
 * parsers that the constructor takes once from the serializer resolver. Methods named NonNullable
 * throw ArgumentNullException on a missing or JSON-null value, while the others return null.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Json;
using StrawberryShake.Serialization;
using StrawberryShake.Transport;

#pragma warning disable 612
#pragma warning disable 618

namespace Dorbeza.BraveTo.State
{
    /// <summary>
    /// Keeps no per-response state in fields. The entity store, the result data factory and one
    /// leaf parser per scalar or enum type are set once in the constructor and only read
    /// afterwards. Each BuildData call works only on its own locals and on the JSON element it is
    /// given.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class ProductQueryBuilder
        : global::StrawberryShake.OperationResultBuilder<IProductQueryResult>
    {

        /// <summary>
        /// The one call this builder makes on the store runs an Update session whose lambda only
        /// reads the current snapshot, to take its version number.
        /// </summary>
        private readonly global::StrawberryShake.IEntityStore _entityStore;

        private readonly global::StrawberryShake.IEntityIdSerializer _idSerializer;

        /// <summary>
        /// Maps the string token of productType to the ProductType value. It is shared by every
        /// product kind and by every invalid product ref.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, global::Dorbeza.BraveTo.ProductType> _productTypeParser;

        private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, global::Dorbeza.BraveTo.CountryCode> _countryCodeParser;

        private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, global::Dorbeza.BraveTo.OperatingSystem> _operatingSystemParser;

        /// <summary>
        /// Used for the required productVersionType field on all six product kinds.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, global::Dorbeza.BraveTo.ProductVersionType> _productVersionTypeParser;

        /// <summary>
        /// Only base prices read a currency; discount prices pass null in that position instead of
        /// calling this parser.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, global::Dorbeza.BraveTo.CurrencyCode> _currencyCodeParser;

        /// <summary>
        /// Used only by subscription licenses, whose billingCycle is required.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, global::Dorbeza.BraveTo.BillingCycle> _billingCycleParser;

        /// <summary>
        /// Reads assetType on application assets; plugin assets use the separate parser below.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, global::Dorbeza.BraveTo.ApplicationAssetType> _applicationAssetTypeParser;

        /// <summary>
        /// Reads assetType on plugin assets only.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, global::Dorbeza.BraveTo.PluginAssetType> _pluginAssetTypeParser;

        /// <summary>
        /// Shared by the required and optional string readers. It receives the result of
        /// JsonElement.GetString, so the raw token must be a JSON string.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, string> _stringParser;

        /// <summary>
        /// Float values are first read with JsonElement.GetDouble and then passed through this
        /// parser. They cover price amounts, trial days, download sizes and package file sizes.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<double, double> _floatParser;

        /// <summary>
        /// Fails fast. A null store, id serializer or factory throws ArgumentNullException, and a
        /// parser the resolver returns null for throws ArgumentException. So once a builder exists,
        /// every parser its Deserialize methods call is already in place and a lookup cannot fail
        /// mid-response.
        /// </summary>
        public ProductQueryBuilder(
            global::StrawberryShake.IEntityStore entityStore,
            global::StrawberryShake.IEntityIdSerializer idSerializer,
            global::StrawberryShake.IOperationResultDataFactory<IProductQueryResult> resultDataFactory,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            // The null-coalescing throw checks and assigns in one expression; nameof keeps the
            // reported parameter name in step with the parameter.
            _entityStore = entityStore ??
                throw new global::System.ArgumentNullException(nameof(entityStore));

            _idSerializer = idSerializer ??
                throw new global::System.ArgumentNullException(nameof(idSerializer));

            // Stored in the overridden ResultDataFactory property rather than a private field, so
            // the base result builder, which declares that property, reaches the same factory.
            ResultDataFactory = resultDataFactory ??
                throw new global::System.ArgumentNullException(nameof(resultDataFactory));

            // The lookup key is the schema type name as a string, paired with the wire and runtime
            // types. For enums the wire type is string, so the JSON token for ProductType must be
            // a string.
            _productTypeParser = serializerResolver.GetLeafValueParser<string, global::Dorbeza.BraveTo.ProductType>("ProductType") ??
                throw new global::System.ArgumentException("No serializer for type `ProductType` found.");

            _countryCodeParser = serializerResolver.GetLeafValueParser<string, global::Dorbeza.BraveTo.CountryCode>("CountryCode") ??
                throw new global::System.ArgumentException("No serializer for type `CountryCode` found.");

            _operatingSystemParser = serializerResolver.GetLeafValueParser<string, global::Dorbeza.BraveTo.OperatingSystem>("OperatingSystem") ??
                throw new global::System.ArgumentException("No serializer for type `OperatingSystem` found.");

            _productVersionTypeParser = serializerResolver.GetLeafValueParser<string, global::Dorbeza.BraveTo.ProductVersionType>("ProductVersionType") ??
                throw new global::System.ArgumentException("No serializer for type `ProductVersionType` found.");

            _currencyCodeParser = serializerResolver.GetLeafValueParser<string, global::Dorbeza.BraveTo.CurrencyCode>("CurrencyCode") ??
                throw new global::System.ArgumentException("No serializer for type `CurrencyCode` found.");

            _billingCycleParser = serializerResolver.GetLeafValueParser<string, global::Dorbeza.BraveTo.BillingCycle>("BillingCycle") ??
                throw new global::System.ArgumentException("No serializer for type `BillingCycle` found.");

            _applicationAssetTypeParser = serializerResolver.GetLeafValueParser<string, global::Dorbeza.BraveTo.ApplicationAssetType>("ApplicationAssetType") ??
                throw new global::System.ArgumentException("No serializer for type `ApplicationAssetType` found.");

            _pluginAssetTypeParser = serializerResolver.GetLeafValueParser<string, global::Dorbeza.BraveTo.PluginAssetType>("PluginAssetType") ??
                throw new global::System.ArgumentException("No serializer for type `PluginAssetType` found.");

            // For String the wire type and runtime type are the same, so this parser maps string
            // to string.
            _stringParser = serializerResolver.GetLeafValueParser<string, string>("String") ??
                throw new global::System.ArgumentException("No serializer for type `String` found.");

            // Float uses double on both sides, matching the GetDouble call made before every parse
            // in the two double readers.
            _floatParser = serializerResolver.GetLeafValueParser<double, double>("Float") ??
                throw new global::System.ArgumentException("No serializer for type `Float` found.");
        }

        protected override global::StrawberryShake.IOperationResultDataFactory<IProductQueryResult> ResultDataFactory { get; }

        /// <summary>
        /// Only the products field of the data object is read. The returned ProductQueryResultInfo
        /// carries three things: the deserialized tree, the set of entity ids touched, and the
        /// store version seen at build time.
        /// </summary>
        protected override global::StrawberryShake.IOperationResultDataInfo BuildData(global::System.Text.Json.JsonElement obj)
        {
            // None of the Deserialize methods write entities, so this set reaches the result info
            // empty.
            var updatedEntities = new HashSet<global::StrawberryShake.EntityId>();
            IEntityStoreSnapshot? snapshot = default;
            // The lambda only captures the session's current snapshot. The null-forgiving operator
            // on the next line relies on Update having run the lambda before it returns.
            _entityStore.Update(session => snapshot = session.CurrentSnapshot);
            // If the data object has no products field, GetPropertyOrNull yields null and the next
            // method throws ArgumentNullException, so the whole build fails instead of producing
            // an empty result.
            return new ProductQueryResultInfo(Deserialize_NonNullableIProductQuery_Products(global::StrawberryShake.Json.JsonElementExtensions.GetPropertyOrNull(obj, "products")), updatedEntities, snapshot!.Version);
        }

        /// <summary>
        /// Builds the root response object. Two conditions must hold: the value must be present and
        /// not JSON null, and its __typename must be exactly ProductsResponse. Both of its arrays,
        /// items and invalidProductRefs, are required.
        /// </summary>
        private global::Dorbeza.BraveTo.State.ProductsResponseData Deserialize_NonNullableIProductQuery_Products(
            global::System.Text.Json.JsonElement? obj)
        {
            // A null here means the property was absent (GetPropertyOrNull gave null). The
            // ValueKind check below catches a property that is present but holds JSON null. Both
            // cases are rejected the same way.
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }

            // Casting the nullable is safe here because the null case has already thrown; the cast
            // exposes ValueKind.
            global::System.Text.Json.JsonElement _jsonValue_0 = ((global::System.Text.Json.JsonElement)obj);
            string _result_typeName_0;

            if (_jsonValue_0.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            // The variable is reused to hold the __typename property. JsonElement.GetProperty
            // throws KeyNotFoundException when the object has no __typename, so responses must
            // carry that field at every object level this builder reads.
            _jsonValue_0 = ((global::System.Text.Json.JsonElement)obj).GetProperty("__typename");
            // GetString returns null for a JSON null and throws InvalidOperationException for a
            // non-string token. A null name then fails every match below, because
            // null?.Equals(...) is null and not true.
            _result_typeName_0 = (string)(_jsonValue_0.GetString());

            // The comparison is ordinal and case-sensitive: "ProductsResponse" matches, but
            // "productsResponse" falls through to the exception.
            if (_result_typeName_0?.Equals("ProductsResponse", global::System.StringComparison.Ordinal) == true)
            {
                // The arguments are positional, so their order must follow the
                // ProductsResponseData constructor: type name, item list, then invalid refs.
                return new global::Dorbeza.BraveTo.State.ProductsResponseData(_result_typeName_0,

                    Deserialize_NonNullableIProductDataNonNullableArray(global::StrawberryShake.Json.JsonElementExtensions.GetPropertyOrNull(obj, "items")),
                    Deserialize_NonNullableIProductQuery_Products_InvalidProductRefsNonNullableArray(global::StrawberryShake.Json.JsonElementExtensions.GetPropertyOrNull(obj, "invalidProductRefs")));
            }

            // Reached for any other type name, including a null one.
            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Required list of product items. An absent or JSON-null value throws, and an empty array
        /// gives an empty list. Items keep their array order, and one bad element aborts the whole
        /// list. EnumerateArray throws InvalidOperationException if the token is not an array.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.State.IProductData> Deserialize_NonNullableIProductDataNonNullableArray(
            global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (((global::System.Text.Json.JsonElement)obj).ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            var _result_0 = new global::System.Collections.Generic.List<global::Dorbeza.BraveTo.State.IProductData>();
            foreach (global::System.Text.Json.JsonElement _current_0 in ((global::System.Text.Json.JsonElement)obj).EnumerateArray())
            {
                // Each JsonElement converts implicitly to the nullable parameter, so the callee's
                // obj == null check cannot fire from this loop. Only a JSON null element reaches
                // its ArgumentNullException.
                _result_0.Add(Deserialize_NonNullableIProductData(_current_0));
            }
            return _result_0;
        }

        /// <summary>
        /// Picks one of six product data classes by __typename. All six read id, productType,
        /// partner, licenses, productVersionType, iconImageUrl and title, but each constructor
        /// takes them in its own positional order. They differ in extras: winProps, appAssets,
        /// pluginAssets, downloadSize and latestVersion.
        /// </summary>
        private global::Dorbeza.BraveTo.State.IProductData Deserialize_NonNullableIProductData(
            global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }

            global::System.Text.Json.JsonElement _jsonValue_0 = ((global::System.Text.Json.JsonElement)obj);
            string _result_typeName_0;

            if (_jsonValue_0.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            _jsonValue_0 = ((global::System.Text.Json.JsonElement)obj).GetProperty("__typename");
            _result_typeName_0 = (string)(_jsonValue_0.GetString());

            // The literal nulls fill constructor positions this query gives no value to. Because
            // the call is positional, giving a new field a value means replacing the matching
            // null, not appending. winProps is optional and read as WinAppProps, while appAssets
            // is a required array.
            if (_result_typeName_0?.Equals("ProductApplication", global::System.StringComparison.Ordinal) == true)
            {
                return new global::Dorbeza.BraveTo.State.ProductApplicationData(_result_typeName_0,

                    null,
                    Deserialize_IProductQuery_Products_Items_WinProps(global::StrawberryShake.Json.JsonElementExtensions.GetPropertyOrNull(obj, "winProps")),
                    Deserialize_NonNullableString(global::StrawberryShake.Json.JsonElementExtensions.GetPropertyOrNull(obj, "id")),
                    Deserialize_NonNullableProductType(global::StrawberryShake.Json.JsonElementExtensions.GetPropertyOrNull(obj, "productType")),
                    Deserialize_NonNullableIProductQuery_Products_Items_Partner(global::StrawberryShake.Json.JsonElementExtensions.GetPropertyOrNull(obj, "partner")),
                    null,
                    Deserialize_IProductLicenseDataNonNullableArray(global::StrawberryShake.Json.JsonElementExtensions.GetPropertyOrNull(obj, "licenses")),
                    Deserialize_NonNullableIProductQuery_Products_Items_AppAssetsNonNullableArray(global::StrawberryShake.Json.JsonElementExtensions.GetPropertyOrNull(obj, "appAssets")),
                    Deserialize_NonNullableProductVersionType(global::StrawberryShake.Json.JsonElementExtensions.GetPropertyOrNull(obj, "productVersionType")),
                    Deserialize_NonNullableString(global::StrawberryShake.Json.JsonElementExtensions.GetPropertyOrNull(obj, "iconImageUrl")),
                    Deserialize_NonNullableString(global::StrawberryShake.Json.JsonElementExtensions.GetPropertyOrNull(obj, "title")),
                    null, null, null, null, null, null, null,
                    null, null, null, null, null, null, null);
            }

            // In this branch id comes first, and there is no winProps or asset list. latestVersion
            // is a required string, so an element pack without it throws ArgumentNullException.
            // The branch ends with fifteen trailing nulls.
            if (_result_typeName_0?.Equals("ProductElementPack", global::System.StringComparison.Ordinal) == true)
            {
                return new global::Dorbeza.BraveTo.State.ProductElementPackData(_result_typeName_0,

                    Deserialize_NonNullableString(global::StrawberryShake.Json.JsonElementExtensions.GetPropertyOrNull(obj, "id")),
                    Deserialize_NonNullableString(global::StrawberryShake.Json.JsonElementExtensions.GetPropertyOrNull(obj, "iconImageUrl")),
                    Deserialize_NonNullableString(global::StrawberryShake.Json.JsonElementExtensions.GetPropertyOrNull(obj, "title")),
                    Deserialize_NonNullableIProductQuery_Products_Items_Partner(global::StrawberryShake.Json.JsonElementExtensions.GetPropertyOrNull(obj, "partner")),
                    null,
                    Deserialize_NonNullableProductType(global::StrawberryShake.Json.JsonElementExtensions.GetPropertyOrNull(obj, "productType")),
                    null,
                    Deserialize_IProductLicenseDataNonNullableArray(global::StrawberryShake.Json.JsonElementExtensions.GetPropertyOrNull(obj, "licenses")),
                    null,
                    Deserialize_NonNullableString(global::StrawberryShake.Json.JsonElementExtensions.GetPropertyOrNull(obj, "latestVersion")),
                    Deserialize_NonNullableProductVersionType(global::StrawberryShake.Json.JsonElementExtensions.GetPropertyOrNull(obj, "productVersionType")),
                    null, null, null, null, null, null, null, null,
                    null, null, null, null, null, null, null);
            }

            // downloadSize is optional: absent or JSON null gives null, while a JSON 1048576
            // becomes 1048576.0 through GetDouble. latestVersion here comes before id, unlike the
            // element pack branch.
            if (_result_typeName_0?.Equals("ProductLibrary", global::System.StringComparison.Ordinal) == true)
            {
                return new global::Dorbeza.BraveTo.State.ProductLibraryData(_result_typeName_0,

                    Deserialize_NonNullableString(global::StrawberryShake.Json.JsonElementExtensions.GetPropertyOrNull(obj, "latestVersion")),
                    null,
                    Deserialize_NonNullableString(global::StrawberryShake.Json.JsonElementExtensions.GetPropertyOrNull(obj, "id")),
                    Deserialize_NonNullableProductType(global::StrawberryShake.Json.JsonElementExtensions.GetPropertyOrNull(obj, "productType")),
                    Deserialize_NonNullableIProductQuery_Products_Items_Partner(global::StrawberryShake.Json.JsonElementExtensions.GetPropertyOrNull(obj, "partner")),
                    null,
                    Deserialize_IProductLicenseDataNonNullableArray(global::StrawberryShake.Json.JsonElementExtensions.GetPropertyOrNull(obj, "licenses")),
                    Deserialize_Double(global::StrawberryShake.Json.JsonElementExtensions.GetPropertyOrNull(obj, "downloadSize")),
                    Deserialize_NonNullableProductVersionType(global::StrawberryShake.Json.JsonElementExtensions.GetPropertyOrNull(obj, "productVersionType")),
                    Deserialize_NonNullableString(global::StrawberryShake.Json.JsonElementExtensions.GetPropertyOrNull(obj, "iconImageUrl")),
                    Deserialize_NonNullableString(global::StrawberryShake.Json.JsonElementExtensions.GetPropertyOrNull(obj, "title")),
                    null, null, null, null, null, null, null,
                    null, null, null, null, null, null, null);
            }

            // Same argument shape as the application branch, except that winProps is read as
            // WinEffectProps and the asset list as plugin assets. A plugin whose winProps has
            // __typename WinAppProps therefore throws NotSupportedException.
            if (_result_typeName_0?.Equals("ProductPlugin", global::System.StringComparison.Ordinal) == true)
            {
                return new global::Dorbeza.BraveTo.State.ProductPluginData(_result_typeName_0,

                    null,
                    Deserialize_IProductQuery_Products_Items_WinProps_1(global::StrawberryShake.Json.JsonElementExtensions.GetPropertyOrNull(obj, "winProps")),
                    Deserialize_NonNullableString(global::StrawberryShake.Json.JsonElementExtensions.GetPropertyOrNull(obj, "id")),
                    Deserialize_NonNullableProductType(global::StrawberryShake.Json.JsonElementExtensions.GetPropertyOrNull(obj, "productType")),
                    Deserialize_NonNullableIProductQuery_Products_Items_Partner(global::StrawberryShake.Json.JsonElementExtensions.GetPropertyOrNull(obj, "partner")),
                    null,
                    Deserialize_IProductLicenseDataNonNullableArray(global::StrawberryShake.Json.JsonElementExtensions.GetPropertyOrNull(obj, "licenses")),
                    Deserialize_NonNullableIProductQuery_Products_Items_PluginAssetsNonNullableArray(global::StrawberryShake.Json.JsonElementExtensions.GetPropertyOrNull(obj, "pluginAssets")),
                    Deserialize_NonNullableProductVersionType(global::StrawberryShake.Json.JsonElementExtensions.GetPropertyOrNull(obj, "productVersionType")),
                    Deserialize_NonNullableString(global::StrawberryShake.Json.JsonElementExtensions.GetPropertyOrNull(obj, "iconImageUrl")),
                    Deserialize_NonNullableString(global::StrawberryShake.Json.JsonElementExtensions.GetPropertyOrNull(obj, "title")),
                    null, null, null, null, null, null, null,
                    null, null, null, null, null, null, null);
            }

            // Projects carry only the shared fields, so their constructor takes five trailing
            // nulls against fourteen or fifteen for the other kinds.
            if (_result_typeName_0?.Equals("ProductProject", global::System.StringComparison.Ordinal) == true)
            {
                return new global::Dorbeza.BraveTo.State.ProductProjectData(_result_typeName_0,

                    Deserialize_NonNullableString(global::StrawberryShake.Json.JsonElementExtensions.GetPropertyOrNull(obj, "id")),
                    Deserialize_NonNullableProductType(global::StrawberryShake.Json.JsonElementExtensions.GetPropertyOrNull(obj, "productType")),
                    Deserialize_NonNullableIProductQuery_Products_Items_Partner(global::StrawberryShake.Json.JsonElementExtensions.GetPropertyOrNull(obj, "partner")),
                    null,
                    Deserialize_IProductLicenseDataNonNullableArray(global::StrawberryShake.Json.JsonElementExtensions.GetPropertyOrNull(obj, "licenses")),
                    Deserialize_NonNullableProductVersionType(global::StrawberryShake.Json.JsonElementExtensions.GetPropertyOrNull(obj, "productVersionType")),
                    Deserialize_NonNullableString(global::StrawberryShake.Json.JsonElementExtensions.GetPropertyOrNull(obj, "iconImageUrl")),
                    Deserialize_NonNullableString(global::StrawberryShake.Json.JsonElementExtensions.GetPropertyOrNull(obj, "title")),
                    null, null, null, null, null);
            }

            // Same argument order as the project branch; only the data class differs.
            if (_result_typeName_0?.Equals("ProductTutorial", global::System.StringComparison.Ordinal) == true)
            {
                return new global::Dorbeza.BraveTo.State.ProductTutorialData(_result_typeName_0,

                    Deserialize_NonNullableString(global::StrawberryShake.Json.JsonElementExtensions.GetPropertyOrNull(obj, "id")),
                    Deserialize_NonNullableProductType(global::StrawberryShake.Json.JsonElementExtensions.GetPropertyOrNull(obj, "productType")),
                    Deserialize_NonNullableIProductQuery_Products_Items_Partner(global::StrawberryShake.Json.JsonElementExtensions.GetPropertyOrNull(obj, "partner")),
                    null,
                    Deserialize_IProductLicenseDataNonNullableArray(global::StrawberryShake.Json.JsonElementExtensions.GetPropertyOrNull(obj, "licenses")),
                    Deserialize_NonNullableProductVersionType(global::StrawberryShake.Json.JsonElementExtensions.GetPropertyOrNull(obj, "productVersionType")),
                    Deserialize_NonNullableString(global::StrawberryShake.Json.JsonElementExtensions.GetPropertyOrNull(obj, "iconImageUrl")),
                    Deserialize_NonNullableString(global::StrawberryShake.Json.JsonElementExtensions.GetPropertyOrNull(obj, "title")),
                    null, null, null, null, null);
            }

            // Any unmatched item name stops the whole build here; the element is not skipped.
            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Required string. An absent value or JSON null throws ArgumentNullException, and a number
        /// or boolean token makes GetString throw InvalidOperationException.
        /// </summary>
        private string Deserialize_NonNullableString(
            global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (((global::System.Text.Json.JsonElement)obj).ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            return _stringParser.Parse(((global::System.Text.Json.JsonElement)obj).GetString());
        }

        /// <summary>
        /// Required enum read from its string token. Which names are accepted, and what happens
        /// with an unknown one, depends on the registered ProductType parser.
        /// </summary>
        private global::Dorbeza.BraveTo.ProductType Deserialize_NonNullableProductType(
            global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (((global::System.Text.Json.JsonElement)obj).ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            return _productTypeParser.Parse(((global::System.Text.Json.JsonElement)obj).GetString());
        }

        /// <summary>
        /// Partner is required on every product kind and must be typed PartnerInfo. Only its name,
        /// a required string, is read; the two other positions are filled with null.
        /// </summary>
        private global::Dorbeza.BraveTo.State.PartnerInfoData Deserialize_NonNullableIProductQuery_Products_Items_Partner(
            global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }

            global::System.Text.Json.JsonElement _jsonValue_0 = ((global::System.Text.Json.JsonElement)obj);
            string _result_typeName_0;

            if (_jsonValue_0.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            _jsonValue_0 = ((global::System.Text.Json.JsonElement)obj).GetProperty("__typename");
            _result_typeName_0 = (string)(_jsonValue_0.GetString());

            if (_result_typeName_0?.Equals("PartnerInfo", global::System.StringComparison.Ordinal) == true)
            {
                return new global::Dorbeza.BraveTo.State.PartnerInfoData(_result_typeName_0,

                    null,
                    Deserialize_NonNullableString(global::StrawberryShake.Json.JsonElementExtensions.GetPropertyOrNull(obj, "name")),
                    null);
            }

            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Optional list with required elements. An absent or JSON-null licenses value yields null
        /// rather than an empty list, so null (not sent) and empty (sent, no licenses) stay
        /// distinct for callers. A JSON null inside the array still throws.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.State.IProductLicenseData>? Deserialize_IProductLicenseDataNonNullableArray(
            global::System.Text.Json.JsonElement? obj)
        {
            // Unlike the required readers, both the absent case and the JSON-null case return null
            // here instead of throwing.
            if (obj == null)
            {
                return null;
            }

            if (((global::System.Text.Json.JsonElement)obj).ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return null;
            }

            var _result_0 = new global::System.Collections.Generic.List<global::Dorbeza.BraveTo.State.IProductLicenseData>();
            foreach (global::System.Text.Json.JsonElement _current_0 in ((global::System.Text.Json.JsonElement)obj).EnumerateArray())
            {
                // Elements are read in array order through the license type dispatch, so an
                // unknown license kind fails the whole list.
                _result_0.Add(Deserialize_NonNullableIProductLicenseData(_current_0));
            }
            return _result_0;
        }

        /// <summary>
        /// Two license kinds. Purchase licenses carry an id and an optional price. Subscription
        /// licenses also carry a required billingCycle. Each branch uses its own price reader, and
        /// both readers hold the same logic.
        /// </summary>
        private global::Dorbeza.BraveTo.State.IProductLicenseData Deserialize_NonNullableIProductLicenseData(
            global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }

            global::System.Text.Json.JsonElement _jsonValue_0 = ((global::System.Text.Json.JsonElement)obj);
            string _result_typeName_0;

            if (_jsonValue_0.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            _jsonValue_0 = ((global::System.Text.Json.JsonElement)obj).GetProperty("__typename");
            _result_typeName_0 = (string)(_jsonValue_0.GetString());

            // Positions: type name, id, price, then a null. Reordering these arguments would
            // assign values to the wrong constructor parameters.
            if (_result_typeName_0?.Equals("ProductPurchaseLicense", global::System.StringComparison.Ordinal) == true)
            {
                return new global::Dorbeza.BraveTo.State.ProductPurchaseLicenseData(_result_typeName_0,

                    Deserialize_NonNullableString(global::StrawberryShake.Json.JsonElementExtensions.GetPropertyOrNull(obj, "id")),
                    Deserialize_IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price(global::StrawberryShake.Json.JsonElementExtensions.GetPropertyOrNull(obj, "price")),
                    null);
            }

            if (_result_typeName_0?.Equals("ProductSubscriptionLicense", global::System.StringComparison.Ordinal) == true)
            {
                return new global::Dorbeza.BraveTo.State.ProductSubscriptionLicenseData(_result_typeName_0,

                    Deserialize_NonNullableString(global::StrawberryShake.Json.JsonElementExtensions.GetPropertyOrNull(obj, "id")),
                    Deserialize_NonNullableBillingCycle(global::StrawberryShake.Json.JsonElementExtensions.GetPropertyOrNull(obj, "billingCycle")),
                    Deserialize_IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_1(global::StrawberryShake.Json.JsonElementExtensions.GetPropertyOrNull(obj, "price")),
                    null);
            }

            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Optional price object for purchase licenses; it returns null when absent or JSON null.
        /// Inside it, basePrice is required and discountPrice optional, so a LicensePrices object
        /// without basePrice throws ArgumentNullException.
        /// </summary>
        private global::Dorbeza.BraveTo.State.LicensePricesData? Deserialize_IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price(
            global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                return null;
            }

            global::System.Text.Json.JsonElement _jsonValue_0 = ((global::System.Text.Json.JsonElement)obj);
            string _result_typeName_0;

            if (_jsonValue_0.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return null;
            }

            _jsonValue_0 = ((global::System.Text.Json.JsonElement)obj).GetProperty("__typename");
            _result_typeName_0 = (string)(_jsonValue_0.GetString());

            if (_result_typeName_0?.Equals("LicensePrices", global::System.StringComparison.Ordinal) == true)
            {
                return new global::Dorbeza.BraveTo.State.LicensePricesData(_result_typeName_0,

                    Deserialize_NonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice(global::StrawberryShake.Json.JsonElementExtensions.GetPropertyOrNull(obj, "basePrice")),
                    Deserialize_IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice(global::StrawberryShake.Json.JsonElementExtensions.GetPropertyOrNull(obj, "discountPrice")),
                    null);
            }

            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Reads a full price with required amount and currency, and optional formattedPrice and
        /// trialDays. For example, an object with amount 9.99, a currency and no trialDays gives
        /// amount 9.99 and trialDays null.
        /// </summary>
        private global::Dorbeza.BraveTo.State.LicensePriceData Deserialize_NonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice(
            global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }

            global::System.Text.Json.JsonElement _jsonValue_0 = ((global::System.Text.Json.JsonElement)obj);
            string _result_typeName_0;

            if (_jsonValue_0.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            _jsonValue_0 = ((global::System.Text.Json.JsonElement)obj).GetProperty("__typename");
            _result_typeName_0 = (string)(_jsonValue_0.GetString());

            // Only the LicensePrice type name is accepted for a base price; any other name throws
            // NotSupportedException.
            if (_result_typeName_0?.Equals("LicensePrice", global::System.StringComparison.Ordinal) == true)
            {
                return new global::Dorbeza.BraveTo.State.LicensePriceData(_result_typeName_0,

                    Deserialize_NonNullableDouble(global::StrawberryShake.Json.JsonElementExtensions.GetPropertyOrNull(obj, "amount")),
                    Deserialize_NonNullableCurrencyCode(global::StrawberryShake.Json.JsonElementExtensions.GetPropertyOrNull(obj, "currency")),
                    Deserialize_String(global::StrawberryShake.Json.JsonElementExtensions.GetPropertyOrNull(obj, "formattedPrice")),
                    Deserialize_Double(global::StrawberryShake.Json.JsonElementExtensions.GetPropertyOrNull(obj, "trialDays")));
            }

            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Required number read with GetDouble. A quoted "9.99" is a string token, so GetDouble
        /// throws InvalidOperationException rather than converting it.
        /// </summary>
        private double Deserialize_NonNullableDouble(
            global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (((global::System.Text.Json.JsonElement)obj).ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            return _floatParser.Parse(((global::System.Text.Json.JsonElement)obj).GetDouble());
        }

        /// <summary>
        /// Required currency taken from a string token and mapped by the CurrencyCode parser.
        /// </summary>
        private global::Dorbeza.BraveTo.CurrencyCode Deserialize_NonNullableCurrencyCode(
            global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (((global::System.Text.Json.JsonElement)obj).ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            return _currencyCodeParser.Parse(((global::System.Text.Json.JsonElement)obj).GetString());
        }

        /// <summary>
        /// Optional counterpart of the required string reader: absent or JSON null gives null
        /// instead of an exception, while any other token still goes through GetString.
        /// </summary>
        private string? Deserialize_String(
            global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                return null;
            }

            if (((global::System.Text.Json.JsonElement)obj).ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return null;
            }

            return _stringParser.Parse(((global::System.Text.Json.JsonElement)obj).GetString());
        }

        /// <summary>
        /// Optional number. Absent or JSON null gives null, but a JSON 0 is kept as 0.0, so zero
        /// and missing stay distinct; trialDays 0 is not the same as no trialDays.
        /// </summary>
        private double? Deserialize_Double(
            global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                return null;
            }

            if (((global::System.Text.Json.JsonElement)obj).ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return null;
            }

            return _floatParser.Parse(((global::System.Text.Json.JsonElement)obj).GetDouble());
        }

        /// <summary>
        /// Same LicensePrice type as the base price, but currency is never read and its position is
        /// always null. amount stays required, so a discount object without amount throws.
        /// </summary>
        private global::Dorbeza.BraveTo.State.LicensePriceData? Deserialize_IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice(
            global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                return null;
            }

            global::System.Text.Json.JsonElement _jsonValue_0 = ((global::System.Text.Json.JsonElement)obj);
            string _result_typeName_0;

            if (_jsonValue_0.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return null;
            }

            _jsonValue_0 = ((global::System.Text.Json.JsonElement)obj).GetProperty("__typename");
            _result_typeName_0 = (string)(_jsonValue_0.GetString());

            // As with the base price, only the LicensePrice type name is accepted here.
            if (_result_typeName_0?.Equals("LicensePrice", global::System.StringComparison.Ordinal) == true)
            {
                return new global::Dorbeza.BraveTo.State.LicensePriceData(_result_typeName_0,

                    Deserialize_NonNullableDouble(global::StrawberryShake.Json.JsonElementExtensions.GetPropertyOrNull(obj, "amount")),
                    null,
                    Deserialize_String(global::StrawberryShake.Json.JsonElementExtensions.GetPropertyOrNull(obj, "formattedPrice")),
                    Deserialize_Double(global::StrawberryShake.Json.JsonElementExtensions.GetPropertyOrNull(obj, "trialDays")));
            }

            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Required billing cycle taken from a string token; only subscription licenses call this.
        /// </summary>
        private global::Dorbeza.BraveTo.BillingCycle Deserialize_NonNullableBillingCycle(
            global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (((global::System.Text.Json.JsonElement)obj).ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            return _billingCycleParser.Parse(((global::System.Text.Json.JsonElement)obj).GetString());
        }

        /// <summary>
        /// Price reader for subscription licenses. Its logic matches the purchase license price
        /// reader: the object is optional, basePrice is required and discountPrice is optional.
        /// </summary>
        private global::Dorbeza.BraveTo.State.LicensePricesData? Deserialize_IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_1(
            global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                return null;
            }

            global::System.Text.Json.JsonElement _jsonValue_0 = ((global::System.Text.Json.JsonElement)obj);
            string _result_typeName_0;

            if (_jsonValue_0.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return null;
            }

            _jsonValue_0 = ((global::System.Text.Json.JsonElement)obj).GetProperty("__typename");
            _result_typeName_0 = (string)(_jsonValue_0.GetString());

            if (_result_typeName_0?.Equals("LicensePrices", global::System.StringComparison.Ordinal) == true)
            {
                return new global::Dorbeza.BraveTo.State.LicensePricesData(_result_typeName_0,

                    Deserialize_NonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice(global::StrawberryShake.Json.JsonElementExtensions.GetPropertyOrNull(obj, "basePrice")),
                    Deserialize_IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice(global::StrawberryShake.Json.JsonElementExtensions.GetPropertyOrNull(obj, "discountPrice")),
                    null);
            }

            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Required on every product kind; the ProductVersionType parser maps the string token.
        /// </summary>
        private global::Dorbeza.BraveTo.ProductVersionType Deserialize_NonNullableProductVersionType(
            global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (((global::System.Text.Json.JsonElement)obj).ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            return _productVersionTypeParser.Parse(((global::System.Text.Json.JsonElement)obj).GetString());
        }

        /// <summary>
        /// Required asset list for applications. Unlike licenses, an application without appAssets,
        /// or with appAssets set to JSON null, throws, although an empty array is accepted.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.State.ApplicationAssetInfoData> Deserialize_NonNullableIProductQuery_Products_Items_AppAssetsNonNullableArray(
            global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (((global::System.Text.Json.JsonElement)obj).ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            var _result_0 = new global::System.Collections.Generic.List<global::Dorbeza.BraveTo.State.ApplicationAssetInfoData>();
            foreach (global::System.Text.Json.JsonElement _current_0 in ((global::System.Text.Json.JsonElement)obj).EnumerateArray())
            {
                // Elements keep array order; each must be an ApplicationAssetInfo object.
                _result_0.Add(Deserialize_NonNullableIProductQuery_Products_Items_AppAssets(_current_0));
            }
            return _result_0;
        }

        /// <summary>
        /// assetType is required, while version and packageFileSize are optional. The two nulls
        /// fill positions this query gives no value to.
        /// </summary>
        private global::Dorbeza.BraveTo.State.ApplicationAssetInfoData Deserialize_NonNullableIProductQuery_Products_Items_AppAssets(
            global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }

            global::System.Text.Json.JsonElement _jsonValue_0 = ((global::System.Text.Json.JsonElement)obj);
            string _result_typeName_0;

            if (_jsonValue_0.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            _jsonValue_0 = ((global::System.Text.Json.JsonElement)obj).GetProperty("__typename");
            _result_typeName_0 = (string)(_jsonValue_0.GetString());

            if (_result_typeName_0?.Equals("ApplicationAssetInfo", global::System.StringComparison.Ordinal) == true)
            {
                return new global::Dorbeza.BraveTo.State.ApplicationAssetInfoData(_result_typeName_0,

                    Deserialize_NonNullableApplicationAssetType(global::StrawberryShake.Json.JsonElementExtensions.GetPropertyOrNull(obj, "assetType")),
                    null,
                    Deserialize_String(global::StrawberryShake.Json.JsonElementExtensions.GetPropertyOrNull(obj, "version")),
                    Deserialize_Double(global::StrawberryShake.Json.JsonElementExtensions.GetPropertyOrNull(obj, "packageFileSize")),
                    null);
            }

            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Required application asset type taken from a string token.
        /// </summary>
        private global::Dorbeza.BraveTo.ApplicationAssetType Deserialize_NonNullableApplicationAssetType(
            global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (((global::System.Text.Json.JsonElement)obj).ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            return _applicationAssetTypeParser.Parse(((global::System.Text.Json.JsonElement)obj).GetString());
        }

        /// <summary>
        /// Optional Windows props for applications. Only applicationId is read, and it is optional
        /// too, so a WinAppProps object without applicationId yields an object whose applicationId
        /// is null.
        /// </summary>
        private global::Dorbeza.BraveTo.State.WinAppPropsData? Deserialize_IProductQuery_Products_Items_WinProps(
            global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                return null;
            }

            global::System.Text.Json.JsonElement _jsonValue_0 = ((global::System.Text.Json.JsonElement)obj);
            string _result_typeName_0;

            if (_jsonValue_0.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return null;
            }

            _jsonValue_0 = ((global::System.Text.Json.JsonElement)obj).GetProperty("__typename");
            _result_typeName_0 = (string)(_jsonValue_0.GetString());

            if (_result_typeName_0?.Equals("WinAppProps", global::System.StringComparison.Ordinal) == true)
            {
                return new global::Dorbeza.BraveTo.State.WinAppPropsData(_result_typeName_0,

                    null,
                    Deserialize_String(global::StrawberryShake.Json.JsonElementExtensions.GetPropertyOrNull(obj, "applicationId")));
            }

            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Required asset list for plugins, with the same rules as the application asset list: an
        /// absent or JSON-null value throws, and an empty array gives an empty list.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.State.PluginAssetInfoData> Deserialize_NonNullableIProductQuery_Products_Items_PluginAssetsNonNullableArray(
            global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (((global::System.Text.Json.JsonElement)obj).ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            var _result_0 = new global::System.Collections.Generic.List<global::Dorbeza.BraveTo.State.PluginAssetInfoData>();
            foreach (global::System.Text.Json.JsonElement _current_0 in ((global::System.Text.Json.JsonElement)obj).EnumerateArray())
            {
                // Elements keep array order; each must be a PluginAssetInfo object.
                _result_0.Add(Deserialize_NonNullableIProductQuery_Products_Items_PluginAssets(_current_0));
            }
            return _result_0;
        }

        /// <summary>
        /// Same field rules as an application asset, but assetType goes through the plugin asset
        /// type parser.
        /// </summary>
        private global::Dorbeza.BraveTo.State.PluginAssetInfoData Deserialize_NonNullableIProductQuery_Products_Items_PluginAssets(
            global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }

            global::System.Text.Json.JsonElement _jsonValue_0 = ((global::System.Text.Json.JsonElement)obj);
            string _result_typeName_0;

            if (_jsonValue_0.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            _jsonValue_0 = ((global::System.Text.Json.JsonElement)obj).GetProperty("__typename");
            _result_typeName_0 = (string)(_jsonValue_0.GetString());

            if (_result_typeName_0?.Equals("PluginAssetInfo", global::System.StringComparison.Ordinal) == true)
            {
                return new global::Dorbeza.BraveTo.State.PluginAssetInfoData(_result_typeName_0,

                    Deserialize_NonNullablePluginAssetType(global::StrawberryShake.Json.JsonElementExtensions.GetPropertyOrNull(obj, "assetType")),
                    null,
                    Deserialize_String(global::StrawberryShake.Json.JsonElementExtensions.GetPropertyOrNull(obj, "version")),
                    Deserialize_Double(global::StrawberryShake.Json.JsonElementExtensions.GetPropertyOrNull(obj, "packageFileSize")),
                    null);
            }

            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Required plugin asset type taken from a string token.
        /// </summary>
        private global::Dorbeza.BraveTo.PluginAssetType Deserialize_NonNullablePluginAssetType(
            global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (((global::System.Text.Json.JsonElement)obj).ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            return _pluginAssetTypeParser.Parse(((global::System.Text.Json.JsonElement)obj).GetString());
        }

        /// <summary>
        /// Optional props for plugins. It accepts only WinEffectProps, and, as for applications,
        /// applicationId is optional.
        /// </summary>
        private global::Dorbeza.BraveTo.State.WinEffectPropsData? Deserialize_IProductQuery_Products_Items_WinProps_1(
            global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                return null;
            }

            global::System.Text.Json.JsonElement _jsonValue_0 = ((global::System.Text.Json.JsonElement)obj);
            string _result_typeName_0;

            if (_jsonValue_0.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return null;
            }

            _jsonValue_0 = ((global::System.Text.Json.JsonElement)obj).GetProperty("__typename");
            _result_typeName_0 = (string)(_jsonValue_0.GetString());

            if (_result_typeName_0?.Equals("WinEffectProps", global::System.StringComparison.Ordinal) == true)
            {
                return new global::Dorbeza.BraveTo.State.WinEffectPropsData(_result_typeName_0,

                    null,
                    Deserialize_String(global::StrawberryShake.Json.JsonElementExtensions.GetPropertyOrNull(obj, "applicationId")));
            }

            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Required list read from invalidProductRefs. An empty array gives an empty list, but an
        /// absent value or JSON null makes the whole response fail.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.State.ProductRefData> Deserialize_NonNullableIProductQuery_Products_InvalidProductRefsNonNullableArray(
            global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (((global::System.Text.Json.JsonElement)obj).ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            var _result_0 = new global::System.Collections.Generic.List<global::Dorbeza.BraveTo.State.ProductRefData>();
            foreach (global::System.Text.Json.JsonElement _current_0 in ((global::System.Text.Json.JsonElement)obj).EnumerateArray())
            {
                // Each element must be a ProductRef object; one element of another type aborts the
                // list.
                _result_0.Add(Deserialize_NonNullableIProductQuery_Products_InvalidProductRefs(_current_0));
            }
            return _result_0;
        }

        /// <summary>
        /// Each ref carries a required productId string and a required productType. The type is
        /// parsed with the same ProductType parser that product items use.
        /// </summary>
        private global::Dorbeza.BraveTo.State.ProductRefData Deserialize_NonNullableIProductQuery_Products_InvalidProductRefs(
            global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }

            global::System.Text.Json.JsonElement _jsonValue_0 = ((global::System.Text.Json.JsonElement)obj);
            string _result_typeName_0;

            if (_jsonValue_0.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            _jsonValue_0 = ((global::System.Text.Json.JsonElement)obj).GetProperty("__typename");
            _result_typeName_0 = (string)(_jsonValue_0.GetString());

            if (_result_typeName_0?.Equals("ProductRef", global::System.StringComparison.Ordinal) == true)
            {
                return new global::Dorbeza.BraveTo.State.ProductRefData(_result_typeName_0,

                    Deserialize_NonNullableString(global::StrawberryShake.Json.JsonElementExtensions.GetPropertyOrNull(obj, "productId")),
                    Deserialize_NonNullableProductType(global::StrawberryShake.Json.JsonElementExtensions.GetPropertyOrNull(obj, "productType")));
            }

            throw new global::System.NotSupportedException();
        }
    }
}
#pragma warning restore 612
#pragma warning restore 618
