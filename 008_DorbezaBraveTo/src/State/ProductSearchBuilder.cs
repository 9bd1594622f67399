/*
 * Turns the JSON data of a product search response into typed data objects. BuildData reads the
 * store's current snapshot version, then passes the products_search element down a tree of private
 * Deserialize_ methods. Each method checks presence and null, picks a branch by an ordinal match
 * on the __typename string, and recurses into child fields. Leaf values go through parsers that
 * the constructor resolves by GraphQL type name, so every parser must exist before any response is
 * read. Methods whose names begin with Deserialize_NonNullable throw ArgumentNullException on a
 * missing or null value, and the others return null. An unrecognised __typename throws
 * NotSupportedException, so one bad item fails the whole result.
 */
using System.Text.Json;
using StrawberryShake.Json;

namespace Dorbeza.BraveTo.State;

/// <summary>
/// Response builder for GraphQL requests.
/// Transforms JSON response into strongly typed object graphs,
/// which are managed by the Entity Store.
/// <summary>
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
public class ProductSearchBuilder
    : global::StrawberryShake.OperationResultBuilder<IProductSearchResult>
{
    /// <summary>
    /// Read only in BuildData, where an update session is opened just to capture the current
    /// snapshot and its version.
    /// </summary>
    private readonly global::StrawberryShake.IEntityStore _entityStore;
    private readonly global::StrawberryShake.IEntityIdSerializer _idSerializer;
    /// <summary>
    /// Each parser field turns a raw JSON leaf into its runtime type: a string for enum types, and
    /// a number for Int and Float. All are resolved once in the constructor and shared by every
    /// parse.
    /// </summary>
    private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, global::Dorbeza.BraveTo.ProductType> _productTypeParser;
    private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, global::Dorbeza.BraveTo.ProductSearchPriceFilter> _productSearchPriceFilterParser;
    private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, global::Dorbeza.BraveTo.CountryCode> _countryCodeParser;
    private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, global::Dorbeza.BraveTo.OperatingSystem> _operatingSystemParser;
    private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, global::Dorbeza.BraveTo.OrderDirection> _orderDirectionParser;
    private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, global::Dorbeza.BraveTo.ProductSearchOrderByField> _productSearchOrderByFieldParser;
    private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, global::Dorbeza.BraveTo.ProductVersionType> _productVersionTypeParser;
    /// <summary>
    /// Used only for the required currency of a base price.
    /// </summary>
    private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, global::Dorbeza.BraveTo.CurrencyCode> _currencyCodeParser;
    /// <summary>
    /// Used only for the required billingCycle of a subscription license.
    /// </summary>
    private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, global::Dorbeza.BraveTo.BillingCycle> _billingCycleParser;
    private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, global::Dorbeza.BraveTo.ApplicationAssetType> _applicationAssetTypeParser;
    private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, global::Dorbeza.BraveTo.PluginAssetType> _pluginAssetTypeParser;
    /// <summary>
    /// Serves both the required and the optional string readers, so both hand the same parsed value
    /// to the data objects.
    /// </summary>
    private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, string> _stringParser;
    /// <summary>
    /// Used only for totalCount, the single integer field this builder reads.
    /// </summary>
    private readonly global::StrawberryShake.Serialization.ILeafValueParser<int, int> _intParser;
    /// <summary>
    /// GraphQL Float maps to double here. It is used for prices, trial days, download sizes and
    /// package file sizes.
    /// </summary>
    private readonly global::StrawberryShake.Serialization.ILeafValueParser<double, double> _floatParser;

    /// <summary>
    /// Checks every dependency up front. The three services must be non-null, and each of the
    /// fourteen leaf parsers must be found under its GraphQL type name. Construction fails at the
    /// first missing one, and later ones are not checked.
    /// </summary>
    public ProductSearchBuilder(
        global::StrawberryShake.IEntityStore entityStore,
        global::StrawberryShake.IEntityIdSerializer idSerializer,
        global::StrawberryShake.IOperationResultDataFactory<IProductSearchResult> resultDataFactory,
        global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
    {
        // The null checks run in parameter order, so a call with several null services reports
        // entityStore first.
        _entityStore = entityStore ??
            throw new global::System.ArgumentNullException(nameof(entityStore));
        _idSerializer = idSerializer ??
            throw new global::System.ArgumentNullException(nameof(idSerializer));
        // Set only here. The base builder reads it through the override below.
        ResultDataFactory = resultDataFactory ??
            throw new global::System.ArgumentNullException(nameof(resultDataFactory));
        // The lookup key is the GraphQL type name, not the CLR name. If the resolver returns null,
        // an ArgumentException is thrown at construction rather than a failure later, midway
        // through parsing a response.
        _productTypeParser = serializerResolver.GetLeafValueParser<string, global::Dorbeza.BraveTo.ProductType>("ProductType") ??
            throw new global::System.ArgumentException("No serializer for type `ProductType` found.");
        _productSearchPriceFilterParser = serializerResolver.GetLeafValueParser<string, global::Dorbeza.BraveTo.ProductSearchPriceFilter>("ProductSearchPriceFilter") ??
            throw new global::System.ArgumentException("No serializer for type `ProductSearchPriceFilter` found.");
        _countryCodeParser = serializerResolver.GetLeafValueParser<string, global::Dorbeza.BraveTo.CountryCode>("CountryCode") ??
            throw new global::System.ArgumentException("No serializer for type `CountryCode` found.");
        _operatingSystemParser = serializerResolver.GetLeafValueParser<string, global::Dorbeza.BraveTo.OperatingSystem>("OperatingSystem") ??
            throw new global::System.ArgumentException("No serializer for type `OperatingSystem` found.");
        _orderDirectionParser = serializerResolver.GetLeafValueParser<string, global::Dorbeza.BraveTo.OrderDirection>("OrderDirection") ??
            throw new global::System.ArgumentException("No serializer for type `OrderDirection` found.");
        _productSearchOrderByFieldParser = serializerResolver.GetLeafValueParser<string, global::Dorbeza.BraveTo.ProductSearchOrderByField>("ProductSearchOrderByField") ??
            throw new global::System.ArgumentException("No serializer for type `ProductSearchOrderByField` found.");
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
        // The built-in scalars use their GraphQL names: "String", "Int" and "Float". Float pairs
        // with double on both sides of the parser.
        _stringParser = serializerResolver.GetLeafValueParser<string, string>("String") ??
            throw new global::System.ArgumentException("No serializer for type `String` found.");
        _intParser = serializerResolver.GetLeafValueParser<int, int>("Int") ??
            throw new global::System.ArgumentException("No serializer for type `Int` found.");
        _floatParser = serializerResolver.GetLeafValueParser<double, double>("Float") ??
            throw new global::System.ArgumentException("No serializer for type `Float` found.");
    }

    /// <summary>
    /// Exposed to the base OperationResultBuilder through this override. It has no setter and is
    /// assigned only by the constructor.
    /// </summary>
    protected override global::StrawberryShake.IOperationResultDataFactory<IProductSearchResult> ResultDataFactory { get; }

    /// <summary>
    /// Receives the root data element and reads only its products_search property. It wraps the
    /// parsed tree, an entity id set and the snapshot version into a ProductSearchResultInfo.
    /// </summary>
    protected override global::StrawberryShake.IOperationResultDataInfo BuildData(global::System.Text.Json.JsonElement obj)
    {
        // Nothing in this builder adds to the set, so the result info carries an empty set of
        // updated entities.
        var updatedEntities = new global::System.Collections.Generic.HashSet<global::StrawberryShake.EntityId>();
        // Stays null until the update callback below assigns it.
        global::StrawberryShake.IEntityStoreSnapshot? snapshot = null;

        // The session is used only to read CurrentSnapshot; no entity is written inside it.
        _entityStore.Update(session =>
        {
            snapshot = session.CurrentSnapshot;
        });

        // Parsing runs after the session has been used, and arguments are evaluated left to right,
        // so snapshot is read only after the whole tree is built. The null-forgiving operator
        // assumes Update invoked the callback. If snapshot were still null, reading Version would
        // throw NullReferenceException.
        return new ProductSearchResultInfo(
            Deserialize_NonNullableIProductSearch_Products_search(obj.GetPropertyOrNull("products_search")),
            updatedEntities,
            snapshot!.Version);
    }

    /// <summary>
    /// Parses the products_search object, which is required. Only the type name
    /// ProductsSearchResult is accepted, and it yields items plus totalCount.
    /// </summary>
    private global::Dorbeza.BraveTo.State.ProductsSearchResultData Deserialize_NonNullableIProductSearch_Products_search(global::System.Text.Json.JsonElement? obj)
    {
        // A null JsonElement? means no element reached this method for the property, and it is
        // treated the same as an explicit JSON null.
        if (obj == null)
        {
            throw new global::System.ArgumentNullException();
        }

        if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            throw new global::System.ArgumentNullException();
        }

        // GetProperty throws KeyNotFoundException when __typename is absent, and
        // InvalidOperationException when the element is not an object. GetString returns null for
        // a JSON null and throws for a non-string value.
        string? __typename = obj
            .Value
            .GetProperty("__typename")
            .GetString();
        // The comparison is ordinal, so case must match exactly. For example,
        // "productsSearchResult" matches nothing and falls through to the NotSupportedException. A
        // null name also fails, through the ?? false.
        if (__typename?.Equals("ProductsSearchResult", global::System.StringComparison.Ordinal) ?? false)
        {
            // items is parsed before totalCount because arguments are evaluated left to right. A
            // bad item therefore throws before totalCount is looked at.
            return new global::Dorbeza.BraveTo.State.ProductsSearchResultData(
                __typename,
                Deserialize_NonNullableIProductDataNonNullableArray(obj.GetPropertyOrNull("items")),
                Deserialize_NonNullableInt32(obj.GetPropertyOrNull("totalCount")));
        }

        // Reached for any other type name, including a null one.
        throw new global::System.NotSupportedException();
    }

    /// <summary>
    /// Builds the items list; the array itself and each of its elements are required. An empty
    /// array gives an empty list, never null. A single null element, as in [ {...}, null ], throws
    /// ArgumentNullException and discards the items parsed so far.
    /// </summary>
    private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.State.IProductData> Deserialize_NonNullableIProductDataNonNullableArray(global::System.Text.Json.JsonElement? obj)
    {
        if (obj == null)
        {
            throw new global::System.ArgumentNullException();
        }

        if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            throw new global::System.ArgumentNullException();
        }

        var list = new global::System.Collections.Generic.List<global::Dorbeza.BraveTo.State.IProductData>();
        // EnumerateArray throws InvalidOperationException if items is an object or a scalar
        // instead of an array. Each element is typed as nullable so it goes through the same null
        // checks as a property value.
        foreach (global::System.Text.Json.JsonElement? element in obj.Value.EnumerateArray())
        {
            global::Dorbeza.BraveTo.State.IProductData item = Deserialize_NonNullableIProductData(element);

            // Items are appended in array order, so the list keeps the server's ordering.
            list.Add(item);
        }

        return list;
    }

    /// <summary>
    /// Dispatches one search item to a data class by its __typename, and six names are recognised.
    /// Each branch reads the shared fields id, productType, partner, licenses, productVersionType,
    /// iconImageUrl, title, coverImageUrl and subtitle, plus the extras of its kind.
    /// </summary>
    private global::Dorbeza.BraveTo.State.IProductData Deserialize_NonNullableIProductData(global::System.Text.Json.JsonElement? obj)
    {
        if (obj == null)
        {
            throw new global::System.ArgumentNullException();
        }

        if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            throw new global::System.ArgumentNullException();
        }

        string? __typename = obj
            .Value
            .GetProperty("__typename")
            .GetString();
        // Applications add appAssets, which is required. They also add winProps, which is optional
        // but must carry the WinAppProps type name when present.
        if (__typename?.Equals("ProductApplication", global::System.StringComparison.Ordinal) ?? false)
        {
            string __typename2 = __typename;
            // id, productType, partner, productVersionType, iconImageUrl, title and coverImageUrl
            // are required; any of them missing or null aborts the whole search result. licenses
            // and subtitle are optional and become null when absent.
            string id1 = Deserialize_NonNullableString(obj.GetPropertyOrNull("id"));
            global::Dorbeza.BraveTo.ProductType? productType1 = Deserialize_NonNullableProductType(obj.GetPropertyOrNull("productType"));
            global::Dorbeza.BraveTo.State.PartnerInfoData? partner1 = Deserialize_NonNullableIProductQuery_Products_Items_Partner(obj.GetPropertyOrNull("partner"));
            global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.State.IProductLicenseData>? licenses1 = Deserialize_IProductLicenseDataNonNullableArray(obj.GetPropertyOrNull("licenses"));
            global::Dorbeza.BraveTo.ProductVersionType? productVersionType1 = Deserialize_NonNullableProductVersionType(obj.GetPropertyOrNull("productVersionType"));
            string iconImageUrl1 = Deserialize_NonNullableString(obj.GetPropertyOrNull("iconImageUrl"));
            string title1 = Deserialize_NonNullableString(obj.GetPropertyOrNull("title"));
            // This is the same GetPropertyOrNull extension used on other lines, called in static
            // form; the behaviour is identical.
            global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.State.ApplicationAssetInfoData> appAssets1 = Deserialize_NonNullableIProductQuery_Products_Items_AppAssetsNonNullableArray(global::StrawberryShake.Json.JsonElementExtensions.GetPropertyOrNull(obj, "appAssets"));
            global::Dorbeza.BraveTo.State.WinAppPropsData? win1 = Deserialize_IProductQuery_Products_Items_WinProps(global::StrawberryShake.Json.JsonElementExtensions.GetPropertyOrNull(obj, "winProps"));
            // These copies only rename values for the constructor call and perform no conversion.
            string _id = id1;
            global::Dorbeza.BraveTo.ProductType? _productType = productType1;
            global::Dorbeza.BraveTo.State.PartnerInfoData? _partner = partner1;
            string coverImageUrl3 = Deserialize_NonNullableString(obj.GetPropertyOrNull("coverImageUrl"));
            // Arguments are positional, and several neighbouring ones are strings. Swapping
            // iconImageUrl, title or coverImageUrl would still compile while storing values in the
            // wrong fields. The trailing nulls fill parameters for which this branch reads nothing
            // from the JSON.
            return new global::Dorbeza.BraveTo.State.ProductApplicationData(
                __typename2,
                null,
                win1,
                _id,
                _productType,
                _partner,
                Deserialize_String(obj.GetPropertyOrNull("subtitle")),
                licenses1,
                appAssets1,
                productVersionType1,
                iconImageUrl1,
                title1,
                coverImageUrl3,
                null,
                null,
                null,
                null,
                null,
                null,
                null,
                null,
                null,
                null,
                null,
                null,
                null);
        }
        else if (__typename?.Equals("ProductElementPack", global::System.StringComparison.Ordinal) ?? false)
        {
            // Element packs add previews and latestVersion, both required, and an optional
            // cardImageUrl. They read no assets and no winProps.
            string __typename3 = __typename;
            string id2 = Deserialize_NonNullableString(obj.GetPropertyOrNull("id"));
            global::Dorbeza.BraveTo.ProductType? productType2 = Deserialize_NonNullableProductType(obj.GetPropertyOrNull("productType"));
            global::Dorbeza.BraveTo.State.PartnerInfoData? partner2 = Deserialize_NonNullableIProductQuery_Products_Items_Partner(obj.GetPropertyOrNull("partner"));
            global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.State.IProductLicenseData>? licenses2 = Deserialize_IProductLicenseDataNonNullableArray(obj.GetPropertyOrNull("licenses"));
            global::Dorbeza.BraveTo.ProductVersionType? productVersionType2 = Deserialize_NonNullableProductVersionType(obj.GetPropertyOrNull("productVersionType"));
            string iconImageUrl2 = Deserialize_NonNullableString(obj.GetPropertyOrNull("iconImageUrl"));
            string title2 = Deserialize_NonNullableString(obj.GetPropertyOrNull("title"));
            global::Dorbeza.BraveTo.State.PartnerInfoData? _partner2 = partner2;
            global::Dorbeza.BraveTo.ProductType? _productType2 = productType2;
            string latestVersion1 = Deserialize_NonNullableString(obj.GetPropertyOrNull("latestVersion"));
            string coverImageUrl4 = Deserialize_NonNullableString(obj.GetPropertyOrNull("coverImageUrl"));
            // ProductElementPackData has its own parameter order. The id comes before iconImageUrl
            // and title, then partner, a null, and productType, so argument lists from other
            // branches cannot be copied over unchanged.
            return new global::Dorbeza.BraveTo.State.ProductElementPackData(
                __typename3,
                id2,
                iconImageUrl2,
                title2,
                _partner2,
                null,
                _productType2,
                Deserialize_String(obj.GetPropertyOrNull("subtitle")),
                licenses2,
                Deserialize_NonNullableIProductPreviewDataNonNullableArray(global::StrawberryShake.Json.JsonElementExtensions.GetPropertyOrNull(obj, "previews")),
                latestVersion1,
                productVersionType2,
                coverImageUrl4,
                Deserialize_String(obj.GetPropertyOrNull("cardImageUrl")),
                null,
                null,
                null,
                null,
                null,
                null,
                null,
                null,
                null,
                null,
                null,
                null,
                null);
        }
        else if (__typename?.Equals("ProductLibrary", global::System.StringComparison.Ordinal) ?? false)
        {
            // Libraries add a required latestVersion and an optional downloadSize read as a
            // double. For example, 1536 becomes 1536.0, and a missing size becomes null.
            string __typename4 = __typename;
            string libraryId = Deserialize_NonNullableString(obj.GetPropertyOrNull("id"));
            global::Dorbeza.BraveTo.ProductType? productType3 = Deserialize_NonNullableProductType(obj.GetPropertyOrNull("productType"));
            global::Dorbeza.BraveTo.State.PartnerInfoData? partner3 = Deserialize_NonNullableIProductQuery_Products_Items_Partner(obj.GetPropertyOrNull("partner"));
            global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.State.IProductLicenseData>? licenses3 = Deserialize_IProductLicenseDataNonNullableArray(obj.GetPropertyOrNull("licenses"));
            global::Dorbeza.BraveTo.ProductVersionType? productVersionType3 = Deserialize_NonNullableProductVersionType(obj.GetPropertyOrNull("productVersionType"));
            string iconImageUrl3 = Deserialize_NonNullableString(obj.GetPropertyOrNull("iconImageUrl"));
            string title3 = Deserialize_NonNullableString(obj.GetPropertyOrNull("title"));
            string latestVersion2 = Deserialize_NonNullableString(obj.GetPropertyOrNull("latestVersion"));
            string _id2 = libraryId;
            global::Dorbeza.BraveTo.ProductType? _productType3 = productType3;
            global::Dorbeza.BraveTo.State.PartnerInfoData? _partner3 = partner3;
            double? downloadSize1 = Deserialize_Double(obj.GetPropertyOrNull("downloadSize"));
            string _coverImageUrl = Deserialize_NonNullableString(obj.GetPropertyOrNull("coverImageUrl"));
            // For libraries, latestVersion is the second argument, ahead of the id.
            return new global::Dorbeza.BraveTo.State.ProductLibraryData(
                __typename4,
                latestVersion2,
                null,
                _id2,
                _productType3,
                _partner3,
                Deserialize_String(obj.GetPropertyOrNull("subtitle")),
                licenses3,
                downloadSize1,
                productVersionType3,
                iconImageUrl3,
                title3,
                _coverImageUrl,
                null,
                null,
                null,
                null,
                null,
                null,
                null,
                null,
                null,
                null,
                null,
                null,
                null);
        }
        else if (__typename?.Equals("ProductPlugin", global::System.StringComparison.Ordinal) ?? false)
        {
            // Plugins follow the application shape but read pluginAssets, and they expect winProps
            // to carry WinEffectProps. A WinAppProps object under a plugin's winProps throws
            // NotSupportedException.
            string __typename5 = __typename;
            string id3 = Deserialize_NonNullableString(obj.GetPropertyOrNull("id"));
            global::Dorbeza.BraveTo.ProductType? productType4 = Deserialize_NonNullableProductType(obj.GetPropertyOrNull("productType"));
            global::Dorbeza.BraveTo.State.PartnerInfoData? partner4 = Deserialize_NonNullableIProductQuery_Products_Items_Partner(obj.GetPropertyOrNull("partner"));
            global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.State.IProductLicenseData>? licenses4 = Deserialize_IProductLicenseDataNonNullableArray(obj.GetPropertyOrNull("licenses"));
            global::Dorbeza.BraveTo.ProductVersionType? productVersionType4 = Deserialize_NonNullableProductVersionType(obj.GetPropertyOrNull("productVersionType"));
            string iconImageUrl4 = Deserialize_NonNullableString(obj.GetPropertyOrNull("iconImageUrl"));
            string title4 = Deserialize_NonNullableString(obj.GetPropertyOrNull("title"));
            global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.State.PluginAssetInfoData> pluginAssets1 = Deserialize_NonNullableIProductQuery_Products_Items_PluginAssetsNonNullableArray(global::StrawberryShake.Json.JsonElementExtensions.GetPropertyOrNull(obj, "pluginAssets"));
            // The same winProps key is read with a different method than for applications, because
            // the accepted type name and the resulting data class differ.
            global::Dorbeza.BraveTo.State.WinEffectPropsData? win2 = Deserialize_IProductQuery_Products_Items_WinProps_1(global::StrawberryShake.Json.JsonElementExtensions.GetPropertyOrNull(obj, "winProps"));
            string _id3 = id3;
            global::Dorbeza.BraveTo.ProductType? _productType4 = productType4;
            global::Dorbeza.BraveTo.State.PartnerInfoData? _partner4 = partner4;
            string coverImageUrl5 = Deserialize_NonNullableString(obj.GetPropertyOrNull("coverImageUrl"));
            return new global::Dorbeza.BraveTo.State.ProductPluginData(
                __typename5,
                null,
                win2,
                _id3,
                _productType4,
                _partner4,
                Deserialize_String(obj.GetPropertyOrNull("subtitle")),
                licenses4,
                pluginAssets1,
                productVersionType4,
                iconImageUrl4,
                title4,
                coverImageUrl5,
                null,
                null,
                null,
                null,
                null,
                null,
                null,
                null,
                null,
                null,
                null,
                null,
                null);
        }
        else if (__typename?.Equals("ProductProject", global::System.StringComparison.Ordinal) ?? false)
        {
            // Projects read only the shared fields. The four trailing nulls fill the remaining
            // ProductProjectData parameters.
            string __typename6 = __typename;
            string id4 = Deserialize_NonNullableString(obj.GetPropertyOrNull("id"));
            global::Dorbeza.BraveTo.ProductType? productType5 = Deserialize_NonNullableProductType(obj.GetPropertyOrNull("productType"));
            global::Dorbeza.BraveTo.State.PartnerInfoData? partner5 = Deserialize_NonNullableIProductQuery_Products_Items_Partner(obj.GetPropertyOrNull("partner"));
            global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.State.IProductLicenseData>? licenses5 = Deserialize_IProductLicenseDataNonNullableArray(obj.GetPropertyOrNull("licenses"));
            global::Dorbeza.BraveTo.ProductVersionType? productVersionType5 = Deserialize_NonNullableProductVersionType(obj.GetPropertyOrNull("productVersionType"));
            string iconImageUrl5 = Deserialize_NonNullableString(obj.GetPropertyOrNull("iconImageUrl"));
            string title5 = Deserialize_NonNullableString(obj.GetPropertyOrNull("title"));
            string coverImageUrl2 = Deserialize_NonNullableString(obj.GetPropertyOrNull("coverImageUrl"));
            return new global::Dorbeza.BraveTo.State.ProductProjectData(
                __typename6,
                id4,
                productType5,
                partner5,
                Deserialize_String(obj.GetPropertyOrNull("subtitle")),
                licenses5,
                productVersionType5,
                iconImageUrl5,
                title5,
                coverImageUrl2,
                null,
                null,
                null,
                null);
        }
        else if (__typename?.Equals("ProductTutorial", global::System.StringComparison.Ordinal) ?? false)
        {
            // Tutorials read the same shared fields as projects, in the same argument order, but
            // build a ProductTutorialData.
            string __typename7 = __typename;
            string id5 = Deserialize_NonNullableString(obj.GetPropertyOrNull("id"));
            global::Dorbeza.BraveTo.ProductType? productType6 = Deserialize_NonNullableProductType(obj.GetPropertyOrNull("productType"));
            global::Dorbeza.BraveTo.State.PartnerInfoData? partner6 = Deserialize_NonNullableIProductQuery_Products_Items_Partner(obj.GetPropertyOrNull("partner"));
            global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.State.IProductLicenseData>? licenses6 = Deserialize_IProductLicenseDataNonNullableArray(obj.GetPropertyOrNull("licenses"));
            global::Dorbeza.BraveTo.ProductVersionType? productVersionType6 = Deserialize_NonNullableProductVersionType(obj.GetPropertyOrNull("productVersionType"));
            string iconImageUrl6 = Deserialize_NonNullableString(obj.GetPropertyOrNull("iconImageUrl"));
            string title6 = Deserialize_NonNullableString(obj.GetPropertyOrNull("title"));
            // Reusing a name from the application branch is legal because each branch is its own
            // block scope.
            string coverImageUrl3 = Deserialize_NonNullableString(obj.GetPropertyOrNull("coverImageUrl"));
            return new global::Dorbeza.BraveTo.State.ProductTutorialData(
                __typename7,
                id5,
                productType6,
                partner6,
                Deserialize_String(obj.GetPropertyOrNull("subtitle")),
                licenses6,
                productVersionType6,
                iconImageUrl6,
                title6,
                coverImageUrl3,
                null,
                null,
                null,
                null);
        }

        // Any type name outside the six above ends here, and its exception aborts the whole search
        // result rather than skipping the item.
        throw new global::System.NotSupportedException();
    }

    /// <summary>
    /// Reads a required string. An absent property and a JSON null both throw
    /// ArgumentNullException, and a number such as 42 makes GetString throw
    /// InvalidOperationException.
    /// </summary>
    private string Deserialize_NonNullableString(global::System.Text.Json.JsonElement? obj)
    {
        if (obj == null)
        {
            throw new global::System.ArgumentNullException();
        }

        if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            throw new global::System.ArgumentNullException();
        }

        // The null-forgiving operator is justified because the Null kind was ruled out above.
        return _stringParser.Parse(obj.Value.GetString()!);
    }

    /// <summary>
    /// Enum values arrive as JSON strings and are mapped by the ProductType parser. Whatever the
    /// parser does with an unknown name decides the outcome here.
    /// </summary>
    private global::Dorbeza.BraveTo.ProductType Deserialize_NonNullableProductType(global::System.Text.Json.JsonElement? obj)
    {
        if (obj == null)
        {
            throw new global::System.ArgumentNullException();
        }

        if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            throw new global::System.ArgumentNullException();
        }

        return _productTypeParser.Parse(obj.Value.GetString()!);
    }

    /// <summary>
    /// Partner is required on every product and must be typed PartnerInfo. Only name is read, and
    /// the two nulls fill PartnerInfoData's other parameters.
    /// </summary>
    private global::Dorbeza.BraveTo.State.PartnerInfoData Deserialize_NonNullableIProductQuery_Products_Items_Partner(global::System.Text.Json.JsonElement? obj)
    {
        if (obj == null)
        {
            throw new global::System.ArgumentNullException();
        }

        if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            throw new global::System.ArgumentNullException();
        }

        string? __typename = obj
            .Value
            .GetProperty("__typename")
            .GetString();
        if (__typename?.Equals("PartnerInfo", global::System.StringComparison.Ordinal) ?? false)
        {
            string __typename2 = __typename;
            string name1 = Deserialize_NonNullableString(obj.GetPropertyOrNull("name"));
            return new global::Dorbeza.BraveTo.State.PartnerInfoData(
                __typename2,
                null,
                name1,
                null);
        }

        throw new global::System.NotSupportedException();
    }

    /// <summary>
    /// Unlike the other arrays in this builder, the licenses list itself is optional. Absent or
    /// null gives null, while [] gives an empty list. Elements are still required, so [null] throws
    /// ArgumentNullException.
    /// </summary>
    private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.State.IProductLicenseData>? Deserialize_IProductLicenseDataNonNullableArray(global::System.Text.Json.JsonElement? obj)
    {
        if (obj == null)
        {
            return null;
        }

        if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            return null;
        }

        var list = new global::System.Collections.Generic.List<global::Dorbeza.BraveTo.State.IProductLicenseData>();
        foreach (global::System.Text.Json.JsonElement? element in obj.Value.EnumerateArray())
        {
            global::Dorbeza.BraveTo.State.IProductLicenseData item = Deserialize_NonNullableIProductLicenseData(element);

            list.Add(item);
        }

        return list;
    }

    /// <summary>
    /// Splits licenses into purchases and subscriptions by type name. Both need an id,
    /// subscriptions also need a billingCycle, and price is optional in both.
    /// </summary>
    private global::Dorbeza.BraveTo.State.IProductLicenseData Deserialize_NonNullableIProductLicenseData(global::System.Text.Json.JsonElement? obj)
    {
        if (obj == null)
        {
            throw new global::System.ArgumentNullException();
        }

        if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            throw new global::System.ArgumentNullException();
        }

        string? __typename = obj
            .Value
            .GetProperty("__typename")
            .GetString();
        if (__typename?.Equals("ProductPurchaseLicense", global::System.StringComparison.Ordinal) ?? false)
        {
            string __typename2 = __typename;
            string id1 = Deserialize_NonNullableString(obj.GetPropertyOrNull("id"));
            // Purchase licenses read their price with this method, and subscriptions use the _1
            // variant below.
            global::Dorbeza.BraveTo.State.LicensePricesData? price1 = Deserialize_IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price(obj.GetPropertyOrNull("price"));
            return new global::Dorbeza.BraveTo.State.ProductPurchaseLicenseData(
                __typename2,
                id1,
                price1,
                null);
        }
        else if (__typename?.Equals("ProductSubscriptionLicense", global::System.StringComparison.Ordinal) ?? false)
        {
            string __typename3 = __typename;
            string id2 = Deserialize_NonNullableString(obj.GetPropertyOrNull("id"));
            // Required for subscriptions. The string is mapped by the BillingCycle parser.
            global::Dorbeza.BraveTo.BillingCycle? billingCycle1 = Deserialize_NonNullableBillingCycle(obj.GetPropertyOrNull("billingCycle"));
            // The _1 variant repeats the purchase-license price steps line for line. The two
            // license kinds yield identical LicensePricesData for the same JSON only while both
            // methods are kept in step.
            global::Dorbeza.BraveTo.State.LicensePricesData? price2 = Deserialize_IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_1(obj.GetPropertyOrNull("price"));
            return new global::Dorbeza.BraveTo.State.ProductSubscriptionLicenseData(
                __typename3,
                id2,
                billingCycle1,
                price2,
                null);
        }

        throw new global::System.NotSupportedException();
    }

    /// <summary>
    /// Reads an optional price block: absent or null gives null. Otherwise it must be typed
    /// LicensePrices, with a required basePrice and an optional discountPrice.
    /// </summary>
    private global::Dorbeza.BraveTo.State.LicensePricesData? Deserialize_IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price(global::System.Text.Json.JsonElement? obj)
    {
        if (obj == null)
        {
            return null;
        }

        if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            return null;
        }

        string? __typename = obj
            .Value
            .GetProperty("__typename")
            .GetString();
        if (__typename?.Equals("LicensePrices", global::System.StringComparison.Ordinal) ?? false)
        {
            string __typename2 = __typename;
            global::Dorbeza.BraveTo.State.LicensePriceData basePrice1 = Deserialize_NonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice(obj.GetPropertyOrNull("basePrice"));
            global::Dorbeza.BraveTo.State.LicensePriceData? discountPrice1 = Deserialize_IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice(obj.GetPropertyOrNull("discountPrice"));
            return new global::Dorbeza.BraveTo.State.LicensePricesData(
                __typename2,
                basePrice1,
                discountPrice1,
                null);
        }

        throw new global::System.NotSupportedException();
    }

    /// <summary>
    /// The base price must be typed LicensePrice and needs amount and currency. formattedPrice and
    /// trialDays may be missing. For example, an amount of 9.99 with a trialDays of 14 and no
    /// formattedPrice yields amount 9.99, trialDays 14.0 and a null formattedPrice.
    /// </summary>
    private global::Dorbeza.BraveTo.State.LicensePriceData Deserialize_NonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice(global::System.Text.Json.JsonElement? obj)
    {
        if (obj == null)
        {
            throw new global::System.ArgumentNullException();
        }

        if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            throw new global::System.ArgumentNullException();
        }

        string? __typename = obj
            .Value
            .GetProperty("__typename")
            .GetString();
        if (__typename?.Equals("LicensePrice", global::System.StringComparison.Ordinal) ?? false)
        {
            string __typename2 = __typename;
            // amount must be a JSON number. A quoted "9.99" makes GetDouble throw
            // InvalidOperationException, which aborts the whole result.
            double amount1 = Deserialize_NonNullableDouble(obj.GetPropertyOrNull("amount"));
            global::Dorbeza.BraveTo.CurrencyCode currency1 = Deserialize_NonNullableCurrencyCode(obj.GetPropertyOrNull("currency"));
            string? formattedPrice1 = Deserialize_String(obj.GetPropertyOrNull("formattedPrice"));
            double? trialDays1 = Deserialize_Double(obj.GetPropertyOrNull("trialDays"));
            return new global::Dorbeza.BraveTo.State.LicensePriceData(
                __typename2,
                amount1,
                currency1,
                formattedPrice1,
                trialDays1);
        }

        throw new global::System.NotSupportedException();
    }

    /// <summary>
    /// Reads a required double. GetDouble accepts any JSON number, integral or not, so 10 becomes
    /// 10.0; a string or boolean throws InvalidOperationException.
    /// </summary>
    private double Deserialize_NonNullableDouble(global::System.Text.Json.JsonElement? obj)
    {
        if (obj == null)
        {
            throw new global::System.ArgumentNullException();
        }

        if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            throw new global::System.ArgumentNullException();
        }

        return _floatParser.Parse(obj.Value.GetDouble());
    }

    /// <summary>
    /// Reads a required currency from a JSON string, mapped by the CurrencyCode parser.
    /// </summary>
    private global::Dorbeza.BraveTo.CurrencyCode Deserialize_NonNullableCurrencyCode(global::System.Text.Json.JsonElement? obj)
    {
        if (obj == null)
        {
            throw new global::System.ArgumentNullException();
        }

        if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            throw new global::System.ArgumentNullException();
        }

        return _currencyCodeParser.Parse(obj.Value.GetString()!);
    }

    /// <summary>
    /// The optional counterpart of the required string reader: absent or null gives null instead of
    /// throwing. A non-string value such as true still throws from GetString.
    /// </summary>
    private string? Deserialize_String(global::System.Text.Json.JsonElement? obj)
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
    /// The optional counterpart of the required double reader: absent or null gives null, and any
    /// JSON number is converted to double.
    /// </summary>
    private double? Deserialize_Double(global::System.Text.Json.JsonElement? obj)
    {
        if (obj == null)
        {
            return null;
        }

        if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            return null;
        }

        return _floatParser.Parse(obj.Value.GetDouble());
    }

    /// <summary>
    /// The discount price is optional. When present, it is typed LicensePrice like the base price
    /// and still needs an amount. So a discountPrice object holding only its __typename throws
    /// ArgumentNullException, even though the block itself may be omitted.
    /// </summary>
    private global::Dorbeza.BraveTo.State.LicensePriceData? Deserialize_IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice(global::System.Text.Json.JsonElement? obj)
    {
        if (obj == null)
        {
            return null;
        }

        if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            return null;
        }

        string? __typename = obj
            .Value
            .GetProperty("__typename")
            .GetString();
        if (__typename?.Equals("LicensePrice", global::System.StringComparison.Ordinal) ?? false)
        {
            string __typename2 = __typename;
            // The amount goes through the required reader and is then widened to double? only to
            // fit the local's type.
            double? amount2 = Deserialize_NonNullableDouble(obj.GetPropertyOrNull("amount"));
            string? formattedPrice2 = Deserialize_String(obj.GetPropertyOrNull("formattedPrice"));
            double? trialDays2 = Deserialize_Double(obj.GetPropertyOrNull("trialDays"));
            return new global::Dorbeza.BraveTo.State.LicensePriceData(
                __typename2,
                amount2,
                null,
                formattedPrice2,
                trialDays2);
        }

        throw new global::System.NotSupportedException();
    }

    /// <summary>
    /// Reads a required billing cycle from a JSON string, mapped by the BillingCycle parser.
    /// </summary>
    private global::Dorbeza.BraveTo.BillingCycle Deserialize_NonNullableBillingCycle(global::System.Text.Json.JsonElement? obj)
    {
        if (obj == null)
        {
            throw new global::System.ArgumentNullException();
        }

        if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            throw new global::System.ArgumentNullException();
        }

        return _billingCycleParser.Parse(obj.Value.GetString()!);
    }

    /// <summary>
    /// Used for subscription prices. Its null handling, type check and child fields match the
    /// purchase-license price method above.
    /// </summary>
    private global::Dorbeza.BraveTo.State.LicensePricesData? Deserialize_IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_1(global::System.Text.Json.JsonElement? obj)
    {
        if (obj == null)
        {
            return null;
        }

        if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            return null;
        }

        string? __typename = obj
            .Value
            .GetProperty("__typename")
            .GetString();
        if (__typename?.Equals("LicensePrices", global::System.StringComparison.Ordinal) ?? false)
        {
            string __typename2 = __typename;
            global::Dorbeza.BraveTo.State.LicensePriceData basePrice1 = Deserialize_NonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice(obj.GetPropertyOrNull("basePrice"));
            global::Dorbeza.BraveTo.State.LicensePriceData? discountPrice1 = Deserialize_IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice(obj.GetPropertyOrNull("discountPrice"));
            return new global::Dorbeza.BraveTo.State.LicensePricesData(
                __typename2,
                basePrice1,
                discountPrice1,
                null);
        }

        throw new global::System.NotSupportedException();
    }

    /// <summary>
    /// Reads a required version type from a JSON string; it is required for all six product kinds.
    /// </summary>
    private global::Dorbeza.BraveTo.ProductVersionType Deserialize_NonNullableProductVersionType(global::System.Text.Json.JsonElement? obj)
    {
        if (obj == null)
        {
            throw new global::System.ArgumentNullException();
        }

        if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            throw new global::System.ArgumentNullException();
        }

        return _productVersionTypeParser.Parse(obj.Value.GetString()!);
    }

    /// <summary>
    /// appAssets must be present and be an array, though it may be empty. Each element must be a
    /// non-null ApplicationAssetInfo, or the whole result fails.
    /// </summary>
    private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.State.ApplicationAssetInfoData> Deserialize_NonNullableIProductQuery_Products_Items_AppAssetsNonNullableArray(global::System.Text.Json.JsonElement? obj)
    {
        if (obj == null)
        {
            throw new global::System.ArgumentNullException();
        }

        if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            throw new global::System.ArgumentNullException();
        }

        var list = new global::System.Collections.Generic.List<global::Dorbeza.BraveTo.State.ApplicationAssetInfoData>();
        foreach (global::System.Text.Json.JsonElement? element in obj.Value.EnumerateArray())
        {
            global::Dorbeza.BraveTo.State.ApplicationAssetInfoData item = Deserialize_NonNullableIProductQuery_Products_Items_AppAssets(element);

            list.Add(item);
        }

        return list;
    }

    /// <summary>
    /// Reads one application asset. assetType is required, while packageFileSize and version may be
    /// absent; an asset holding only assetType gives a null size and a null version.
    /// </summary>
    private global::Dorbeza.BraveTo.State.ApplicationAssetInfoData Deserialize_NonNullableIProductQuery_Products_Items_AppAssets(global::System.Text.Json.JsonElement? obj)
    {
        if (obj == null)
        {
            throw new global::System.ArgumentNullException();
        }

        if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            throw new global::System.ArgumentNullException();
        }

        string? __typename = obj
            .Value
            .GetProperty("__typename")
            .GetString();
        if (__typename?.Equals("ApplicationAssetInfo", global::System.StringComparison.Ordinal) ?? false)
        {
            string __typename2 = __typename;
            global::Dorbeza.BraveTo.ApplicationAssetType? assetType1 = Deserialize_NonNullableApplicationAssetType(obj.GetPropertyOrNull("assetType"));
            // The file size is read as a double, so an integral 2048 becomes 2048.0.
            double? packageFileSize1 = Deserialize_Double(obj.GetPropertyOrNull("packageFileSize"));
            string? version1 = Deserialize_String(obj.GetPropertyOrNull("version"));
            return new global::Dorbeza.BraveTo.State.ApplicationAssetInfoData(
                __typename2,
                assetType1,
                null,
                version1,
                packageFileSize1,
                null);
        }

        throw new global::System.NotSupportedException();
    }

    /// <summary>
    /// Reads a required asset type from a JSON string, mapped by the ApplicationAssetType parser.
    /// </summary>
    private global::Dorbeza.BraveTo.ApplicationAssetType Deserialize_NonNullableApplicationAssetType(global::System.Text.Json.JsonElement? obj)
    {
        if (obj == null)
        {
            throw new global::System.ArgumentNullException();
        }

        if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            throw new global::System.ArgumentNullException();
        }

        return _applicationAssetTypeParser.Parse(obj.Value.GetString()!);
    }

    /// <summary>
    /// Optional Windows props for applications: absent or null gives null. Otherwise the type name
    /// must be WinAppProps, and only the optional applicationId is read.
    /// </summary>
    private global::Dorbeza.BraveTo.State.WinAppPropsData? Deserialize_IProductQuery_Products_Items_WinProps(global::System.Text.Json.JsonElement? obj)
    {
        if (obj == null)
        {
            return null;
        }

        if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            return null;
        }

        string? __typename = obj
            .Value
            .GetProperty("__typename")
            .GetString();
        if (__typename?.Equals("WinAppProps", global::System.StringComparison.Ordinal) ?? false)
        {
            string __typename2 = __typename;
            string? applicationId1 = Deserialize_String(obj.GetPropertyOrNull("applicationId"));
            return new global::Dorbeza.BraveTo.State.WinAppPropsData(
                __typename2,
                null,
                applicationId1);
        }

        throw new global::System.NotSupportedException();
    }

    /// <summary>
    /// previews is required on element packs. An empty array is accepted, but a missing or null one
    /// throws.
    /// </summary>
    private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.State.IProductPreviewData> Deserialize_NonNullableIProductPreviewDataNonNullableArray(global::System.Text.Json.JsonElement? obj)
    {
        if (obj == null)
        {
            throw new global::System.ArgumentNullException();
        }

        if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            throw new global::System.ArgumentNullException();
        }

        var list = new global::System.Collections.Generic.List<global::Dorbeza.BraveTo.State.IProductPreviewData>();
        foreach (global::System.Text.Json.JsonElement? element in obj.Value.EnumerateArray())
        {
            global::Dorbeza.BraveTo.State.IProductPreviewData item = Deserialize_NonNullableIProductPreviewData(element);

            list.Add(item);
        }

        return list;
    }

    /// <summary>
    /// The three preview kinds share one required assetFileUrl. The type name only picks the data
    /// class, and the number of trailing nulls differs per class: two for audio and video, one for
    /// image.
    /// </summary>
    private global::Dorbeza.BraveTo.State.IProductPreviewData Deserialize_NonNullableIProductPreviewData(global::System.Text.Json.JsonElement? obj)
    {
        if (obj == null)
        {
            throw new global::System.ArgumentNullException();
        }

        if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            throw new global::System.ArgumentNullException();
        }

        string? __typename = obj
            .Value
            .GetProperty("__typename")
            .GetString();
        if (__typename?.Equals("ProductPreviewAudio", global::System.StringComparison.Ordinal) ?? false)
        {
            string __typename2 = __typename;
            string assetFileUrl1 = Deserialize_NonNullableString(obj.GetPropertyOrNull("assetFileUrl"));
            return new global::Dorbeza.BraveTo.State.ProductPreviewAudioData(
                __typename2,
                assetFileUrl1,
                null,
                null);
        }
        else if (__typename?.Equals("ProductPreviewImage", global::System.StringComparison.Ordinal) ?? false)
        {
            string __typename3 = __typename;
            string assetFileUrl2 = Deserialize_NonNullableString(obj.GetPropertyOrNull("assetFileUrl"));
            return new global::Dorbeza.BraveTo.State.ProductPreviewImageData(
                __typename3,
                assetFileUrl2,
                null);
        }
        else if (__typename?.Equals("ProductPreviewVideo", global::System.StringComparison.Ordinal) ?? false)
        {
            string __typename4 = __typename;
            string assetFileUrl3 = Deserialize_NonNullableString(obj.GetPropertyOrNull("assetFileUrl"));
            return new global::Dorbeza.BraveTo.State.ProductPreviewVideoData(
                __typename4,
                assetFileUrl3,
                null,
                null);
        }

        throw new global::System.NotSupportedException();
    }

    /// <summary>
    /// Same rules as the application asset list: the array is required, may be empty, and holds
    /// only non-null PluginAssetInfo elements.
    /// </summary>
    private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.State.PluginAssetInfoData> Deserialize_NonNullableIProductQuery_Products_Items_PluginAssetsNonNullableArray(global::System.Text.Json.JsonElement? obj)
    {
        if (obj == null)
        {
            throw new global::System.ArgumentNullException();
        }

        if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            throw new global::System.ArgumentNullException();
        }

        var list = new global::System.Collections.Generic.List<global::Dorbeza.BraveTo.State.PluginAssetInfoData>();
        foreach (global::System.Text.Json.JsonElement? element in obj.Value.EnumerateArray())
        {
            global::Dorbeza.BraveTo.State.PluginAssetInfoData item = Deserialize_NonNullableIProductQuery_Products_Items_PluginAssets(element);

            list.Add(item);
        }

        return list;
    }

    /// <summary>
    /// Reads one plugin asset the same way as an application asset, except that assetType goes
    /// through the PluginAssetType parser.
    /// </summary>
    private global::Dorbeza.BraveTo.State.PluginAssetInfoData Deserialize_NonNullableIProductQuery_Products_Items_PluginAssets(global::System.Text.Json.JsonElement? obj)
    {
        if (obj == null)
        {
            throw new global::System.ArgumentNullException();
        }

        if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            throw new global::System.ArgumentNullException();
        }

        string? __typename = obj
            .Value
            .GetProperty("__typename")
            .GetString();
        if (__typename?.Equals("PluginAssetInfo", global::System.StringComparison.Ordinal) ?? false)
        {
            string __typename2 = __typename;
            global::Dorbeza.BraveTo.PluginAssetType? assetType1 = Deserialize_NonNullablePluginAssetType(obj.GetPropertyOrNull("assetType"));
            double? packageFileSize1 = Deserialize_Double(obj.GetPropertyOrNull("packageFileSize"));
            string? version1 = Deserialize_String(obj.GetPropertyOrNull("version"));
            return new global::Dorbeza.BraveTo.State.PluginAssetInfoData(
                __typename2,
                assetType1,
                null,
                version1,
                packageFileSize1,
                null);
        }

        throw new global::System.NotSupportedException();
    }

    /// <summary>
    /// Reads a required plugin asset type from a JSON string.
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
    /// Optional Windows props for plugins. The same winProps key must carry WinEffectProps here,
    /// and only the optional applicationId is read.
    /// </summary>
    private global::Dorbeza.BraveTo.State.WinEffectPropsData? Deserialize_IProductQuery_Products_Items_WinProps_1(global::System.Text.Json.JsonElement? obj)
    {
        if (obj == null)
        {
            return null;
        }

        if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            return null;
        }

        string? __typename = obj
            .Value
            .GetProperty("__typename")
            .GetString();
        if (__typename?.Equals("WinEffectProps", global::System.StringComparison.Ordinal) ?? false)
        {
            string __typename2 = __typename;
            string? applicationId1 = Deserialize_String(obj.GetPropertyOrNull("applicationId"));
            return new global::Dorbeza.BraveTo.State.WinEffectPropsData(
                __typename2,
                null,
                applicationId1);
        }

        throw new global::System.NotSupportedException();
    }

    /// <summary>
    /// totalCount is required and must fit an Int32. GetInt32 throws FormatException for 2.5 or
    /// 3000000000, and InvalidOperationException for a non-number. It is taken as sent and is not
    /// compared with the number of items parsed.
    /// </summary>
    private int Deserialize_NonNullableInt32(global::System.Text.Json.JsonElement? obj)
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
}
