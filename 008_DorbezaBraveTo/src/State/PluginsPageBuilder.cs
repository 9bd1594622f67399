/*
 * Turns the "data" JSON of a plugins-page response into a tree of immutable State data objects and
 * attaches the entity store's snapshot version. BuildData descends from
 * "product_pages_configuration" through sections, product cards, products, licenses, prices,
 * assets and previews, one private Deserialize_ method per shape, each given the possibly absent
 * element from GetPropertyOrNull. Object shapes pick their concrete data class by an ordinal match
 * on "__typename" and throw NotSupportedException for unlisted names. Methods whose names contain
 * NonNullable throw ArgumentNullException on a missing or JSON-null value, the others return null,
 * and leaves go through parsers resolved once in the constructor.
 */
#nullable enable

using System;
using System.Collections.Generic;
using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Json;
using StrawberryShake.Serialization;

namespace Dorbeza.BraveTo.State;

/// <summary>
/// Result builder for the plugins page query, handed the response data element through BuildData.
/// Everything BuildData touches is either a readonly field set in the constructor or a local
/// variable, so separate calls share no mutable state held by this class itself.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
public class PluginsPageBuilder
    : global::StrawberryShake.OperationResultBuilder<global::Dorbeza.BraveTo.IPluginsPageResult>
{
    /// <summary>
    /// Read only to capture the current snapshot in BuildData; this builder writes no entities to
    /// the store, since every object in the response is kept inline as a data class instance.
    /// </summary>
    private readonly global::StrawberryShake.IEntityStore _entityStore;
    private readonly global::StrawberryShake.IEntityIdSerializer _idSerializer;

    /// <summary>
    /// Each parser turns a raw JSON value into a .NET value and is looked up by the GraphQL type
    /// name given in the constructor. The first type argument is the JSON runtime type the
    /// Deserialize_ methods extract before calling Parse: string for the enums and String, bool for
    /// Boolean, double for Float.
    /// </summary>
    private readonly global::StrawberryShake.Serialization.ILeafValueParser<System.String, global::Dorbeza.BraveTo.CountryCode> _countryCodeParser;
    private readonly global::StrawberryShake.Serialization.ILeafValueParser<System.String, global::Dorbeza.BraveTo.OperatingSystem> _operatingSystemParser;
    private readonly global::StrawberryShake.Serialization.ILeafValueParser<System.String, global::Dorbeza.BraveTo.ProductCardStyle> _productCardStyleParser;
    private readonly global::StrawberryShake.Serialization.ILeafValueParser<System.String, global::Dorbeza.BraveTo.ProductType> _productTypeParser;
    private readonly global::StrawberryShake.Serialization.ILeafValueParser<System.String, global::Dorbeza.BraveTo.ApplicationAssetType> _applicationAssetTypeParser;
    private readonly global::StrawberryShake.Serialization.ILeafValueParser<System.String, global::Dorbeza.BraveTo.PluginAssetType> _pluginAssetTypeParser;
    private readonly global::StrawberryShake.Serialization.ILeafValueParser<System.String, global::Dorbeza.BraveTo.CurrencyCode> _currencyCodeParser;
    private readonly global::StrawberryShake.Serialization.ILeafValueParser<System.String, global::Dorbeza.BraveTo.BillingCycle> _billingCycleParser;
    private readonly global::StrawberryShake.Serialization.ILeafValueParser<System.String, global::Dorbeza.BraveTo.ProductPageDynamicSectionCardStyle> _productPageDynamicSectionCardStyleParser;
    private readonly global::StrawberryShake.Serialization.ILeafValueParser<System.String, global::Dorbeza.BraveTo.ProductSearchOrdering> _productSearchOrderingParser;
    private readonly global::StrawberryShake.Serialization.ILeafValueParser<System.String, global::Dorbeza.BraveTo.ProductSearchPriceFilter> _productSearchPriceFilterParser;
    /// <summary>
    /// Shared by Deserialize_String and Deserialize_NonNullableString, so any change in its
    /// behaviour affects titles, ids, URLs, versions and formatted prices alike.
    /// </summary>
    private readonly global::StrawberryShake.Serialization.ILeafValueParser<System.String, System.String> _stringParser;
    private readonly global::StrawberryShake.Serialization.ILeafValueParser<System.Boolean, System.Boolean> _booleanParser;
    /// <summary>
    /// Registered under the GraphQL name "Float" but typed as double; amounts, trial days, download
    /// sizes and package file sizes all pass through it.
    /// </summary>
    private readonly global::StrawberryShake.Serialization.ILeafValueParser<System.Double, System.Double> _floatParser;

    /// <summary>
    /// The three collaborator arguments are null-checked up front, and every leaf parser is
    /// resolved eagerly, so a resolver lacking a registration fails here with ArgumentException
    /// instead of partway through reading a response.
    /// </summary>
    public PluginsPageBuilder(
        global::StrawberryShake.IEntityStore entityStore,
        global::StrawberryShake.IEntityIdSerializer idSerializer,
        global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.BraveTo.IPluginsPageResult> resultDataFactory,
        global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
    {
        _entityStore = entityStore ?? throw new System.ArgumentNullException(nameof(entityStore));
        _idSerializer = idSerializer ?? throw new System.ArgumentNullException(nameof(idSerializer));
        ResultDataFactory = resultDataFactory ?? throw new System.ArgumentNullException(nameof(resultDataFactory));

        // The string key has to match the scalar or enum name the resolver was configured with; if
        // the resolver yields null for it, the ?? throw turns that into a construction failure
        // whose message names the type.
        _countryCodeParser = serializerResolver.GetLeafValueParser<System.String, global::Dorbeza.BraveTo.CountryCode>("CountryCode")
            ?? throw new System.ArgumentException("No serializer for type `CountryCode` found.");
        _operatingSystemParser = serializerResolver.GetLeafValueParser<System.String, global::Dorbeza.BraveTo.OperatingSystem>("OperatingSystem")
            ?? throw new System.ArgumentException("No serializer for type `OperatingSystem` found.");
        _productCardStyleParser = serializerResolver.GetLeafValueParser<System.String, global::Dorbeza.BraveTo.ProductCardStyle>("ProductCardStyle")
            ?? throw new System.ArgumentException("No serializer for type `ProductCardStyle` found.");
        _productTypeParser = serializerResolver.GetLeafValueParser<System.String, global::Dorbeza.BraveTo.ProductType>("ProductType")
            ?? throw new System.ArgumentException("No serializer for type `ProductType` found.");
        _applicationAssetTypeParser = serializerResolver.GetLeafValueParser<System.String, global::Dorbeza.BraveTo.ApplicationAssetType>("ApplicationAssetType")
            ?? throw new System.ArgumentException("No serializer for type `ApplicationAssetType` found.");
        _pluginAssetTypeParser = serializerResolver.GetLeafValueParser<System.String, global::Dorbeza.BraveTo.PluginAssetType>("PluginAssetType")
            ?? throw new System.ArgumentException("No serializer for type `PluginAssetType` found.");
        _currencyCodeParser = serializerResolver.GetLeafValueParser<System.String, global::Dorbeza.BraveTo.CurrencyCode>("CurrencyCode")
            ?? throw new System.ArgumentException("No serializer for type `CurrencyCode` found.");
        _billingCycleParser = serializerResolver.GetLeafValueParser<System.String, global::Dorbeza.BraveTo.BillingCycle>("BillingCycle")
            ?? throw new System.ArgumentException("No serializer for type `BillingCycle` found.");
        _productPageDynamicSectionCardStyleParser = serializerResolver.GetLeafValueParser<System.String, global::Dorbeza.BraveTo.ProductPageDynamicSectionCardStyle>("ProductPageDynamicSectionCardStyle")
            ?? throw new System.ArgumentException("No serializer for type `ProductPageDynamicSectionCardStyle` found.");
        _productSearchOrderingParser = serializerResolver.GetLeafValueParser<System.String, global::Dorbeza.BraveTo.ProductSearchOrdering>("ProductSearchOrdering")
            ?? throw new System.ArgumentException("No serializer for type `ProductSearchOrdering` found.");
        _productSearchPriceFilterParser = serializerResolver.GetLeafValueParser<System.String, global::Dorbeza.BraveTo.ProductSearchPriceFilter>("ProductSearchPriceFilter")
            ?? throw new System.ArgumentException("No serializer for type `ProductSearchPriceFilter` found.");
        // The built-in scalars are resolved the same way as the enums, so even String, Boolean and
        // Float depend on the resolver having a registration.
        _stringParser = serializerResolver.GetLeafValueParser<System.String, System.String>("String")
            ?? throw new System.ArgumentException("No serializer for type `String` found.");
        _booleanParser = serializerResolver.GetLeafValueParser<System.Boolean, System.Boolean>("Boolean")
            ?? throw new System.ArgumentException("No serializer for type `Boolean` found.");
        _floatParser = serializerResolver.GetLeafValueParser<System.Double, System.Double>("Float")
            ?? throw new System.ArgumentException("No serializer for type `Float` found.");
    }

    /// <summary>
    /// Exposed to the OperationResultBuilder base through this override; it is set once in the
    /// constructor and cannot be null afterwards because of the check there.
    /// </summary>
    protected override global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.BraveTo.IPluginsPageResult>
        ResultDataFactory { get; }

    /// <summary>
    /// obj is the response's data object. The method captures the entity store snapshot,
    /// deserializes the single root field and packs it with the updated-entity set and the snapshot
    /// version into PluginsPageResultInfo. Exceptions from the descent propagate unchanged, so a
    /// malformed response yields no result info. For data
    /// {"product_pages_configuration":{"__typename":"ProductPagesConfiguration","pluginsPageSections":[]}}
    /// the result holds a configuration with zero sections and an empty entity set.
    /// </summary>
    protected override global::StrawberryShake.IOperationResultDataInfo BuildData(
        JsonElement obj)
    {
        // Passed to the result info as created; nothing in this builder adds to it, because no
        // object here is stored as an entity.
        HashSet<global::StrawberryShake.EntityId> updatedEntities_ = new();
        global::StrawberryShake.IEntityStoreSnapshot? snapshot = null;

        // Update is used only to read CurrentSnapshot and the lambda writes nothing. The snapshot!
        // below relies on the callback having run before Update returns; otherwise snapshot would
        // still be null there and reading Version would throw NullReferenceException.
        _entityStore.Update(session_ => snapshot = session_.CurrentSnapshot);



        // The root field is required: a missing or null product_pages_configuration throws from
        // the called method and aborts the whole build before the result info is created.
        var retVal_ = new global::Dorbeza.BraveTo.State.PluginsPageResultInfo(
            Deserialize_NonNullableIPluginsPage_Product_pages_configuration(
                obj.GetPropertyOrNull("product_pages_configuration")
            ),
            updatedEntities_,
            snapshot!.Version);

        return retVal_;
    }

    /// <summary>
    /// Root field reader: the value must be present, non-null and typed
    /// "ProductPagesConfiguration", and its pluginsPageSections list is required too. Absence and
    /// JSON null both throw ArgumentNullException without a parameter name, so the exception does
    /// not say which field failed.
    /// </summary>
    private global::Dorbeza.BraveTo.State.ProductPagesConfigurationData Deserialize_NonNullableIPluginsPage_Product_pages_configuration(
        global::System.Nullable<global::System.Text.Json.JsonElement> obj)
    {
        if (!obj.HasValue)
        {
            // GetPropertyOrNull yields no value when the property is absent from the object, which
            // this required field treats exactly like an explicit JSON null.
            throw new global::System.ArgumentNullException();
        }
        else
        {
            global::System.String? typeName;
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }
            else
            {
                // GetProperty throws KeyNotFoundException if the object lacks "__typename", and
                // GetString throws InvalidOperationException if it is neither a string nor null; a
                // JSON null typename gives null and falls through to NotSupportedException.
                typeName = obj.Value.GetProperty("__typename").GetString();
            }
            // Ordinal comparison is case-sensitive, so "productPagesConfiguration" is rejected;
            // the ?? false maps a null typeName to no match.
            if (typeName?.Equals("ProductPagesConfiguration", global::System.StringComparison.Ordinal) ?? false)
            {
                return new global::Dorbeza.BraveTo.State.ProductPagesConfigurationData(
                    typeName,
                    pluginsPageSections: Deserialize_NonNullableIProductPageSectionDataNonNullableArray(obj.GetPropertyOrNull("pluginsPageSections")));
            }

            // Reached for a null typeName or any name other than the one listed; the exception
            // carries no message, so the offending typename is not reported.
            throw new global::System.NotSupportedException();
        }
    }

    /// <summary>
    /// Required list of sections: absence or null throws, an empty JSON array gives an empty list,
    /// and the order follows the JSON array. EnumerateArray throws InvalidOperationException if the
    /// value is an object or scalar instead of an array.
    /// </summary>
    private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.State.IProductPageSectionData> Deserialize_NonNullableIProductPageSectionDataNonNullableArray(
        global::System.Nullable<global::System.Text.Json.JsonElement> obj)
    {
        if (!obj.HasValue)
        {
            throw new global::System.ArgumentNullException();
        }
        if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            throw new global::System.ArgumentNullException();
        }
        // A fresh list per call, returned through IReadOnlyList so consumers see it as read-only.
        var retVal_ = new global::System.Collections.Generic.List<global::Dorbeza.BraveTo.State.IProductPageSectionData>();
        foreach (global::System.Text.Json.JsonElement elm_ in obj.Value.EnumerateArray())
        {
            // Elements go through the non-nullable reader, so a null entry inside the array throws
            // rather than being skipped.
            retVal_.Add(Deserialize_NonNullableIProductPageSectionData(elm_));
        }

        return retVal_;
    }

    /// <summary>
    /// A section is one of two concrete types chosen by "__typename"; both require title and
    /// productCards and take an optional isShuffled, and the dynamic variant adds search settings.
    /// Checks run in order and return on the first match.
    /// </summary>
    private global::Dorbeza.BraveTo.State.IProductPageSectionData Deserialize_NonNullableIProductPageSectionData(
        global::System.Nullable<global::System.Text.Json.JsonElement> obj)
    {
        if (!obj.HasValue)
        {
            throw new global::System.ArgumentNullException();
        }
        else
        {
            global::System.String? typeName;
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }
            else
            {
                typeName = obj.Value.GetProperty("__typename").GetString();
            }

            // Dynamic sections require the dynamicCardStyle, ordering and priceFilter enums, while
            // partnerId and productType may be missing or null and then arrive as null;
            // productType here uses Deserialize_ProductType, not the throwing reader used on
            // products.
            if (typeName?.Equals("ProductPageSectionDynamic", global::System.StringComparison.Ordinal) ?? false)
            {
                return new global::Dorbeza.BraveTo.State.ProductPageSectionDynamicData(
                    typeName,
                    title: Deserialize_NonNullableString(obj.GetPropertyOrNull("title")),
                    dynamicCardStyle: Deserialize_NonNullableProductPageDynamicSectionCardStyle(obj.GetPropertyOrNull("dynamicCardStyle")),
                    productCards: Deserialize_NonNullableIProductCardDataNonNullableArray(obj.GetPropertyOrNull("productCards")),
                    isShuffled: Deserialize_Boolean(obj.GetPropertyOrNull("isShuffled")),
                    ordering: Deserialize_NonNullableProductSearchOrdering(obj.GetPropertyOrNull("ordering")),
                    partnerId: Deserialize_String(obj.GetPropertyOrNull("partnerId")),
                    priceFilter: Deserialize_NonNullableProductSearchPriceFilter(obj.GetPropertyOrNull("priceFilter")),
                    productType: Deserialize_ProductType(obj.GetPropertyOrNull("productType")));
            }

            // Regular sections read cardStyle with the ProductCardStyle parser, a different enum
            // from the dynamic section's card style, and carry no search settings.
            if (typeName?.Equals("ProductPageSectionRegular", global::System.StringComparison.Ordinal) ?? false)
            {
                return new global::Dorbeza.BraveTo.State.ProductPageSectionRegularData(
                    typeName,
                    title: Deserialize_NonNullableString(obj.GetPropertyOrNull("title")),
                    cardStyle: Deserialize_NonNullableProductCardStyle(obj.GetPropertyOrNull("cardStyle")),
                    productCards: Deserialize_NonNullableIProductCardDataNonNullableArray(obj.GetPropertyOrNull("productCards")),
                    isShuffled: Deserialize_Boolean(obj.GetPropertyOrNull("isShuffled")));
            }

            // Section typenames other than the two listed, including a null typename, end here and
            // fail the whole response.
            throw new global::System.NotSupportedException();
        }
    }

    /// <summary>
    /// Required string leaf: absence or null throws ArgumentNullException, and GetString throws
    /// InvalidOperationException for a number, boolean, object or array; the text then passes
    /// through the String parser.
    /// </summary>
    private System.String Deserialize_NonNullableString(
        global::System.Nullable<global::System.Text.Json.JsonElement> obj)
    {
        if (!obj.HasValue)
        {
            throw new global::System.ArgumentNullException();
        }
        if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            throw new global::System.ArgumentNullException();
        }
        // GetString cannot return null here because the JSON null case was rejected just above, so
        // the ! operators only silence nullable warnings.
        return _stringParser.Parse(obj.Value.GetString()!)!;
    }

    /// <summary>
    /// Required enum leaf read from its JSON string form and converted by the dynamic-section card
    /// style parser; how an unknown string is treated depends on that parser.
    /// </summary>
    private global::Dorbeza.BraveTo.ProductPageDynamicSectionCardStyle Deserialize_NonNullableProductPageDynamicSectionCardStyle(
        global::System.Nullable<global::System.Text.Json.JsonElement> obj)
    {
        if (!obj.HasValue)
        {
            throw new global::System.ArgumentNullException();
        }
        if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            throw new global::System.ArgumentNullException();
        }
        return _productPageDynamicSectionCardStyleParser.Parse(obj.Value.GetString()!)!;
    }

    /// <summary>
    /// Required list of product cards, used by both section variants; an empty array gives an empty
    /// list, a null element throws, and order is preserved.
    /// </summary>
    private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.State.IProductCardData> Deserialize_NonNullableIProductCardDataNonNullableArray(
        global::System.Nullable<global::System.Text.Json.JsonElement> obj)
    {
        if (!obj.HasValue)
        {
            throw new global::System.ArgumentNullException();
        }
        if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            throw new global::System.ArgumentNullException();
        }
        var retVal_ = new global::System.Collections.Generic.List<global::Dorbeza.BraveTo.State.IProductCardData>();
        foreach (global::System.Text.Json.JsonElement elm_ in obj.Value.EnumerateArray())
        {
            retVal_.Add(Deserialize_NonNullableIProductCardData(elm_));
        }

        return retVal_;
    }

    /// <summary>
    /// Five card variants share required coverImageUrl, iconImageUrl, title and product;
    /// ElementPack also needs elementPackProps and Hero needs heroProps, while Compact, Large and
    /// Regular carry only the shared fields. Each branch builds the whole nested product before
    /// returning, so an error deep in a product's licenses aborts the card and from there the whole
    /// response.
    /// </summary>
    private global::Dorbeza.BraveTo.State.IProductCardData Deserialize_NonNullableIProductCardData(
        global::System.Nullable<global::System.Text.Json.JsonElement> obj)
    {
        if (!obj.HasValue)
        {
            throw new global::System.ArgumentNullException();
        }
        else
        {
            global::System.String? typeName;
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }
            else
            {
                typeName = obj.Value.GetProperty("__typename").GetString();
            }

            // typeName is passed on as the first constructor argument, so the data object keeps
            // the exact "__typename" text that matched here.
            if (typeName?.Equals("ProductCardCompact", global::System.StringComparison.Ordinal) ?? false)
            {
                return new global::Dorbeza.BraveTo.State.ProductCardCompactData(
                    typeName,
                    coverImageUrl: Deserialize_NonNullableString(obj.GetPropertyOrNull("coverImageUrl")),
                    iconImageUrl: Deserialize_NonNullableString(obj.GetPropertyOrNull("iconImageUrl")),
                    title: Deserialize_NonNullableString(obj.GetPropertyOrNull("title")),
                    product: Deserialize_NonNullableIProductData(obj.GetPropertyOrNull("product")));
            }

            if (typeName?.Equals("ProductCardElementPack", global::System.StringComparison.Ordinal) ?? false)
            {
                return new global::Dorbeza.BraveTo.State.ProductCardElementPackData(
                    typeName,
                    coverImageUrl: Deserialize_NonNullableString(obj.GetPropertyOrNull("coverImageUrl")),
                    iconImageUrl: Deserialize_NonNullableString(obj.GetPropertyOrNull("iconImageUrl")),
                    title: Deserialize_NonNullableString(obj.GetPropertyOrNull("title")),
                    product: Deserialize_NonNullableIProductData(obj.GetPropertyOrNull("product")),
                    elementPackProps: Deserialize_NonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_ElementPackProps(obj.GetPropertyOrNull("elementPackProps")));
            }

            if (typeName?.Equals("ProductCardHero", global::System.StringComparison.Ordinal) ?? false)
            {
                return new global::Dorbeza.BraveTo.State.ProductCardHeroData(
                    typeName,
                    coverImageUrl: Deserialize_NonNullableString(obj.GetPropertyOrNull("coverImageUrl")),
                    iconImageUrl: Deserialize_NonNullableString(obj.GetPropertyOrNull("iconImageUrl")),
                    title: Deserialize_NonNullableString(obj.GetPropertyOrNull("title")),
                    product: Deserialize_NonNullableIProductData(obj.GetPropertyOrNull("product")),
                    heroProps: Deserialize_NonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_HeroProps(obj.GetPropertyOrNull("heroProps")));
            }

            if (typeName?.Equals("ProductCardLarge", global::System.StringComparison.Ordinal) ?? false)
            {
                return new global::Dorbeza.BraveTo.State.ProductCardLargeData(
                    typeName,
                    coverImageUrl: Deserialize_NonNullableString(obj.GetPropertyOrNull("coverImageUrl")),
                    iconImageUrl: Deserialize_NonNullableString(obj.GetPropertyOrNull("iconImageUrl")),
                    title: Deserialize_NonNullableString(obj.GetPropertyOrNull("title")),
                    product: Deserialize_NonNullableIProductData(obj.GetPropertyOrNull("product")));
            }

            if (typeName?.Equals("ProductCardRegular", global::System.StringComparison.Ordinal) ?? false)
            {
                return new global::Dorbeza.BraveTo.State.ProductCardRegularData(
                    typeName,
                    coverImageUrl: Deserialize_NonNullableString(obj.GetPropertyOrNull("coverImageUrl")),
                    iconImageUrl: Deserialize_NonNullableString(obj.GetPropertyOrNull("iconImageUrl")),
                    title: Deserialize_NonNullableString(obj.GetPropertyOrNull("title")),
                    product: Deserialize_NonNullableIProductData(obj.GetPropertyOrNull("product")));
            }

            // A card typename not listed above, for example one introduced on the server, ends
            // here and fails the whole response.
            throw new global::System.NotSupportedException();
        }
    }

    /// <summary>
    /// Six product variants share required id, productType and partner plus optional subtitle and
    /// licenses. Application and Plugin both read "winProps" but into different data classes
    /// through different methods; ElementPack requires previews and latestVersion; Library requires
    /// latestVersion with an optional downloadSize; Project and Tutorial carry only the shared
    /// fields.
    /// </summary>
    private global::Dorbeza.BraveTo.State.IProductData Deserialize_NonNullableIProductData(
        global::System.Nullable<global::System.Text.Json.JsonElement> obj)
    {
        if (!obj.HasValue)
        {
            throw new global::System.ArgumentNullException();
        }
        else
        {
            global::System.String? typeName;
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }
            else
            {
                typeName = obj.Value.GetProperty("__typename").GetString();
            }

            if (typeName?.Equals("ProductApplication", global::System.StringComparison.Ordinal) ?? false)
            {
                // Application products require an appAssets list, but winProps may be missing or
                // null, in which case null is passed.
                return new global::Dorbeza.BraveTo.State.ProductApplicationData(
                    typeName,
                    winProps: Deserialize_IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps(obj.GetPropertyOrNull("winProps")),
                    id: Deserialize_NonNullableString(obj.GetPropertyOrNull("id")),
                    productType: Deserialize_NonNullableProductType(obj.GetPropertyOrNull("productType")),
                    partner: Deserialize_NonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner(obj.GetPropertyOrNull("partner")),
                    subtitle: Deserialize_String(obj.GetPropertyOrNull("subtitle")),
                    licenses: Deserialize_IProductLicenseDataNonNullableArray(obj.GetPropertyOrNull("licenses")),
                    appAssets: Deserialize_NonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_AppAssetsNonNullableArray(obj.GetPropertyOrNull("appAssets")));
            }

            if (typeName?.Equals("ProductElementPack", global::System.StringComparison.Ordinal) ?? false)
            {
                // Element pack previews are required, though an empty array is accepted and yields
                // an empty list.
                return new global::Dorbeza.BraveTo.State.ProductElementPackData(
                    typeName,
                    id: Deserialize_NonNullableString(obj.GetPropertyOrNull("id")),
                    productType: Deserialize_NonNullableProductType(obj.GetPropertyOrNull("productType")),
                    partner: Deserialize_NonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner(obj.GetPropertyOrNull("partner")),
                    subtitle: Deserialize_String(obj.GetPropertyOrNull("subtitle")),
                    licenses: Deserialize_IProductLicenseDataNonNullableArray(obj.GetPropertyOrNull("licenses")),
                    previews: Deserialize_NonNullableIProductPreviewDataNonNullableArray(obj.GetPropertyOrNull("previews")),
                    latestVersion: Deserialize_NonNullableString(obj.GetPropertyOrNull("latestVersion")));
            }

            if (typeName?.Equals("ProductLibrary", global::System.StringComparison.Ordinal) ?? false)
            {
                // downloadSize goes through the nullable double reader, so an integer such as 1024
                // arrives as 1024.0 and a missing value as null.
                return new global::Dorbeza.BraveTo.State.ProductLibraryData(
                    typeName,
                    latestVersion: Deserialize_NonNullableString(obj.GetPropertyOrNull("latestVersion")),
                    id: Deserialize_NonNullableString(obj.GetPropertyOrNull("id")),
                    productType: Deserialize_NonNullableProductType(obj.GetPropertyOrNull("productType")),
                    partner: Deserialize_NonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner(obj.GetPropertyOrNull("partner")),
                    subtitle: Deserialize_String(obj.GetPropertyOrNull("subtitle")),
                    licenses: Deserialize_IProductLicenseDataNonNullableArray(obj.GetPropertyOrNull("licenses")),
                    downloadSize: Deserialize_Double(obj.GetPropertyOrNull("downloadSize")));
            }

            if (typeName?.Equals("ProductPlugin", global::System.StringComparison.Ordinal) ?? false)
            {
                // The _1 method is the one that builds WinEffectPropsData; using the application
                // reader here instead would make a plugin's winProps typed "WinEffectProps" fail
                // its typename check with NotSupportedException.
                return new global::Dorbeza.BraveTo.State.ProductPluginData(
                    typeName,
                    winProps: Deserialize_IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps_1(obj.GetPropertyOrNull("winProps")),
                    id: Deserialize_NonNullableString(obj.GetPropertyOrNull("id")),
                    productType: Deserialize_NonNullableProductType(obj.GetPropertyOrNull("productType")),
                    partner: Deserialize_NonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner(obj.GetPropertyOrNull("partner")),
                    subtitle: Deserialize_String(obj.GetPropertyOrNull("subtitle")),
                    licenses: Deserialize_IProductLicenseDataNonNullableArray(obj.GetPropertyOrNull("licenses")),
                    pluginAssets: Deserialize_NonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_PluginAssetsNonNullableArray(obj.GetPropertyOrNull("pluginAssets")));
            }

            if (typeName?.Equals("ProductProject", global::System.StringComparison.Ordinal) ?? false)
            {
                return new global::Dorbeza.BraveTo.State.ProductProjectData(
                    typeName,
                    id: Deserialize_NonNullableString(obj.GetPropertyOrNull("id")),
                    productType: Deserialize_NonNullableProductType(obj.GetPropertyOrNull("productType")),
                    partner: Deserialize_NonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner(obj.GetPropertyOrNull("partner")),
                    subtitle: Deserialize_String(obj.GetPropertyOrNull("subtitle")),
                    licenses: Deserialize_IProductLicenseDataNonNullableArray(obj.GetPropertyOrNull("licenses")));
            }

            if (typeName?.Equals("ProductTutorial", global::System.StringComparison.Ordinal) ?? false)
            {
                return new global::Dorbeza.BraveTo.State.ProductTutorialData(
                    typeName,
                    id: Deserialize_NonNullableString(obj.GetPropertyOrNull("id")),
                    productType: Deserialize_NonNullableProductType(obj.GetPropertyOrNull("productType")),
                    partner: Deserialize_NonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner(obj.GetPropertyOrNull("partner")),
                    subtitle: Deserialize_String(obj.GetPropertyOrNull("subtitle")),
                    licenses: Deserialize_IProductLicenseDataNonNullableArray(obj.GetPropertyOrNull("licenses")));
            }

            // Product typenames outside the six branches above end here, so those branches define
            // the product kinds this builder accepts.
            throw new global::System.NotSupportedException();
        }
    }

    /// <summary>
    /// Required ProductType on products; Deserialize_ProductType further down is the nullable form
    /// used for the optional field on dynamic sections.
    /// </summary>
    private global::Dorbeza.BraveTo.ProductType Deserialize_NonNullableProductType(
        global::System.Nullable<global::System.Text.Json.JsonElement> obj)
    {
        if (!obj.HasValue)
        {
            throw new global::System.ArgumentNullException();
        }
        if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            throw new global::System.ArgumentNullException();
        }
        return _productTypeParser.Parse(obj.Value.GetString()!)!;
    }

    /// <summary>
    /// Partner is required on every product variant and must be typed "PartnerInfo"; only its
    /// required name is read.
    /// </summary>
    private global::Dorbeza.BraveTo.State.PartnerInfoData Deserialize_NonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner(
        global::System.Nullable<global::System.Text.Json.JsonElement> obj)
    {
        if (!obj.HasValue)
        {
            throw new global::System.ArgumentNullException();
        }
        else
        {
            global::System.String? typeName;
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }
            else
            {
                typeName = obj.Value.GetProperty("__typename").GetString();
            }
            if (typeName?.Equals("PartnerInfo", global::System.StringComparison.Ordinal) ?? false)
            {
                return new global::Dorbeza.BraveTo.State.PartnerInfoData(
                    typeName,
                    name: Deserialize_NonNullableString(obj.GetPropertyOrNull("name")));
            }

            throw new global::System.NotSupportedException();
        }
    }

    /// <summary>
    /// Optional string leaf: absence and JSON null both give null, and any other value must be a
    /// JSON string or GetString throws InvalidOperationException.
    /// </summary>
    private System.String? Deserialize_String(
        global::System.Nullable<global::System.Text.Json.JsonElement> obj)
    {
        if (!obj.HasValue)
        {
            // default for a string is null, so the caller cannot tell an absent property from an
            // explicit JSON null.
            return default;
        }
        if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            return default;
        }
        return _stringParser.Parse(obj.Value.GetString()!)!;
    }

    /// <summary>
    /// Optional licenses list: a missing or null value gives null rather than an empty list, so
    /// consumers have to tell a missing field apart from an empty array. The elements themselves
    /// are required, so a null inside the array throws.
    /// </summary>
    private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.State.IProductLicenseData> Deserialize_IProductLicenseDataNonNullableArray(
        global::System.Nullable<global::System.Text.Json.JsonElement> obj)
    {
        if (!obj.HasValue)
        {
            return default;
        }
        if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            return default;
        }
        var retVal_ = new global::System.Collections.Generic.List<global::Dorbeza.BraveTo.State.IProductLicenseData>();
        foreach (global::System.Text.Json.JsonElement elm_ in obj.Value.EnumerateArray())
        {
            retVal_.Add(Deserialize_NonNullableIProductLicenseData(elm_));
        }

        return retVal_;
    }

    /// <summary>
    /// A license is either a one-off purchase or a subscription, chosen by "__typename"; both
    /// require id and take an optional price, and subscriptions also require billingCycle.
    /// </summary>
    private global::Dorbeza.BraveTo.State.IProductLicenseData Deserialize_NonNullableIProductLicenseData(
        global::System.Nullable<global::System.Text.Json.JsonElement> obj)
    {
        if (!obj.HasValue)
        {
            throw new global::System.ArgumentNullException();
        }
        else
        {
            global::System.String? typeName;
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }
            else
            {
                typeName = obj.Value.GetProperty("__typename").GetString();
            }
            if (typeName?.Equals("ProductPurchaseLicense", global::System.StringComparison.Ordinal) ?? false)
            {
                // Purchase and subscription licenses read their price through two separate methods
                // with matching bodies, so a change to price handling has to be made in both to
                // keep the variants consistent.
                return new global::Dorbeza.BraveTo.State.ProductPurchaseLicenseData(
                    typeName,
                    id: Deserialize_NonNullableString(obj.GetPropertyOrNull("id")),
                    price: Deserialize_IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price(obj.GetPropertyOrNull("price")));
            }

            if (typeName?.Equals("ProductSubscriptionLicense", global::System.StringComparison.Ordinal) ?? false)
            {
                return new global::Dorbeza.BraveTo.State.ProductSubscriptionLicenseData(
                    typeName,
                    id: Deserialize_NonNullableString(obj.GetPropertyOrNull("id")),
                    billingCycle: Deserialize_NonNullableBillingCycle(obj.GetPropertyOrNull("billingCycle")),
                    price: Deserialize_IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_1(obj.GetPropertyOrNull("price")));
            }

            throw new global::System.NotSupportedException();
        }
    }

    /// <summary>
    /// Optional price block typed "LicensePrices": once the block exists its base price is
    /// required, while the discount price may be absent. A missing or null block yields null
    /// without reading "__typename".
    /// </summary>
    private global::Dorbeza.BraveTo.State.LicensePricesData? Deserialize_IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price(
        global::System.Nullable<global::System.Text.Json.JsonElement> obj)
    {
        if (!obj.HasValue)
        {
            return default;
        }
        else
        {
            global::System.String? typeName;
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return default;
            }
            else
            {
                typeName = obj.Value.GetProperty("__typename").GetString();
            }
            if (typeName?.Equals("LicensePrices", global::System.StringComparison.Ordinal) ?? false)
            {
                return new global::Dorbeza.BraveTo.State.LicensePricesData(
                    typeName,
                    basePrice: Deserialize_NonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice(obj.GetPropertyOrNull("basePrice")),
                    discountPrice: Deserialize_IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice(obj.GetPropertyOrNull("discountPrice")));
            }

            throw new global::System.NotSupportedException();
        }
    }

    /// <summary>
    /// Base price must be a "LicensePrice" with a required numeric amount and a required currency
    /// enum, while formattedPrice and trialDays may be missing. For
    /// {"__typename":"LicensePrice","amount":9.99,"currency":"USD","trialDays":14} the data holds
    /// 9.99, the parsed currency, a null formattedPrice and 14.0 trial days.
    /// </summary>
    private global::Dorbeza.BraveTo.State.LicensePriceData Deserialize_NonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice(
        global::System.Nullable<global::System.Text.Json.JsonElement> obj)
    {
        if (!obj.HasValue)
        {
            throw new global::System.ArgumentNullException();
        }
        else
        {
            global::System.String? typeName;
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }
            else
            {
                typeName = obj.Value.GetProperty("__typename").GetString();
            }
            if (typeName?.Equals("LicensePrice", global::System.StringComparison.Ordinal) ?? false)
            {
                return new global::Dorbeza.BraveTo.State.LicensePriceData(
                    typeName,
                    amount: Deserialize_NonNullableDouble(obj.GetPropertyOrNull("amount")),
                    currency: Deserialize_NonNullableCurrencyCode(obj.GetPropertyOrNull("currency")),
                    formattedPrice: Deserialize_String(obj.GetPropertyOrNull("formattedPrice")),
                    trialDays: Deserialize_Double(obj.GetPropertyOrNull("trialDays")));
            }

            throw new global::System.NotSupportedException();
        }
    }

    /// <summary>
    /// Required number: absence or null throws ArgumentNullException, and the value then passes
    /// through the Float parser, so an integer amount such as 5 becomes 5.0.
    /// </summary>
    private System.Double Deserialize_NonNullableDouble(
        global::System.Nullable<global::System.Text.Json.JsonElement> obj)
    {
        if (!obj.HasValue)
        {
            throw new global::System.ArgumentNullException();
        }
        if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            throw new global::System.ArgumentNullException();
        }
        // The value is read with GetDouble before parsing, so a numeric string such as "9.99"
        // throws InvalidOperationException instead of being converted.
        return _floatParser.Parse(obj.Value.GetDouble())!;
    }

    /// <summary>
    /// Currency is read as the enum's JSON string and converted by the currency parser; base prices
    /// require it, and the discount price reader never reads it.
    /// </summary>
    private global::Dorbeza.BraveTo.CurrencyCode Deserialize_NonNullableCurrencyCode(
        global::System.Nullable<global::System.Text.Json.JsonElement> obj)
    {
        if (!obj.HasValue)
        {
            throw new global::System.ArgumentNullException();
        }
        if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            throw new global::System.ArgumentNullException();
        }
        return _currencyCodeParser.Parse(obj.Value.GetString()!)!;
    }

    /// <summary>
    /// Nullable counterpart of Deserialize_NonNullableDouble: missing or null gives null, otherwise
    /// the number is read with GetDouble and passed through the same Float parser.
    /// </summary>
    private System.Double? Deserialize_Double(
        global::System.Nullable<global::System.Text.Json.JsonElement> obj)
    {
        if (!obj.HasValue)
        {
            return default;
        }
        if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            return default;
        }
        return _floatParser.Parse(obj.Value.GetDouble())!;
    }

    /// <summary>
    /// Discount price expects the same "LicensePrice" typename as the base price but is optional
    /// and builds its data without a currency argument, so a "currency" field in the discount JSON
    /// is not read.
    /// </summary>
    private global::Dorbeza.BraveTo.State.LicensePriceData? Deserialize_IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice(
        global::System.Nullable<global::System.Text.Json.JsonElement> obj)
    {
        if (!obj.HasValue)
        {
            return default;
        }
        else
        {
            global::System.String? typeName;
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return default;
            }
            else
            {
                typeName = obj.Value.GetProperty("__typename").GetString();
            }
            if (typeName?.Equals("LicensePrice", global::System.StringComparison.Ordinal) ?? false)
            {
                return new global::Dorbeza.BraveTo.State.LicensePriceData(
                    typeName,
                    amount: Deserialize_NonNullableDouble(obj.GetPropertyOrNull("amount")),
                    formattedPrice: Deserialize_String(obj.GetPropertyOrNull("formattedPrice")),
                    trialDays: Deserialize_Double(obj.GetPropertyOrNull("trialDays")));
            }

            throw new global::System.NotSupportedException();
        }
    }

    /// <summary>
    /// Required on subscription licenses only; the string is converted by the billing cycle parser.
    /// </summary>
    private global::Dorbeza.BraveTo.BillingCycle Deserialize_NonNullableBillingCycle(
        global::System.Nullable<global::System.Text.Json.JsonElement> obj)
    {
        if (!obj.HasValue)
        {
            throw new global::System.ArgumentNullException();
        }
        if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            throw new global::System.ArgumentNullException();
        }
        return _billingCycleParser.Parse(obj.Value.GetString()!)!;
    }

    /// <summary>
    /// Same shape and rules as the price reader used for purchase licenses; this one serves
    /// subscription licenses.
    /// </summary>
    private global::Dorbeza.BraveTo.State.LicensePricesData? Deserialize_IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_1(
        global::System.Nullable<global::System.Text.Json.JsonElement> obj)
    {
        if (!obj.HasValue)
        {
            return default;
        }
        else
        {
            global::System.String? typeName;
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return default;
            }
            else
            {
                typeName = obj.Value.GetProperty("__typename").GetString();
            }
            if (typeName?.Equals("LicensePrices", global::System.StringComparison.Ordinal) ?? false)
            {
                return new global::Dorbeza.BraveTo.State.LicensePricesData(
                    typeName,
                    basePrice: Deserialize_NonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice(obj.GetPropertyOrNull("basePrice")),
                    discountPrice: Deserialize_IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice(obj.GetPropertyOrNull("discountPrice")));
            }

            throw new global::System.NotSupportedException();
        }
    }

    /// <summary>
    /// Required list of application assets; empty arrays are allowed and each entry must be a
    /// non-null "ApplicationAssetInfo" object.
    /// </summary>
    private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.State.ApplicationAssetInfoData> Deserialize_NonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_AppAssetsNonNullableArray(
        global::System.Nullable<global::System.Text.Json.JsonElement> obj)
    {
        if (!obj.HasValue)
        {
            throw new global::System.ArgumentNullException();
        }
        if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            throw new global::System.ArgumentNullException();
        }
        var retVal_ = new global::System.Collections.Generic.List<global::Dorbeza.BraveTo.State.ApplicationAssetInfoData>();
        foreach (global::System.Text.Json.JsonElement elm_ in obj.Value.EnumerateArray())
        {
            retVal_.Add(Deserialize_NonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_AppAssets(elm_));
        }

        return retVal_;
    }

    /// <summary>
    /// Asset type is required, while version and packageFileSize may be missing and then arrive as
    /// null; packageFileSize is read as a double, so 2048 becomes 2048.0.
    /// </summary>
    private global::Dorbeza.BraveTo.State.ApplicationAssetInfoData Deserialize_NonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_AppAssets(
        global::System.Nullable<global::System.Text.Json.JsonElement> obj)
    {
        if (!obj.HasValue)
        {
            throw new global::System.ArgumentNullException();
        }
        else
        {
            global::System.String? typeName;
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }
            else
            {
                typeName = obj.Value.GetProperty("__typename").GetString();
            }
            if (typeName?.Equals("ApplicationAssetInfo", global::System.StringComparison.Ordinal) ?? false)
            {
                return new global::Dorbeza.BraveTo.State.ApplicationAssetInfoData(
                    typeName,
                    assetType: Deserialize_NonNullableApplicationAssetType(obj.GetPropertyOrNull("assetType")),
                    version: Deserialize_String(obj.GetPropertyOrNull("version")),
                    packageFileSize: Deserialize_Double(obj.GetPropertyOrNull("packageFileSize")));
            }

            throw new global::System.NotSupportedException();
        }
    }

    /// <summary>
    /// Required application asset type enum, read from its JSON string form by its own parser.
    /// </summary>
    private global::Dorbeza.BraveTo.ApplicationAssetType Deserialize_NonNullableApplicationAssetType(
        global::System.Nullable<global::System.Text.Json.JsonElement> obj)
    {
        if (!obj.HasValue)
        {
            throw new global::System.ArgumentNullException();
        }
        if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            throw new global::System.ArgumentNullException();
        }
        return _applicationAssetTypeParser.Parse(obj.Value.GetString()!)!;
    }

    /// <summary>
    /// Optional "winProps" of application products, typed "WinAppProps"; when present only
    /// applicationId is read, and it may itself be null.
    /// </summary>
    private global::Dorbeza.BraveTo.State.WinAppPropsData? Deserialize_IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps(
        global::System.Nullable<global::System.Text.Json.JsonElement> obj)
    {
        if (!obj.HasValue)
        {
            return default;
        }
        else
        {
            global::System.String? typeName;
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return default;
            }
            else
            {
                typeName = obj.Value.GetProperty("__typename").GetString();
            }
            if (typeName?.Equals("WinAppProps", global::System.StringComparison.Ordinal) ?? false)
            {
                return new global::Dorbeza.BraveTo.State.WinAppPropsData(
                    typeName,
                    applicationId: Deserialize_String(obj.GetPropertyOrNull("applicationId")));
            }

            throw new global::System.NotSupportedException();
        }
    }

    /// <summary>
    /// Required previews list of element pack products; order and count follow the JSON array.
    /// </summary>
    private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.State.IProductPreviewData> Deserialize_NonNullableIProductPreviewDataNonNullableArray(
        global::System.Nullable<global::System.Text.Json.JsonElement> obj)
    {
        if (!obj.HasValue)
        {
            throw new global::System.ArgumentNullException();
        }
        if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            throw new global::System.ArgumentNullException();
        }
        var retVal_ = new global::System.Collections.Generic.List<global::Dorbeza.BraveTo.State.IProductPreviewData>();
        foreach (global::System.Text.Json.JsonElement elm_ in obj.Value.EnumerateArray())
        {
            retVal_.Add(Deserialize_NonNullableIProductPreviewData(elm_));
        }

        return retVal_;
    }

    /// <summary>
    /// Three preview variants for audio, image and video each carry just a required assetFileUrl;
    /// the typename alone decides which data class holds it.
    /// </summary>
    private global::Dorbeza.BraveTo.State.IProductPreviewData Deserialize_NonNullableIProductPreviewData(
        global::System.Nullable<global::System.Text.Json.JsonElement> obj)
    {
        if (!obj.HasValue)
        {
            throw new global::System.ArgumentNullException();
        }
        else
        {
            global::System.String? typeName;
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }
            else
            {
                typeName = obj.Value.GetProperty("__typename").GetString();
            }
            if (typeName?.Equals("ProductPreviewAudio", global::System.StringComparison.Ordinal) ?? false)
            {
                return new global::Dorbeza.BraveTo.State.ProductPreviewAudioData(
                    typeName,
                    assetFileUrl: Deserialize_NonNullableString(obj.GetPropertyOrNull("assetFileUrl")));
            }

            if (typeName?.Equals("ProductPreviewImage", global::System.StringComparison.Ordinal) ?? false)
            {
                return new global::Dorbeza.BraveTo.State.ProductPreviewImageData(
                    typeName,
                    assetFileUrl: Deserialize_NonNullableString(obj.GetPropertyOrNull("assetFileUrl")));
            }

            if (typeName?.Equals("ProductPreviewVideo", global::System.StringComparison.Ordinal) ?? false)
            {
                return new global::Dorbeza.BraveTo.State.ProductPreviewVideoData(
                    typeName,
                    assetFileUrl: Deserialize_NonNullableString(obj.GetPropertyOrNull("assetFileUrl")));
            }

            throw new global::System.NotSupportedException();
        }
    }

    /// <summary>
    /// Required plugin assets list; it follows the application asset list but builds
    /// PluginAssetInfoData and uses the plugin asset type parser.
    /// </summary>
    private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.State.PluginAssetInfoData> Deserialize_NonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_PluginAssetsNonNullableArray(
        global::System.Nullable<global::System.Text.Json.JsonElement> obj)
    {
        if (!obj.HasValue)
        {
            throw new global::System.ArgumentNullException();
        }
        if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            throw new global::System.ArgumentNullException();
        }
        var retVal_ = new global::System.Collections.Generic.List<global::Dorbeza.BraveTo.State.PluginAssetInfoData>();
        foreach (global::System.Text.Json.JsonElement elm_ in obj.Value.EnumerateArray())
        {
            retVal_.Add(Deserialize_NonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_PluginAssets(elm_));
        }

        return retVal_;
    }

    /// <summary>
    /// Same field rules as application assets: assetType is required, version and packageFileSize
    /// are optional and arrive as null when missing.
    /// </summary>
    private global::Dorbeza.BraveTo.State.PluginAssetInfoData Deserialize_NonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_PluginAssets(
        global::System.Nullable<global::System.Text.Json.JsonElement> obj)
    {
        if (!obj.HasValue)
        {
            throw new global::System.ArgumentNullException();
        }
        else
        {
            global::System.String? typeName;
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }
            else
            {
                typeName = obj.Value.GetProperty("__typename").GetString();
            }
            if (typeName?.Equals("PluginAssetInfo", global::System.StringComparison.Ordinal) ?? false)
            {
                return new global::Dorbeza.BraveTo.State.PluginAssetInfoData(
                    typeName,
                    assetType: Deserialize_NonNullablePluginAssetType(obj.GetPropertyOrNull("assetType")),
                    version: Deserialize_String(obj.GetPropertyOrNull("version")),
                    packageFileSize: Deserialize_Double(obj.GetPropertyOrNull("packageFileSize")));
            }

            throw new global::System.NotSupportedException();
        }
    }

    /// <summary>
    /// Required plugin asset type, converted by a parser separate from the application asset type
    /// parser.
    /// </summary>
    private global::Dorbeza.BraveTo.PluginAssetType Deserialize_NonNullablePluginAssetType(
        global::System.Nullable<global::System.Text.Json.JsonElement> obj)
    {
        if (!obj.HasValue)
        {
            throw new global::System.ArgumentNullException();
        }
        if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            throw new global::System.ArgumentNullException();
        }
        return _pluginAssetTypeParser.Parse(obj.Value.GetString()!)!;
    }

    /// <summary>
    /// Plugin counterpart of the application winProps reader: it expects "WinEffectProps" and
    /// builds WinEffectPropsData with an optional applicationId.
    /// </summary>
    private global::Dorbeza.BraveTo.State.WinEffectPropsData? Deserialize_IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps_1(
        global::System.Nullable<global::System.Text.Json.JsonElement> obj)
    {
        if (!obj.HasValue)
        {
            return default;
        }
        else
        {
            global::System.String? typeName;
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return default;
            }
            else
            {
                typeName = obj.Value.GetProperty("__typename").GetString();
            }
            if (typeName?.Equals("WinEffectProps", global::System.StringComparison.Ordinal) ?? false)
            {
                return new global::Dorbeza.BraveTo.State.WinEffectPropsData(
                    typeName,
                    applicationId: Deserialize_String(obj.GetPropertyOrNull("applicationId")));
            }

            throw new global::System.NotSupportedException();
        }
    }

    /// <summary>
    /// Required extra block on element pack cards; both the card image URL and the card video URL
    /// are mandatory strings.
    /// </summary>
    private global::Dorbeza.BraveTo.State.ProductCardElementPackPropsData Deserialize_NonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_ElementPackProps(
        global::System.Nullable<global::System.Text.Json.JsonElement> obj)
    {
        if (!obj.HasValue)
        {
            throw new global::System.ArgumentNullException();
        }
        else
        {
            global::System.String? typeName;
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }
            else
            {
                typeName = obj.Value.GetProperty("__typename").GetString();
            }
            if (typeName?.Equals("ProductCardElementPackProps", global::System.StringComparison.Ordinal) ?? false)
            {
                return new global::Dorbeza.BraveTo.State.ProductCardElementPackPropsData(
                    typeName,
                    cardImageUrl: Deserialize_NonNullableString(obj.GetPropertyOrNull("cardImageUrl")),
                    cardVideoUrl: Deserialize_NonNullableString(obj.GetPropertyOrNull("cardVideoUrl")));
            }

            throw new global::System.NotSupportedException();
        }
    }

    /// <summary>
    /// Required extra block on hero cards: text must be present, while the image and video URLs are
    /// optional and become null when missing.
    /// </summary>
    private global::Dorbeza.BraveTo.State.ProductCardHeroPropsData Deserialize_NonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_HeroProps(
        global::System.Nullable<global::System.Text.Json.JsonElement> obj)
    {
        if (!obj.HasValue)
        {
            throw new global::System.ArgumentNullException();
        }
        else
        {
            global::System.String? typeName;
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }
            else
            {
                typeName = obj.Value.GetProperty("__typename").GetString();
            }
            if (typeName?.Equals("ProductCardHeroProps", global::System.StringComparison.Ordinal) ?? false)
            {
                return new global::Dorbeza.BraveTo.State.ProductCardHeroPropsData(
                    typeName,
                    imageFileUrl: Deserialize_String(obj.GetPropertyOrNull("imageFileUrl")),
                    text: Deserialize_NonNullableString(obj.GetPropertyOrNull("text")),
                    videoFileUrl: Deserialize_String(obj.GetPropertyOrNull("videoFileUrl")));
            }

            throw new global::System.NotSupportedException();
        }
    }

    /// <summary>
    /// Optional boolean used for isShuffled on both section variants; missing or null yields null,
    /// so consumers cannot tell an omitted flag from an explicit null.
    /// </summary>
    private System.Boolean? Deserialize_Boolean(
        global::System.Nullable<global::System.Text.Json.JsonElement> obj)
    {
        if (!obj.HasValue)
        {
            return default;
        }
        if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            return default;
        }
        // GetBoolean accepts only the JSON literals true and false; the string "true" throws
        // InvalidOperationException.
        return _booleanParser.Parse(obj.Value.GetBoolean())!;
    }

    /// <summary>
    /// Required ordering enum of dynamic sections; absence or null throws before the parser is
    /// consulted.
    /// </summary>
    private global::Dorbeza.BraveTo.ProductSearchOrdering Deserialize_NonNullableProductSearchOrdering(
        global::System.Nullable<global::System.Text.Json.JsonElement> obj)
    {
        if (!obj.HasValue)
        {
            throw new global::System.ArgumentNullException();
        }
        if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            throw new global::System.ArgumentNullException();
        }
        return _productSearchOrderingParser.Parse(obj.Value.GetString()!)!;
    }

    /// <summary>
    /// Required price filter enum of dynamic sections, checked and parsed the same way as the
    /// ordering.
    /// </summary>
    private global::Dorbeza.BraveTo.ProductSearchPriceFilter Deserialize_NonNullableProductSearchPriceFilter(
        global::System.Nullable<global::System.Text.Json.JsonElement> obj)
    {
        if (!obj.HasValue)
        {
            throw new global::System.ArgumentNullException();
        }
        if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            throw new global::System.ArgumentNullException();
        }
        return _productSearchPriceFilterParser.Parse(obj.Value.GetString()!)!;
    }

    /// <summary>
    /// Nullable form of the ProductType reader, used for dynamic sections; missing or null gives
    /// null instead of throwing.
    /// </summary>
    private global::Dorbeza.BraveTo.ProductType? Deserialize_ProductType(
        global::System.Nullable<global::System.Text.Json.JsonElement> obj)
    {
        if (!obj.HasValue)
        {
            return default;
        }
        if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            return default;
        }
        return _productTypeParser.Parse(obj.Value.GetString()!)!;
    }

    /// <summary>
    /// Required card style of regular sections, parsed with the ProductCardStyle parser.
    /// </summary>
    private global::Dorbeza.BraveTo.ProductCardStyle Deserialize_NonNullableProductCardStyle(
        global::System.Nullable<global::System.Text.Json.JsonElement> obj)
    {
        if (!obj.HasValue)
        {
            throw new global::System.ArgumentNullException();
        }
        if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            throw new global::System.ArgumentNullException();
        }
        return _productCardStyleParser.Parse(obj.Value.GetString()!)!;
    }
}
