/*
 * Turns the JSON data of a home-page operation result into a tree of immutable data objects,
 * starting at product_pages_configuration and descending through sections, product cards,
 * products, licenses, prices, assets and previews. BuildData first reads the entity store's
 * current snapshot version, then calls the top Deserialize_ method, which calls the next level
 * down for each nested object or array. Every object-level method checks that the element is
 * present and not JSON null, then picks a concrete data type by matching __typename exactly. Leaf
 * values go through parsers that the constructor resolves once by schema type name and then only
 * reads. Required values throw when they are missing or null, optional ones become null, and an
 * unrecognised __typename throws NotSupportedException.
 */
#nullable enable

using System;
using System.Collections.Generic;
using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Json;
using StrawberryShake.Serialization;
using Dorbeza.BraveTo;
using Dorbeza.BraveTo.State;

namespace Dorbeza.BraveTo.State
{
    /// <summary>
    /// This builder can build the operation result data.
    /// </summary>
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class HomePageBuilder
        : global::StrawberryShake.OperationResultBuilder<global::Dorbeza.BraveTo.IHomePageResult>
    {
        /// <summary>
        /// Entity store, used by BuildData only to read the current snapshot version; no entity is
        /// written in this class.
        /// </summary>
        private readonly global::StrawberryShake.IEntityStore _entityStore;
        private readonly global::StrawberryShake.IEntityIdSerializer _idSerializer;
        /// <summary>
        /// Leaf parsers from here down turn a raw JSON value (string, boolean or double) into the
        /// runtime value of one schema scalar or enum. The constructor fills them all from the
        /// serializer resolver, and afterwards they are only read, so one builder reuses the same
        /// parsers for every BuildData call.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.String, global::Dorbeza.BraveTo.CountryCode> _countryCodeParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.String, global::Dorbeza.BraveTo.OperatingSystem> _operatingSystemParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.String, global::Dorbeza.BraveTo.ProductCardStyle> _productCardStyleParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.String, global::Dorbeza.BraveTo.ProductType> _productTypeParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.String, global::Dorbeza.BraveTo.ApplicationAssetType> _applicationAssetTypeParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.String, global::Dorbeza.BraveTo.PluginAssetType> _pluginAssetTypeParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.String, global::Dorbeza.BraveTo.CurrencyCode> _currencyCodeParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.String, global::Dorbeza.BraveTo.BillingCycle> _billingCycleParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.String, global::Dorbeza.BraveTo.ProductPageDynamicSectionCardStyle> _productPageDynamicSectionCardStyleParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.String, global::Dorbeza.BraveTo.ProductSearchOrdering> _productSearchOrderingParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.String, global::Dorbeza.BraveTo.ProductSearchPriceFilter> _productSearchPriceFilterParser;
        /// <summary>
        /// String parser shared by every text field below, required or optional; its input and
        /// output types are both System.String.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.String, global::System.String> _stringParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.Boolean, global::System.Boolean> _booleanParser;
        /// <summary>
        /// The schema's Float scalar is held as System.Double on both sides, so callers pass it the
        /// number from JsonElement.GetDouble rather than a string.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.Double, global::System.Double> _floatParser;
        
        /// <summary>
        /// Checks dependencies when the builder is constructed rather than when the first result
        /// arrives: a null store, id serializer or factory, or any parser the resolver cannot
        /// supply, throws here, so a builder that exists has every field set.
        /// </summary>
        public HomePageBuilder(
            global::StrawberryShake.IEntityStore entityStore,
            global::StrawberryShake.IEntityIdSerializer idSerializer,
            global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.BraveTo.IHomePageResult> resultDataFactory,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            // The ?? throw form assigns and checks in one step; ArgumentNullException names the
            // offending parameter through nameof.
            _entityStore = entityStore ??
                throw new global::System.ArgumentNullException(nameof(entityStore));
            _idSerializer = idSerializer ??
                throw new global::System.ArgumentNullException(nameof(idSerializer));
            // Kept in the overridden ResultDataFactory property instead of a private field.
            ResultDataFactory = resultDataFactory ??
                throw new global::System.ArgumentNullException(nameof(resultDataFactory));
            
            // Parsers are looked up by the schema type name, and the string must match the name
            // the resolver knows. If the resolver returns null, the ArgumentException text names
            // the missing type, e.g. "No serializer for type `CountryCode` found."
            _countryCodeParser = serializerResolver.GetLeafValueParser<global::System.String, global::Dorbeza.BraveTo.CountryCode>("CountryCode") ??
                throw new global::System.ArgumentException("No serializer for type `CountryCode` found.");
            _operatingSystemParser = serializerResolver.GetLeafValueParser<global::System.String, global::Dorbeza.BraveTo.OperatingSystem>("OperatingSystem") ??
                throw new global::System.ArgumentException("No serializer for type `OperatingSystem` found.");
            _productCardStyleParser = serializerResolver.GetLeafValueParser<global::System.String, global::Dorbeza.BraveTo.ProductCardStyle>("ProductCardStyle") ??
                throw new global::System.ArgumentException("No serializer for type `ProductCardStyle` found.");
            _productTypeParser = serializerResolver.GetLeafValueParser<global::System.String, global::Dorbeza.BraveTo.ProductType>("ProductType") ??
                throw new global::System.ArgumentException("No serializer for type `ProductType` found.");
            _applicationAssetTypeParser = serializerResolver.GetLeafValueParser<global::System.String, global::Dorbeza.BraveTo.ApplicationAssetType>("ApplicationAssetType") ??
                throw new global::System.ArgumentException("No serializer for type `ApplicationAssetType` found.");
            _pluginAssetTypeParser = serializerResolver.GetLeafValueParser<global::System.String, global::Dorbeza.BraveTo.PluginAssetType>("PluginAssetType") ??
                throw new global::System.ArgumentException("No serializer for type `PluginAssetType` found.");
            _currencyCodeParser = serializerResolver.GetLeafValueParser<global::System.String, global::Dorbeza.BraveTo.CurrencyCode>("CurrencyCode") ??
                throw new global::System.ArgumentException("No serializer for type `CurrencyCode` found.");
            _billingCycleParser = serializerResolver.GetLeafValueParser<global::System.String, global::Dorbeza.BraveTo.BillingCycle>("BillingCycle") ??
                throw new global::System.ArgumentException("No serializer for type `BillingCycle` found.");
            _productPageDynamicSectionCardStyleParser = serializerResolver.GetLeafValueParser<global::System.String, global::Dorbeza.BraveTo.ProductPageDynamicSectionCardStyle>("ProductPageDynamicSectionCardStyle") ??
                throw new global::System.ArgumentException("No serializer for type `ProductPageDynamicSectionCardStyle` found.");
            _productSearchOrderingParser = serializerResolver.GetLeafValueParser<global::System.String, global::Dorbeza.BraveTo.ProductSearchOrdering>("ProductSearchOrdering") ??
                throw new global::System.ArgumentException("No serializer for type `ProductSearchOrdering` found.");
            _productSearchPriceFilterParser = serializerResolver.GetLeafValueParser<global::System.String, global::Dorbeza.BraveTo.ProductSearchPriceFilter>("ProductSearchPriceFilter") ??
                throw new global::System.ArgumentException("No serializer for type `ProductSearchPriceFilter` found.");
            // String, Boolean and Float are built-in schema scalars; the generic arguments give
            // the JSON-side type first and the runtime type second, so Boolean maps bool to bool.
            _stringParser = serializerResolver.GetLeafValueParser<global::System.String, global::System.String>("String") ??
                throw new global::System.ArgumentException("No serializer for type `String` found.");
            _booleanParser = serializerResolver.GetLeafValueParser<global::System.Boolean, global::System.Boolean>("Boolean") ??
                throw new global::System.ArgumentException("No serializer for type `Boolean` found.");
            // The name is "Float", the schema's name for the type, even though the .NET type is
            // Double; looking it up as "Double" would not reach this parser.
            _floatParser = serializerResolver.GetLeafValueParser<global::System.Double, global::System.Double>("Float") ??
                throw new global::System.ArgumentException("No serializer for type `Float` found.");
        }
    
        /// <summary>
        /// Returns the factory passed to the constructor; it has no setter, so the value never
        /// changes after construction.
        /// </summary>
        protected override global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.BraveTo.IHomePageResult> ResultDataFactory { get; }

        /// <summary>
        /// Builds the result info for one response: the deserialized configuration tree, the set of
        /// updated entity ids, and the store version read before deserialization. Any exception
        /// from the Deserialize_ methods propagates out, and no info is returned for that response.
        /// </summary>
        protected override IOperationResultDataInfo BuildData(JsonElement obj)
        {
            // Stays empty in this method, because every object below is built as a plain data
            // value and no entity is written to the store; it is still handed to
            // HomePageResultInfo, whose constructor takes it.
            var updatedEntities = new HashSet<StrawberryShake.EntityId>();
            // The null! placeholder silences the nullable warning; the real value is assigned
            // inside the Update callback. snapshot.Version is read right after Update returns, so
            // the callback must already have run by then.
            StrawberryShake.IEntityStoreSnapshot snapshot = null!;
        
            // The session is used only to capture CurrentSnapshot; nothing is added to or removed
            // from the store inside it.
            _entityStore.Update(session =>
            {
                snapshot = session.CurrentSnapshot;
            });
        
            // A missing or null product_pages_configuration makes the top deserializer throw
            // ArgumentNullException, so a response without it never yields a result info.
            var info = new HomePageResultInfo(Deserialize_NonNullableIHomePage_Product_pages_configuration(obj.GetPropertyOrNull("product_pages_configuration")),updatedEntities, snapshot.Version);
        
            return info;
        }
    
        /// <summary>
        /// Builds the root configuration object. Only homePageSections is read from the JSON; the
        /// four arguments after it are passed as null because this builder reads no other
        /// configuration fields.
        /// </summary>
        private global::Dorbeza.BraveTo.State.ProductPagesConfigurationData Deserialize_NonNullableIHomePage_Product_pages_configuration(global::System.Text.Json.JsonElement? obj)
        {
            // A null argument means no JSON element was supplied at all; the next check handles an
            // element that exists but holds JSON null. For a required value both cases throw
            // ArgumentNullException, which carries no parameter name.
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }
        
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }
            // JsonElement.GetProperty throws KeyNotFoundException when the object has no
            // __typename; GetString returns null when __typename is JSON null and throws
            // InvalidOperationException when it is not a string.
            global::System.String? __typename = obj.Value.GetProperty("__typename").GetString();
            // Ordinal comparison is exact and case-sensitive, so "productPagesConfiguration" does
            // not match. A null __typename makes ?. yield null, ?? turns that into false, and
            // control falls through to the throw.
            if (__typename?.Equals("ProductPagesConfiguration", global::System.StringComparison.Ordinal) ?? false)
            {
                return new global::Dorbeza.BraveTo.State.ProductPagesConfigurationData
                (
                    __typename,
                    Deserialize_NonNullableIProductPageSectionDataNonNullableArray(obj.GetPropertyOrNull("homePageSections")),
                    null,
                    null,
                    null,
                    null
                );
            }
            // Reached for any __typename other than the one matched above, including a null one.
            throw new global::System.NotSupportedException();
        }
    
        /// <summary>
        /// Reads the required homePageSections array. An empty array gives an empty list, the
        /// element order is kept, and a value that is not an array makes EnumerateArray throw
        /// InvalidOperationException.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.State.IProductPageSectionData> Deserialize_NonNullableIProductPageSectionDataNonNullableArray(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }
        
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }
            // The list is declared as IReadOnlyList in the return type, so callers receive it
            // read-only.
            var list = new global::System.Collections.Generic.List<global::Dorbeza.BraveTo.State.IProductPageSectionData>();
            foreach (var element in obj.Value.EnumerateArray())
            {
                // Each element is required too: an array such as [null] throws
                // ArgumentNullException from the element method instead of storing a null entry.
                var nonFieldValue = Deserialize_NonNullableIProductPageSectionData(element);
                list.Add(nonFieldValue);
            }
            return list;
        }
    
        /// <summary>
        /// Builds one page section, choosing between the dynamic and the regular variant by
        /// __typename; both carry title, productCards and isShuffled, but each has its own
        /// card-style field.
        /// </summary>
        private global::Dorbeza.BraveTo.State.IProductPageSectionData Deserialize_NonNullableIProductPageSectionData(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }
        
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }
            global::System.String? __typename = obj.Value.GetProperty("__typename").GetString();
            // Dynamic section. title, dynamicCardStyle, productCards, ordering and priceFilter are
            // required; isShuffled, partnerId and productType may be missing or null. For example
            // {"partnerId": null, "isShuffled": true} gives partnerId null and isShuffled true, as
            // long as the required fields are present.
            if (__typename?.Equals("ProductPageSectionDynamic", global::System.StringComparison.Ordinal) ?? false)
            {
                return new global::Dorbeza.BraveTo.State.ProductPageSectionDynamicData
                (
                    __typename,
                    title: Deserialize_NonNullableString(obj.GetPropertyOrNull("title")),
                    dynamicCardStyle: Deserialize_NonNullableProductPageDynamicSectionCardStyle(obj.GetPropertyOrNull("dynamicCardStyle")),
                    productCards: Deserialize_NonNullableIProductCardDataNonNullableArray(obj.GetPropertyOrNull("productCards")),
                    isShuffled: Deserialize_Boolean(obj.GetPropertyOrNull("isShuffled")),
                    ordering: Deserialize_NonNullableProductSearchOrdering(obj.GetPropertyOrNull("ordering")),
                    partnerId: Deserialize_String(obj.GetPropertyOrNull("partnerId")),
                    priceFilter: Deserialize_NonNullableProductSearchPriceFilter(obj.GetPropertyOrNull("priceFilter")),
                    productType: Deserialize_ProductType(obj.GetPropertyOrNull("productType"))
                );
            }
            // Regular section: cardStyle goes through the ProductCardStyle parser rather than the
            // dynamic card-style parser, and isShuffled is optional here as well.
            if (__typename?.Equals("ProductPageSectionRegular", global::System.StringComparison.Ordinal) ?? false)
            {
                return new global::Dorbeza.BraveTo.State.ProductPageSectionRegularData
                (
                    __typename,
                    title: Deserialize_NonNullableString(obj.GetPropertyOrNull("title")),
                    cardStyle: Deserialize_NonNullableProductCardStyle(obj.GetPropertyOrNull("cardStyle")),
                    productCards: Deserialize_NonNullableIProductCardDataNonNullableArray(obj.GetPropertyOrNull("productCards")),
                    isShuffled: Deserialize_Boolean(obj.GetPropertyOrNull("isShuffled"))
                );
            }
            // Any other section __typename is rejected, so adding a new section kind in the data
            // needs a new branch here.
            throw new global::System.NotSupportedException();
        }
    
        /// <summary>
        /// Required text value. After the two null checks, GetString can only return null for JSON
        /// null, which has been ruled out, so the ! operator only silences the compiler; a number
        /// or object in this place makes GetString throw InvalidOperationException.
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

            // The string is still passed through the resolved parser rather than returned
            // directly, so whatever the String parser does applies to every text field.
            return _stringParser.Parse(obj.Value.GetString()!);
        }
    
        /// <summary>
        /// Required enum read from a JSON string and converted by the dynamic-section card-style
        /// parser; an unknown value fails inside that parser, not here.
        /// </summary>
        private global::Dorbeza.BraveTo.ProductPageDynamicSectionCardStyle Deserialize_NonNullableProductPageDynamicSectionCardStyle(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }
        
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            return _productPageDynamicSectionCardStyleParser.Parse(obj.Value.GetString()!);
        }
    
        /// <summary>
        /// Reads a required productCards array into a list with the same order; [] gives an empty
        /// list, while null or a missing property throws ArgumentNullException.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.State.IProductCardData> Deserialize_NonNullableIProductCardDataNonNullableArray(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }
        
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }
            var list = new global::System.Collections.Generic.List<global::Dorbeza.BraveTo.State.IProductCardData>();
            foreach (var element in obj.Value.EnumerateArray())
            {
                var nonFieldValue = Deserialize_NonNullableIProductCardData(element);
                list.Add(nonFieldValue);
            }
            return list;
        }
    
        /// <summary>
        /// Builds one product card from five variants. All of them need coverImageUrl,
        /// iconImageUrl, title and product; ElementPack and Hero also need their own props object,
        /// while Compact, Large and Regular carry only the four shared values.
        /// </summary>
        private global::Dorbeza.BraveTo.State.IProductCardData Deserialize_NonNullableIProductCardData(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }
        
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }
            global::System.String? __typename = obj.Value.GetProperty("__typename").GetString();
            // The Compact, Large and Regular branches read the same four fields and differ only in
            // the data type they construct, so callers tell them apart by type or by __typename.
            if (__typename?.Equals("ProductCardCompact", global::System.StringComparison.Ordinal) ?? false)
            {
                return new global::Dorbeza.BraveTo.State.ProductCardCompactData
                (
                    __typename,
                    coverImageUrl: Deserialize_NonNullableString(obj.GetPropertyOrNull("coverImageUrl")),
                    iconImageUrl: Deserialize_NonNullableString(obj.GetPropertyOrNull("iconImageUrl")),
                    title: Deserialize_NonNullableString(obj.GetPropertyOrNull("title")),
                    product: Deserialize_NonNullableIProductData(obj.GetPropertyOrNull("product"))
                );
            }
            // Element-pack card: elementPackProps is required and must carry both a card image and
            // a card video URL.
            if (__typename?.Equals("ProductCardElementPack", global::System.StringComparison.Ordinal) ?? false)
            {
                return new global::Dorbeza.BraveTo.State.ProductCardElementPackData
                (
                    __typename,
                    coverImageUrl: Deserialize_NonNullableString(obj.GetPropertyOrNull("coverImageUrl")),
                    iconImageUrl: Deserialize_NonNullableString(obj.GetPropertyOrNull("iconImageUrl")),
                    title: Deserialize_NonNullableString(obj.GetPropertyOrNull("title")),
                    product: Deserialize_NonNullableIProductData(obj.GetPropertyOrNull("product")),
                    elementPackProps: Deserialize_NonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_ElementPackProps(obj.GetPropertyOrNull("elementPackProps"))
                );
            }
            // Hero card: heroProps is required, though only its text field must be present.
            if (__typename?.Equals("ProductCardHero", global::System.StringComparison.Ordinal) ?? false)
            {
                return new global::Dorbeza.BraveTo.State.ProductCardHeroData
                (
                    __typename,
                    coverImageUrl: Deserialize_NonNullableString(obj.GetPropertyOrNull("coverImageUrl")),
                    iconImageUrl: Deserialize_NonNullableString(obj.GetPropertyOrNull("iconImageUrl")),
                    title: Deserialize_NonNullableString(obj.GetPropertyOrNull("title")),
                    product: Deserialize_NonNullableIProductData(obj.GetPropertyOrNull("product")),
                    heroProps: Deserialize_NonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_HeroProps(obj.GetPropertyOrNull("heroProps"))
                );
            }
            if (__typename?.Equals("ProductCardLarge", global::System.StringComparison.Ordinal) ?? false)
            {
                return new global::Dorbeza.BraveTo.State.ProductCardLargeData
                (
                    __typename,
                    coverImageUrl: Deserialize_NonNullableString(obj.GetPropertyOrNull("coverImageUrl")),
                    iconImageUrl: Deserialize_NonNullableString(obj.GetPropertyOrNull("iconImageUrl")),
                    title: Deserialize_NonNullableString(obj.GetPropertyOrNull("title")),
                    product: Deserialize_NonNullableIProductData(obj.GetPropertyOrNull("product"))
                );
            }
            if (__typename?.Equals("ProductCardRegular", global::System.StringComparison.Ordinal) ?? false)
            {
                return new global::Dorbeza.BraveTo.State.ProductCardRegularData
                (
                    __typename,
                    coverImageUrl: Deserialize_NonNullableString(obj.GetPropertyOrNull("coverImageUrl")),
                    iconImageUrl: Deserialize_NonNullableString(obj.GetPropertyOrNull("iconImageUrl")),
                    title: Deserialize_NonNullableString(obj.GetPropertyOrNull("title")),
                    product: Deserialize_NonNullableIProductData(obj.GetPropertyOrNull("product"))
                );
            }
            throw new global::System.NotSupportedException();
        }
    
        /// <summary>
        /// Builds the product behind a card from six variants. Arguments are positional and each
        /// data type has its own parameter order, e.g. id comes third for an application but second
        /// for an element pack; swapping two string arguments would still compile, so any change
        /// here must follow each constructor's parameter list exactly. Values this builder does not
        /// read are passed as null or default.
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
            global::System.String? __typename = obj.Value.GetProperty("__typename").GetString();
            // Application product: winProps is optional and becomes WinAppPropsData; appAssets is
            // a required array; licenses may be null as a whole.
            if (__typename?.Equals("ProductApplication", global::System.StringComparison.Ordinal) ?? false)
            {
                return new global::Dorbeza.BraveTo.State.ProductApplicationData
                (
                    __typename,
                    null,
                    Deserialize_IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps(obj.GetPropertyOrNull("winProps")),
                    Deserialize_NonNullableString(obj.GetPropertyOrNull("id")),
                    Deserialize_NonNullableProductType(obj.GetPropertyOrNull("productType")),
                    Deserialize_NonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner(obj.GetPropertyOrNull("partner")),
                    Deserialize_String(obj.GetPropertyOrNull("subtitle")),
                    Deserialize_IProductLicenseDataNonNullableArray(obj.GetPropertyOrNull("licenses")),
                    Deserialize_NonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_AppAssetsNonNullableArray(obj.GetPropertyOrNull("appAssets")),
                    default,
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
                    null,
                    null,
                    null,
                    null
                );
            }
            // Element pack product: previews and latestVersion are required here, which a product
            // of another kind does not need.
            if (__typename?.Equals("ProductElementPack", global::System.StringComparison.Ordinal) ?? false)
            {
                return new global::Dorbeza.BraveTo.State.ProductElementPackData
                (
                    __typename,
                    Deserialize_NonNullableString(obj.GetPropertyOrNull("id")),
                    null,
                    null,
                    Deserialize_NonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner(obj.GetPropertyOrNull("partner")),
                    null,
                    Deserialize_NonNullableProductType(obj.GetPropertyOrNull("productType")),
                    Deserialize_String(obj.GetPropertyOrNull("subtitle")),
                    Deserialize_IProductLicenseDataNonNullableArray(obj.GetPropertyOrNull("licenses")),
                    Deserialize_NonNullableIProductPreviewDataNonNullableArray(obj.GetPropertyOrNull("previews")),
                    Deserialize_NonNullableString(obj.GetPropertyOrNull("latestVersion")),
                    default,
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
                    null,
                    null,
                    null
                );
            }
            // Library product: latestVersion is required and downloadSize is an optional double,
            // so {"downloadSize": null} gives null rather than 0.
            if (__typename?.Equals("ProductLibrary", global::System.StringComparison.Ordinal) ?? false)
            {
                return new global::Dorbeza.BraveTo.State.ProductLibraryData
                (
                    __typename,
                    Deserialize_NonNullableString(obj.GetPropertyOrNull("latestVersion")),
                    null,
                    Deserialize_NonNullableString(obj.GetPropertyOrNull("id")),
                    Deserialize_NonNullableProductType(obj.GetPropertyOrNull("productType")),
                    Deserialize_NonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner(obj.GetPropertyOrNull("partner")),
                    Deserialize_String(obj.GetPropertyOrNull("subtitle")),
                    Deserialize_IProductLicenseDataNonNullableArray(obj.GetPropertyOrNull("licenses")),
                    Deserialize_Double(obj.GetPropertyOrNull("downloadSize")),
                    default,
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
                    null,
                    null,
                    null,
                    null
                );
            }
            // Plugin product: winProps goes through the _1 method and becomes WinEffectPropsData
            // instead of WinAppPropsData, and pluginAssets replaces appAssets as the required
            // asset array.
            if (__typename?.Equals("ProductPlugin", global::System.StringComparison.Ordinal) ?? false)
            {
                return new global::Dorbeza.BraveTo.State.ProductPluginData
                (
                    __typename,
                    null,
                    Deserialize_IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps_1(obj.GetPropertyOrNull("winProps")),
                    Deserialize_NonNullableString(obj.GetPropertyOrNull("id")),
                    Deserialize_NonNullableProductType(obj.GetPropertyOrNull("productType")),
                    Deserialize_NonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner(obj.GetPropertyOrNull("partner")),
                    Deserialize_String(obj.GetPropertyOrNull("subtitle")),
                    Deserialize_IProductLicenseDataNonNullableArray(obj.GetPropertyOrNull("licenses")),
                    Deserialize_NonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_PluginAssetsNonNullableArray(obj.GetPropertyOrNull("pluginAssets")),
                    default,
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
                    null,
                    null,
                    null,
                    null
                );
            }
            // Project and Tutorial products read only the values shared by all six variants: id,
            // productType, partner, subtitle and licenses.
            if (__typename?.Equals("ProductProject", global::System.StringComparison.Ordinal) ?? false)
            {
                return new global::Dorbeza.BraveTo.State.ProductProjectData
                (
                    __typename,
                    Deserialize_NonNullableString(obj.GetPropertyOrNull("id")),
                    Deserialize_NonNullableProductType(obj.GetPropertyOrNull("productType")),
                    Deserialize_NonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner(obj.GetPropertyOrNull("partner")),
                    Deserialize_String(obj.GetPropertyOrNull("subtitle")),
                    Deserialize_IProductLicenseDataNonNullableArray(obj.GetPropertyOrNull("licenses")),
                    default,
                    null,
                    null,
                    null,
                    null,
                    null,
                    null,
                    null
                );
            }
            if (__typename?.Equals("ProductTutorial", global::System.StringComparison.Ordinal) ?? false)
            {
                return new global::Dorbeza.BraveTo.State.ProductTutorialData
                (
                    __typename,
                    Deserialize_NonNullableString(obj.GetPropertyOrNull("id")),
                    Deserialize_NonNullableProductType(obj.GetPropertyOrNull("productType")),
                    Deserialize_NonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner(obj.GetPropertyOrNull("partner")),
                    Deserialize_String(obj.GetPropertyOrNull("subtitle")),
                    Deserialize_IProductLicenseDataNonNullableArray(obj.GetPropertyOrNull("licenses")),
                    default,
                    null,
                    null,
                    null,
                    null,
                    null,
                    null,
                    null
                );
            }
            // Any other product __typename, or a null one, ends here.
            throw new global::System.NotSupportedException();
        }
    
        /// <summary>
        /// Required product type on a product, unlike the optional productType on a dynamic
        /// section, which goes through Deserialize_ProductType instead.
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
        /// Partner info: only name is read and required; the two image URL arguments are left at
        /// default.
        /// </summary>
        private global::Dorbeza.BraveTo.State.PartnerInfoData Deserialize_NonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }
        
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }
            global::System.String? __typename = obj.Value.GetProperty("__typename").GetString();
            if (__typename?.Equals("PartnerInfo", global::System.StringComparison.Ordinal) ?? false)
            {
                return new global::Dorbeza.BraveTo.State.PartnerInfoData
                (
                    __typename,
                    backgroundImageFileUrl: default,
                    name: Deserialize_NonNullableString(obj.GetPropertyOrNull("name")),
                    profileImageFileUrl: default
                );
            }
            throw new global::System.NotSupportedException();
        }
    
        /// <summary>
        /// Optional text: a null element or JSON null gives null instead of throwing, e.g. a
        /// missing subtitle becomes null, while "subtitle": "" still goes through the parser as an
        /// empty string.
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
        /// The licenses array is optional as a whole but its items are not: null or a missing
        /// property gives a null list, [] gives an empty list, and [null] throws
        /// ArgumentNullException from the item method.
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
            foreach (var element in obj.Value.EnumerateArray())
            {
                var nonFieldValue = Deserialize_NonNullableIProductLicenseData(element);
                list.Add(nonFieldValue);
            }
            return list;
        }
    
        /// <summary>
        /// Builds one license as either a one-off purchase or a subscription; summary is not read
        /// and is left at default in both.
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
            global::System.String? __typename = obj.Value.GetProperty("__typename").GetString();
            // Purchase license: id is required and price is optional, read by the first
            // LicensePrices method.
            if (__typename?.Equals("ProductPurchaseLicense", global::System.StringComparison.Ordinal) ?? false)
            {
                return new global::Dorbeza.BraveTo.State.ProductPurchaseLicenseData
                (
                    __typename,
                    id: Deserialize_NonNullableString(obj.GetPropertyOrNull("id")),
                    price: Deserialize_IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price(obj.GetPropertyOrNull("price")),
                    summary: default
                );
            }
            // Subscription license: billingCycle is required, and price goes through the _1
            // method, whose body matches the purchase price method.
            if (__typename?.Equals("ProductSubscriptionLicense", global::System.StringComparison.Ordinal) ?? false)
            {
                return new global::Dorbeza.BraveTo.State.ProductSubscriptionLicenseData
                (
                    __typename,
                    id: Deserialize_NonNullableString(obj.GetPropertyOrNull("id")),
                    billingCycle: Deserialize_NonNullableBillingCycle(obj.GetPropertyOrNull("billingCycle")),
                    price: Deserialize_IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_1(obj.GetPropertyOrNull("price")),
                    summary: default
                );
            }
            throw new global::System.NotSupportedException();
        }
    
        /// <summary>
        /// Optional price block for a purchase license. When present, basePrice must exist while
        /// discountPrice may be null; monthlyFormattedPrice is not read.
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
            global::System.String? __typename = obj.Value.GetProperty("__typename").GetString();
            if (__typename?.Equals("LicensePrices", global::System.StringComparison.Ordinal) ?? false)
            {
                return new global::Dorbeza.BraveTo.State.LicensePricesData
                (
                    __typename,
                    basePrice: Deserialize_NonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice(obj.GetPropertyOrNull("basePrice")),
                    discountPrice: Deserialize_IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice(obj.GetPropertyOrNull("discountPrice")),
                    monthlyFormattedPrice: default
                );
            }
            throw new global::System.NotSupportedException();
        }
    
        /// <summary>
        /// Base price: amount and currency are required, formattedPrice and trialDays are optional;
        /// e.g. {"amount": 9.99, "currency": ..., "trialDays": null} gives trialDays null.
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
            global::System.String? __typename = obj.Value.GetProperty("__typename").GetString();
            if (__typename?.Equals("LicensePrice", global::System.StringComparison.Ordinal) ?? false)
            {
                return new global::Dorbeza.BraveTo.State.LicensePriceData
                (
                    __typename,
                    amount: Deserialize_NonNullableDouble(obj.GetPropertyOrNull("amount")),
                    currency: Deserialize_NonNullableCurrencyCode(obj.GetPropertyOrNull("currency")),
                    formattedPrice: Deserialize_String(obj.GetPropertyOrNull("formattedPrice")),
                    trialDays: Deserialize_Double(obj.GetPropertyOrNull("trialDays"))
                );
            }
            throw new global::System.NotSupportedException();
        }
    
        /// <summary>
        /// Required number read with GetDouble, which throws InvalidOperationException when the
        /// JSON value is not a number, e.g. the string "9.99".
        /// </summary>
        private global::System.Double Deserialize_NonNullableDouble(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }
        
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            // GetDouble already yields a double; the Float parser is still applied so it handles
            // every Float value in one place.
            return _floatParser.Parse(obj.Value.GetDouble());
        }
    
        /// <summary>
        /// Required currency enum, read as a JSON string and converted by the currency parser.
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
        /// Optional number: a missing property or JSON null gives null, and 14 gives 14.0, so
        /// callers can tell "not set" apart from 0.
        /// </summary>
        private global::System.Double? Deserialize_Double(global::System.Text.Json.JsonElement? obj)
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
        /// Discount price: like the base price, but currency is not read and stays at default, so a
        /// discount takes its currency only from the base price it sits beside.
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
            global::System.String? __typename = obj.Value.GetProperty("__typename").GetString();
            if (__typename?.Equals("LicensePrice", global::System.StringComparison.Ordinal) ?? false)
            {
                return new global::Dorbeza.BraveTo.State.LicensePriceData
                (
                    __typename,
                    amount: Deserialize_NonNullableDouble(obj.GetPropertyOrNull("amount")),
                    currency: default,
                    formattedPrice: Deserialize_String(obj.GetPropertyOrNull("formattedPrice")),
                    trialDays: Deserialize_Double(obj.GetPropertyOrNull("trialDays"))
                );
            }
            throw new global::System.NotSupportedException();
        }
    
        /// <summary>
        /// Required billing cycle on a subscription license, read as a string and converted by the
        /// billing-cycle parser.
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
        /// Same logic as the purchase-license price method, kept separate so the subscription
        /// branch calls its own method; a change to one does not reach the other.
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
            global::System.String? __typename = obj.Value.GetProperty("__typename").GetString();
            if (__typename?.Equals("LicensePrices", global::System.StringComparison.Ordinal) ?? false)
            {
                return new global::Dorbeza.BraveTo.State.LicensePricesData
                (
                    __typename,
                    basePrice: Deserialize_NonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice(obj.GetPropertyOrNull("basePrice")),
                    discountPrice: Deserialize_IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice(obj.GetPropertyOrNull("discountPrice")),
                    monthlyFormattedPrice: default
                );
            }
            throw new global::System.NotSupportedException();
        }
    
        /// <summary>
        /// Reads the required appAssets array of an application product; order is kept and each
        /// item must be a non-null ApplicationAssetInfo object.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.State.ApplicationAssetInfoData> Deserialize_NonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_AppAssetsNonNullableArray(global::System.Text.Json.JsonElement? obj)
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
            foreach (var element in obj.Value.EnumerateArray())
            {
                var nonFieldValue = Deserialize_NonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_AppAssets(element);
                list.Add(nonFieldValue);
            }
            return list;
        }
    
        /// <summary>
        /// Application asset: assetType is required, version and packageFileSize are optional, and
        /// compatibleVersion and operatingSystem are left at default.
        /// </summary>
        private global::Dorbeza.BraveTo.State.ApplicationAssetInfoData Deserialize_NonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_AppAssets(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }
        
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }
            global::System.String? __typename = obj.Value.GetProperty("__typename").GetString();
            if (__typename?.Equals("ApplicationAssetInfo", global::System.StringComparison.Ordinal) ?? false)
            {
                return new global::Dorbeza.BraveTo.State.ApplicationAssetInfoData
                (
                    __typename,
                    assetType: Deserialize_NonNullableApplicationAssetType(obj.GetPropertyOrNull("assetType")),
                    compatibleVersion: default,
                    version: Deserialize_String(obj.GetPropertyOrNull("version")),
                    packageFileSize: Deserialize_Double(obj.GetPropertyOrNull("packageFileSize")),
                    operatingSystem: default
                );
            }
            throw new global::System.NotSupportedException();
        }
    
        /// <summary>
        /// Required asset type string converted by the application asset-type parser, which is
        /// separate from the plugin asset-type parser.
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
        /// Optional Windows properties of an application; applicationFileUrl is not read, and
        /// applicationId may itself be null.
        /// </summary>
        private global::Dorbeza.BraveTo.State.WinAppPropsData? Deserialize_IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                return null;
            }
        
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return null;
            }
            global::System.String? __typename = obj.Value.GetProperty("__typename").GetString();
            if (__typename?.Equals("WinAppProps", global::System.StringComparison.Ordinal) ?? false)
            {
                return new global::Dorbeza.BraveTo.State.WinAppPropsData
                (
                    __typename,
                    applicationFileUrl: default,
                    applicationId: Deserialize_String(obj.GetPropertyOrNull("applicationId"))
                );
            }
            throw new global::System.NotSupportedException();
        }
    
        /// <summary>
        /// Reads the required previews array of an element pack; [] gives an empty list and a null
        /// item throws ArgumentNullException.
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
            foreach (var element in obj.Value.EnumerateArray())
            {
                var nonFieldValue = Deserialize_NonNullableIProductPreviewData(element);
                list.Add(nonFieldValue);
            }
            return list;
        }
    
        /// <summary>
        /// Builds one preview as audio, image or video; assetFileUrl is required for all three and
        /// caption is left at default. Audio and video also take a background image argument, which
        /// is left at default too.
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
            global::System.String? __typename = obj.Value.GetProperty("__typename").GetString();
            if (__typename?.Equals("ProductPreviewAudio", global::System.StringComparison.Ordinal) ?? false)
            {
                return new global::Dorbeza.BraveTo.State.ProductPreviewAudioData
                (
                    __typename,
                    assetFileUrl: Deserialize_NonNullableString(obj.GetPropertyOrNull("assetFileUrl")),
                    backgroundImageFileUrl: default,
                    caption: default
                );
            }
            if (__typename?.Equals("ProductPreviewImage", global::System.StringComparison.Ordinal) ?? false)
            {
                return new global::Dorbeza.BraveTo.State.ProductPreviewImageData
                (
                    __typename,
                    assetFileUrl: Deserialize_NonNullableString(obj.GetPropertyOrNull("assetFileUrl")),
                    caption: default
                );
            }
            if (__typename?.Equals("ProductPreviewVideo", global::System.StringComparison.Ordinal) ?? false)
            {
                return new global::Dorbeza.BraveTo.State.ProductPreviewVideoData
                (
                    __typename,
                    assetFileUrl: Deserialize_NonNullableString(obj.GetPropertyOrNull("assetFileUrl")),
                    backgroundImageFileUrl: default,
                    caption: default
                );
            }
            throw new global::System.NotSupportedException();
        }
    
        /// <summary>
        /// Reads the required pluginAssets array of a plugin product with the same per-item rules
        /// as the application asset array.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.State.PluginAssetInfoData> Deserialize_NonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_PluginAssetsNonNullableArray(global::System.Text.Json.JsonElement? obj)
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
            foreach (var element in obj.Value.EnumerateArray())
            {
                var nonFieldValue = Deserialize_NonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_PluginAssets(element);
                list.Add(nonFieldValue);
            }
            return list;
        }
    
        /// <summary>
        /// Plugin asset: same shape as an application asset, but assetType goes through the plugin
        /// asset-type parser.
        /// </summary>
        private global::Dorbeza.BraveTo.State.PluginAssetInfoData Deserialize_NonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_PluginAssets(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }
        
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }
            global::System.String? __typename = obj.Value.GetProperty("__typename").GetString();
            if (__typename?.Equals("PluginAssetInfo", global::System.StringComparison.Ordinal) ?? false)
            {
                return new global::Dorbeza.BraveTo.State.PluginAssetInfoData
                (
                    __typename,
                    assetType: Deserialize_NonNullablePluginAssetType(obj.GetPropertyOrNull("assetType")),
                    compatibleVersion: default,
                    version: Deserialize_String(obj.GetPropertyOrNull("version")),
                    packageFileSize: Deserialize_Double(obj.GetPropertyOrNull("packageFileSize")),
                    operatingSystem: default
                );
            }
            throw new global::System.NotSupportedException();
        }
    
        /// <summary>
        /// Required plugin asset type, read as a string and converted by its own parser.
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
        /// Optional properties of a plugin; the __typename must be WinEffectProps, so a WinAppProps
        /// object here throws NotSupportedException even though it has the same applicationId
        /// field.
        /// </summary>
        private global::Dorbeza.BraveTo.State.WinEffectPropsData? Deserialize_IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps_1(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                return null;
            }
        
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return null;
            }
            global::System.String? __typename = obj.Value.GetProperty("__typename").GetString();
            if (__typename?.Equals("WinEffectProps", global::System.StringComparison.Ordinal) ?? false)
            {
                return new global::Dorbeza.BraveTo.State.WinEffectPropsData
                (
                    __typename,
                    aetherCoreFileUrl: default,
                    applicationId: Deserialize_String(obj.GetPropertyOrNull("applicationId"))
                );
            }
            throw new global::System.NotSupportedException();
        }
    
        /// <summary>
        /// Element-pack card props: both cardImageUrl and cardVideoUrl are required, so a card
        /// without a video URL cannot be built.
        /// </summary>
        private global::Dorbeza.BraveTo.State.ProductCardElementPackPropsData Deserialize_NonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_ElementPackProps(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }
        
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }
            global::System.String? __typename = obj.Value.GetProperty("__typename").GetString();
            if (__typename?.Equals("ProductCardElementPackProps", global::System.StringComparison.Ordinal) ?? false)
            {
                return new global::Dorbeza.BraveTo.State.ProductCardElementPackPropsData
                (
                    __typename,
                    cardImageUrl: Deserialize_NonNullableString(obj.GetPropertyOrNull("cardImageUrl")),
                    cardVideoUrl: Deserialize_NonNullableString(obj.GetPropertyOrNull("cardVideoUrl"))
                );
            }
            throw new global::System.NotSupportedException();
        }
    
        /// <summary>
        /// Hero card props: text is required, while imageFileUrl and videoFileUrl may each be null.
        /// </summary>
        private global::Dorbeza.BraveTo.State.ProductCardHeroPropsData Deserialize_NonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_HeroProps(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }
        
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }
            global::System.String? __typename = obj.Value.GetProperty("__typename").GetString();
            if (__typename?.Equals("ProductCardHeroProps", global::System.StringComparison.Ordinal) ?? false)
            {
                return new global::Dorbeza.BraveTo.State.ProductCardHeroPropsData
                (
                    __typename,
                    imageFileUrl: Deserialize_String(obj.GetPropertyOrNull("imageFileUrl")),
                    text: Deserialize_NonNullableString(obj.GetPropertyOrNull("text")),
                    videoFileUrl: Deserialize_String(obj.GetPropertyOrNull("videoFileUrl"))
                );
            }
            throw new global::System.NotSupportedException();
        }
    
        /// <summary>
        /// Optional flag: null or missing gives null. GetBoolean throws InvalidOperationException
        /// for anything other than JSON true or false, so the string "true" is rejected.
        /// </summary>
        private global::System.Boolean? Deserialize_Boolean(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                return null;
            }
        
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return null;
            }

            return _booleanParser.Parse(obj.Value.GetBoolean());
        }
    
        /// <summary>
        /// Required ordering enum of a dynamic section, read as a string and converted by the
        /// ordering parser.
        /// </summary>
        private global::Dorbeza.BraveTo.ProductSearchOrdering Deserialize_NonNullableProductSearchOrdering(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }
        
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            return _productSearchOrderingParser.Parse(obj.Value.GetString()!);
        }
    
        /// <summary>
        /// Required price filter enum of a dynamic section, read as a string and converted by the
        /// price-filter parser.
        /// </summary>
        private global::Dorbeza.BraveTo.ProductSearchPriceFilter Deserialize_NonNullableProductSearchPriceFilter(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }
        
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            return _productSearchPriceFilterParser.Parse(obj.Value.GetString()!);
        }
    
        /// <summary>
        /// Optional product type used by dynamic sections; it shares _productTypeParser with the
        /// required version but returns null instead of throwing when the value is missing or JSON
        /// null.
        /// </summary>
        private global::Dorbeza.BraveTo.ProductType? Deserialize_ProductType(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                return null;
            }
        
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return null;
            }

            return _productTypeParser.Parse(obj.Value.GetString()!);
        }
    
        /// <summary>
        /// Required card style of a regular section, read as a string and converted by the product
        /// card-style parser.
        /// </summary>
        private global::Dorbeza.BraveTo.ProductCardStyle Deserialize_NonNullableProductCardStyle(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }
        
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            return _productCardStyleParser.Parse(obj.Value.GetString()!);
        }
    }
}
