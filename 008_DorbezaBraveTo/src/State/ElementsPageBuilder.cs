/*
 * Turns the JSON data of an ElementsPage response into immutable data objects. BuildData reads
 * "product_pages_configuration" and hands it to a chain of private Deserialize_ methods, each
 * handling one field shape and recursing into the next. Object fields are dispatched on their
 * "__typename" string, lists are walked element by element, and leaf values go through parsers
 * resolved once in the constructor. Readers whose names start with Deserialize_NonNullable throw
 * when a field is absent or JSON null, while the others return null for both cases. An exception
 * thrown anywhere in the tree propagates out of BuildData, so no partial result is returned.
 */
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Json;
using StrawberryShake.Serialization;
namespace Dorbeza.BraveTo.State
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class ElementsPageBuilder : global::StrawberryShake.OperationResultBuilder<global::Dorbeza.BraveTo.IElementsPageResult>
    {
        /// <summary>
        /// Read in BuildData only to obtain the current snapshot version; nothing in this class
        /// writes entities into the store.
        /// </summary>
        private readonly global::StrawberryShake.IEntityStore _entityStore;
        private readonly global::StrawberryShake.IEntityIdSerializer _idSerializer;
        /// <summary>
        /// Leaf parsers, one per enum or scalar type. Each is resolved once by its schema type name
        /// in the constructor and never reassigned, so every BuildData call shares the same
        /// instances.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, global::Dorbeza.BraveTo.CountryCode> _countryCodeParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, global::Dorbeza.BraveTo.OperatingSystem> _operatingSystemParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, global::Dorbeza.BraveTo.ProductCardStyle> _productCardStyleParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, global::Dorbeza.BraveTo.ProductType> _productTypeParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, global::Dorbeza.BraveTo.ApplicationAssetType> _applicationAssetTypeParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, global::Dorbeza.BraveTo.PluginAssetType> _pluginAssetTypeParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, global::Dorbeza.BraveTo.CurrencyCode> _currencyCodeParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, global::Dorbeza.BraveTo.BillingCycle> _billingCycleParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, global::Dorbeza.BraveTo.ProductPageDynamicSectionCardStyle> _productPageDynamicSectionCardStyleParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, global::Dorbeza.BraveTo.ProductSearchOrdering> _productSearchOrderingParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, global::Dorbeza.BraveTo.ProductSearchPriceFilter> _productSearchPriceFilterParser;
        /// <summary>
        /// Shared by the required and the optional string readers, so both apply the same
        /// conversion to the text returned by JsonElement.GetString.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, string> _stringParser;
        /// <summary>
        /// Only the isShuffled flag of page sections goes through this parser.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<bool, bool> _booleanParser;
        /// <summary>
        /// Serves both the required and the optional number readers, taking its input from
        /// JsonElement.GetDouble.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<double, double> _floatParser;

        public ElementsPageBuilder(
            global::StrawberryShake.IEntityStore entityStore,
            global::StrawberryShake.IEntityIdSerializer idSerializer,
            global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.BraveTo.IElementsPageResult> resultDataFactory,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            // The three injected services are checked for null eagerly, so a null argument throws
            // here at construction rather than during the first response.
            _entityStore = entityStore ?? throw new global::System.ArgumentNullException(nameof(entityStore));
            _idSerializer = idSerializer ?? throw new global::System.ArgumentNullException(nameof(idSerializer));
            ResultDataFactory = resultDataFactory ?? throw new global::System.ArgumentNullException(nameof(resultDataFactory));
            // Each parser is looked up by its schema type name. If the resolver yields null, the
            // ?? turns that into an ArgumentException naming the type. serializerResolver itself
            // has no guard, so a null resolver throws NullReferenceException on this first lookup.
            _countryCodeParser = serializerResolver.GetLeafValueParser<string, global::Dorbeza.BraveTo.CountryCode>("CountryCode") ?? throw new global::System.ArgumentException("No serializer for type `CountryCode` found.");
            _operatingSystemParser = serializerResolver.GetLeafValueParser<string, global::Dorbeza.BraveTo.OperatingSystem>("OperatingSystem") ?? throw new global::System.ArgumentException("No serializer for type `OperatingSystem` found.");
            _productCardStyleParser = serializerResolver.GetLeafValueParser<string, global::Dorbeza.BraveTo.ProductCardStyle>("ProductCardStyle") ?? throw new global::System.ArgumentException("No serializer for type `ProductCardStyle` found.");
            _productTypeParser = serializerResolver.GetLeafValueParser<string, global::Dorbeza.BraveTo.ProductType>("ProductType") ?? throw new global::System.ArgumentException("No serializer for type `ProductType` found.");
            _applicationAssetTypeParser = serializerResolver.GetLeafValueParser<string, global::Dorbeza.BraveTo.ApplicationAssetType>("ApplicationAssetType") ?? throw new global::System.ArgumentException("No serializer for type `ApplicationAssetType` found.");
            _pluginAssetTypeParser = serializerResolver.GetLeafValueParser<string, global::Dorbeza.BraveTo.PluginAssetType>("PluginAssetType") ?? throw new global::System.ArgumentException("No serializer for type `PluginAssetType` found.");
            _currencyCodeParser = serializerResolver.GetLeafValueParser<string, global::Dorbeza.BraveTo.CurrencyCode>("CurrencyCode") ?? throw new global::System.ArgumentException("No serializer for type `CurrencyCode` found.");
            _billingCycleParser = serializerResolver.GetLeafValueParser<string, global::Dorbeza.BraveTo.BillingCycle>("BillingCycle") ?? throw new global::System.ArgumentException("No serializer for type `BillingCycle` found.");
            _productPageDynamicSectionCardStyleParser = serializerResolver.GetLeafValueParser<string, global::Dorbeza.BraveTo.ProductPageDynamicSectionCardStyle>("ProductPageDynamicSectionCardStyle") ?? throw new global::System.ArgumentException("No serializer for type `ProductPageDynamicSectionCardStyle` found.");
            _productSearchOrderingParser = serializerResolver.GetLeafValueParser<string, global::Dorbeza.BraveTo.ProductSearchOrdering>("ProductSearchOrdering") ?? throw new global::System.ArgumentException("No serializer for type `ProductSearchOrdering` found.");
            _productSearchPriceFilterParser = serializerResolver.GetLeafValueParser<string, global::Dorbeza.BraveTo.ProductSearchPriceFilter>("ProductSearchPriceFilter") ?? throw new global::System.ArgumentException("No serializer for type `ProductSearchPriceFilter` found.");
            // String, Boolean and Float are the built-in GraphQL scalar names, looked up the same
            // way as the enum types above.
            _stringParser = serializerResolver.GetLeafValueParser<string, string>("String") ?? throw new global::System.ArgumentException("No serializer for type `String` found.");
            _booleanParser = serializerResolver.GetLeafValueParser<bool, bool>("Boolean") ?? throw new global::System.ArgumentException("No serializer for type `Boolean` found.");
            _floatParser = serializerResolver.GetLeafValueParser<double, double>("Float") ?? throw new global::System.ArgumentException("No serializer for type `Float` found.");
        }

        /// <summary>
        /// Required by the base class; set once from the constructor argument and never null after
        /// construction.
        /// </summary>
        protected override global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.BraveTo.IElementsPageResult> ResultDataFactory { get; }

        /// <summary>
        /// Handles one response: obj is the data element, from which only
        /// product_pages_configuration is read. The returned info carries the deserialized tree,
        /// the set of updated entity ids and the store version the result was built against.
        /// </summary>
        protected override global::StrawberryShake.IOperationResultDataInfo BuildData(System.Text.Json.JsonElement obj)
        {
            // Stays empty, because no step in this builder stores entities; the result therefore
            // always reports no updated entity ids.
            var updatedEntities = new System.Collections.Generic.HashSet<StrawberryShake.EntityId>();
            global::StrawberryShake.IEntityStoreSnapshot snapshot = null;
            // The Update callback is used only to read CurrentSnapshot, and nothing is written in
            // the session. snapshot is assigned inside the lambda and dereferenced in the return
            // statement, so the callback has to have run before snapshot.Version is read.
            _entityStore.Update(session =>
            {
                snapshot = session.CurrentSnapshot;
            });
            // GetPropertyOrNull yields no value when the key is absent, and the NonNullable reader
            // turns that into ArgumentNullException, so a response without
            // product_pages_configuration throws instead of producing an empty page.
            return new global::Dorbeza.BraveTo.State.ElementsPageResultInfo(Deserialize_NonNullableIElementsPage_Product_pages_configuration(obj.GetPropertyOrNull("product_pages_configuration")), updatedEntities, snapshot.Version);
        }

        /// <summary>
        /// Reads the single root object; ProductPagesConfiguration is the only typename accepted.
        /// </summary>
        private global::Dorbeza.BraveTo.State.ProductPagesConfigurationData Deserialize_NonNullableIElementsPage_Product_pages_configuration(global::System.Text.Json.JsonElement? obj)
        {
            // obj has no value when the key was absent from its parent; an explicit JSON null is
            // checked separately below. Both break the non-null contract and throw
            // ArgumentNullException.
            if (!obj.HasValue)
            {
                throw new global::System.ArgumentNullException();
            }
            string __typename;

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            // GetProperty throws KeyNotFoundException when __typename is absent, and GetString
            // throws InvalidOperationException when it is neither a string nor null. A JSON null
            // typename gives null, which the ?. below turns into a failed match.
            __typename = obj.Value.GetProperty("__typename").GetString();
            // Ordinal comparison is exact and case-sensitive: "productPagesConfiguration" would
            // not match and would end in NotSupportedException.
            if (__typename?.Equals("ProductPagesConfiguration", global::System.StringComparison.Ordinal) == true)
            {
                // Only elementsPageSections is read from the response; the four constructor slots
                // before it are passed as null.
                return new ProductPagesConfigurationData(__typename, null, null, null, null, Deserialize_NonNullableIProductPageSectionDataNonNullableArray(obj.GetPropertyOrNull("elementsPageSections")));
            }
            // Reached for any other typename, including a null one.
            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Builds the page sections in response order. An empty JSON array gives an empty list,
        /// while an absent or null array throws, and so does a null element, because each element
        /// goes through the non-null section reader.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.State.IProductPageSectionData> Deserialize_NonNullableIProductPageSectionDataNonNullableArray(global::System.Text.Json.JsonElement? obj)
        {
            if (!obj.HasValue)
            {
                throw new global::System.ArgumentNullException();
            }
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            var list_Value = new global::System.Collections.Generic.List<global::Dorbeza.BraveTo.State.IProductPageSectionData>();
            // EnumerateArray throws InvalidOperationException when the value is not an array, for
            // example a single object.
            foreach (global::System.Text.Json.JsonElement jsonElement_Value in obj.Value.EnumerateArray())
            {
                list_Value.Add(Deserialize_NonNullableIProductPageSectionData(jsonElement_Value));
            }
            return list_Value;
        }

        /// <summary>
        /// Sections come in two shapes chosen by typename. Both share title, productCards and
        /// isShuffled, and the dynamic shape adds search settings.
        /// </summary>
        private global::Dorbeza.BraveTo.State.IProductPageSectionData Deserialize_NonNullableIProductPageSectionData(global::System.Text.Json.JsonElement? obj)
        {
            if (!obj.HasValue)
            {
                throw new global::System.ArgumentNullException();
            }
            string __typename;

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            __typename = obj.Value.GetProperty("__typename").GetString();
            if (__typename?.Equals("ProductPageSectionDynamic", global::System.StringComparison.Ordinal) == true)
            {
                // For a dynamic section, title, dynamicCardStyle, productCards, ordering and
                // priceFilter are required, while isShuffled, partnerId and productType may be
                // absent or null and come through as null. Arguments are evaluated left to right,
                // so a missing title throws before productCards is looked at.
                return new ProductPageSectionDynamicData(__typename, Deserialize_NonNullableString(obj.GetPropertyOrNull("title")), Deserialize_NonNullableProductPageDynamicSectionCardStyle(obj.GetPropertyOrNull("dynamicCardStyle")), Deserialize_NonNullableIProductCardDataNonNullableArray(obj.GetPropertyOrNull("productCards")), Deserialize_Boolean(obj.GetPropertyOrNull("isShuffled")), Deserialize_NonNullableProductSearchOrdering(obj.GetPropertyOrNull("ordering")), Deserialize_String(obj.GetPropertyOrNull("partnerId")), Deserialize_NonNullableProductSearchPriceFilter(obj.GetPropertyOrNull("priceFilter")), Deserialize_ProductType(obj.GetPropertyOrNull("productType")));
            }
            if (__typename?.Equals("ProductPageSectionRegular", global::System.StringComparison.Ordinal) == true)
            {
                // Example: a regular section with a title, a cardStyle, an empty productCards
                // array and no isShuffled key becomes ProductPageSectionRegularData with an empty
                // card list and isShuffled null. Leaving out cardStyle instead throws
                // ArgumentNullException.
                return new ProductPageSectionRegularData(__typename, Deserialize_NonNullableString(obj.GetPropertyOrNull("title")), Deserialize_NonNullableProductCardStyle(obj.GetPropertyOrNull("cardStyle")), Deserialize_NonNullableIProductCardDataNonNullableArray(obj.GetPropertyOrNull("productCards")), Deserialize_Boolean(obj.GetPropertyOrNull("isShuffled")));
            }
            // Any section typename besides the two above stops the whole response instead of
            // skipping the section.
            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Required string: absent or null throws ArgumentNullException; otherwise GetString
        /// supplies the text and _stringParser converts it. A non-string JSON value such as a
        /// number makes GetString throw InvalidOperationException.
        /// </summary>
        private string Deserialize_NonNullableString(global::System.Text.Json.JsonElement? obj)
        {
            if (!obj.HasValue)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            return _stringParser.Parse(obj.Value.GetString());
        }

        /// <summary>
        /// Enum value sent as a JSON string and converted by the ProductPageDynamicSectionCardStyle
        /// parser; a non-string value throws in GetString before the parser is reached.
        /// </summary>
        private global::Dorbeza.BraveTo.ProductPageDynamicSectionCardStyle Deserialize_NonNullableProductPageDynamicSectionCardStyle(global::System.Text.Json.JsonElement? obj)
        {
            if (!obj.HasValue)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            return _productPageDynamicSectionCardStyleParser.Parse(obj.Value.GetString());
        }

        /// <summary>
        /// Same walk as the section list, but for cards: response order is kept, an empty array is
        /// allowed, an absent, null or non-array value throws, and every element is required.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.State.IProductCardData> Deserialize_NonNullableIProductCardDataNonNullableArray(global::System.Text.Json.JsonElement? obj)
        {
            if (!obj.HasValue)
            {
                throw new global::System.ArgumentNullException();
            }
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            var list_Value = new global::System.Collections.Generic.List<global::Dorbeza.BraveTo.State.IProductCardData>();
            foreach (global::System.Text.Json.JsonElement jsonElement_Value in obj.Value.EnumerateArray())
            {
                list_Value.Add(Deserialize_NonNullableIProductCardData(jsonElement_Value));
            }
            return list_Value;
        }

        /// <summary>
        /// Five card typenames are accepted. All of them require coverImageUrl, iconImageUrl, title
        /// and product; ProductCardElementPack additionally requires elementPackProps and
        /// ProductCardHero requires heroProps.
        /// </summary>
        private global::Dorbeza.BraveTo.State.IProductCardData Deserialize_NonNullableIProductCardData(global::System.Text.Json.JsonElement? obj)
        {
            if (!obj.HasValue)
            {
                throw new global::System.ArgumentNullException();
            }
            string __typename;

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            __typename = obj.Value.GetProperty("__typename").GetString();
            if (__typename?.Equals("ProductCardCompact", global::System.StringComparison.Ordinal) == true)
            {
                // Compact, Large and Regular cards take exactly the same four fields and differ
                // only in the data type created.
                return new ProductCardCompactData(__typename, Deserialize_NonNullableString(obj.GetPropertyOrNull("coverImageUrl")), Deserialize_NonNullableString(obj.GetPropertyOrNull("iconImageUrl")), Deserialize_NonNullableString(obj.GetPropertyOrNull("title")), Deserialize_NonNullableIProductData(obj.GetPropertyOrNull("product")));
            }
            if (__typename?.Equals("ProductCardElementPack", global::System.StringComparison.Ordinal) == true)
            {
                // An element pack card without elementPackProps throws even when the four common
                // fields are valid.
                return new ProductCardElementPackData(__typename, Deserialize_NonNullableString(obj.GetPropertyOrNull("coverImageUrl")), Deserialize_NonNullableString(obj.GetPropertyOrNull("iconImageUrl")), Deserialize_NonNullableString(obj.GetPropertyOrNull("title")), Deserialize_NonNullableIProductData(obj.GetPropertyOrNull("product")), Deserialize_NonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_ElementPackProps(obj.GetPropertyOrNull("elementPackProps")));
            }
            if (__typename?.Equals("ProductCardHero", global::System.StringComparison.Ordinal) == true)
            {
                // heroProps is required on hero cards, although several of its own fields are
                // optional.
                return new ProductCardHeroData(__typename, Deserialize_NonNullableString(obj.GetPropertyOrNull("coverImageUrl")), Deserialize_NonNullableString(obj.GetPropertyOrNull("iconImageUrl")), Deserialize_NonNullableString(obj.GetPropertyOrNull("title")), Deserialize_NonNullableIProductData(obj.GetPropertyOrNull("product")), Deserialize_NonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_HeroProps(obj.GetPropertyOrNull("heroProps")));
            }
            if (__typename?.Equals("ProductCardLarge", global::System.StringComparison.Ordinal) == true)
            {
                return new ProductCardLargeData(__typename, Deserialize_NonNullableString(obj.GetPropertyOrNull("coverImageUrl")), Deserialize_NonNullableString(obj.GetPropertyOrNull("iconImageUrl")), Deserialize_NonNullableString(obj.GetPropertyOrNull("title")), Deserialize_NonNullableIProductData(obj.GetPropertyOrNull("product")));
            }
            if (__typename?.Equals("ProductCardRegular", global::System.StringComparison.Ordinal) == true)
            {
                return new ProductCardRegularData(__typename, Deserialize_NonNullableString(obj.GetPropertyOrNull("coverImageUrl")), Deserialize_NonNullableString(obj.GetPropertyOrNull("iconImageUrl")), Deserialize_NonNullableString(obj.GetPropertyOrNull("title")), Deserialize_NonNullableIProductData(obj.GetPropertyOrNull("product")));
            }
            // An unknown card typename, including a null one, stops the whole response with
            // NotSupportedException rather than dropping that card.
            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Six product typenames are accepted. Every branch requires id, productType and partner
        /// and reads subtitle and licenses as optional; each then adds its own fields, and the
        /// remaining constructor slots are filled with null or default(ProductVersionType?) because
        /// they are not read from this response.
        /// </summary>
        private global::Dorbeza.BraveTo.State.IProductData Deserialize_NonNullableIProductData(global::System.Text.Json.JsonElement? obj)
        {
            if (!obj.HasValue)
            {
                throw new global::System.ArgumentNullException();
            }
            string __typename;

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            __typename = obj.Value.GetProperty("__typename").GetString();
            if (__typename?.Equals("ProductApplication", global::System.StringComparison.Ordinal) == true)
            {
                // Applications add an optional winProps object and a required appAssets list; the
                // slot before winProps is passed as null.
                return new ProductApplicationData(__typename, null, Deserialize_IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps(obj.GetPropertyOrNull("winProps")), Deserialize_NonNullableString(obj.GetPropertyOrNull("id")), Deserialize_NonNullableProductType(obj.GetPropertyOrNull("productType")), Deserialize_NonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner(obj.GetPropertyOrNull("partner")), Deserialize_String(obj.GetPropertyOrNull("subtitle")), Deserialize_IProductLicenseDataNonNullableArray(obj.GetPropertyOrNull("licenses")), Deserialize_NonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_AppAssetsNonNullableArray(obj.GetPropertyOrNull("appAssets")), default(ProductVersionType?), null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
            }
            if (__typename?.Equals("ProductElementPack", global::System.StringComparison.Ordinal) == true)
            {
                // Element packs require previews and latestVersion. Here partner and productType
                // sit at different argument positions than in the other branches, so argument
                // order follows ProductElementPackData's own constructor, not a shared pattern.
                return new ProductElementPackData(__typename, Deserialize_NonNullableString(obj.GetPropertyOrNull("id")), null, null, Deserialize_NonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner(obj.GetPropertyOrNull("partner")), null, Deserialize_NonNullableProductType(obj.GetPropertyOrNull("productType")), Deserialize_String(obj.GetPropertyOrNull("subtitle")), Deserialize_IProductLicenseDataNonNullableArray(obj.GetPropertyOrNull("licenses")), Deserialize_NonNullableIProductPreviewDataNonNullableArray(obj.GetPropertyOrNull("previews")), Deserialize_NonNullableString(obj.GetPropertyOrNull("latestVersion")), default(ProductVersionType?), null, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
            }
            if (__typename?.Equals("ProductLibrary", global::System.StringComparison.Ordinal) == true)
            {
                // Libraries require latestVersion and read downloadSize as an optional number,
                // giving null when it is absent.
                return new ProductLibraryData(__typename, Deserialize_NonNullableString(obj.GetPropertyOrNull("latestVersion")), null, Deserialize_NonNullableString(obj.GetPropertyOrNull("id")), Deserialize_NonNullableProductType(obj.GetPropertyOrNull("productType")), Deserialize_NonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner(obj.GetPropertyOrNull("partner")), Deserialize_String(obj.GetPropertyOrNull("subtitle")), Deserialize_IProductLicenseDataNonNullableArray(obj.GetPropertyOrNull("licenses")), Deserialize_Double(obj.GetPropertyOrNull("downloadSize")), default(ProductVersionType?), null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
            }
            if (__typename?.Equals("ProductPlugin", global::System.StringComparison.Ordinal) == true)
            {
                // Plugins read winProps through the WinEffectProps reader, not the WinAppProps one
                // used for applications, and require pluginAssets.
                return new ProductPluginData(__typename, null, Deserialize_IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps_1(obj.GetPropertyOrNull("winProps")), Deserialize_NonNullableString(obj.GetPropertyOrNull("id")), Deserialize_NonNullableProductType(obj.GetPropertyOrNull("productType")), Deserialize_NonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner(obj.GetPropertyOrNull("partner")), Deserialize_String(obj.GetPropertyOrNull("subtitle")), Deserialize_IProductLicenseDataNonNullableArray(obj.GetPropertyOrNull("licenses")), Deserialize_NonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_PluginAssetsNonNullableArray(obj.GetPropertyOrNull("pluginAssets")), default(ProductVersionType?), null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
            }
            if (__typename?.Equals("ProductProject", global::System.StringComparison.Ordinal) == true)
            {
                // Projects and tutorials read only the common fields, so their constructors take
                // fewer trailing null slots.
                return new ProductProjectData(__typename, Deserialize_NonNullableString(obj.GetPropertyOrNull("id")), Deserialize_NonNullableProductType(obj.GetPropertyOrNull("productType")), Deserialize_NonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner(obj.GetPropertyOrNull("partner")), Deserialize_String(obj.GetPropertyOrNull("subtitle")), Deserialize_IProductLicenseDataNonNullableArray(obj.GetPropertyOrNull("licenses")), default(ProductVersionType?), null, null, null, null, null, null, null);
            }
            if (__typename?.Equals("ProductTutorial", global::System.StringComparison.Ordinal) == true)
            {
                return new ProductTutorialData(__typename, Deserialize_NonNullableString(obj.GetPropertyOrNull("id")), Deserialize_NonNullableProductType(obj.GetPropertyOrNull("productType")), Deserialize_NonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner(obj.GetPropertyOrNull("partner")), Deserialize_String(obj.GetPropertyOrNull("subtitle")), Deserialize_IProductLicenseDataNonNullableArray(obj.GetPropertyOrNull("licenses")), default(ProductVersionType?), null, null, null, null, null, null, null);
            }
            // Any product typename outside the six above throws, and with it the card and section
            // that contain the product.
            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Required variant used for a product's own productType; dynamic sections use the nullable
        /// Deserialize_ProductType, and both share _productTypeParser.
        /// </summary>
        private global::Dorbeza.BraveTo.ProductType Deserialize_NonNullableProductType(global::System.Text.Json.JsonElement? obj)
        {
            if (!obj.HasValue)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            return _productTypeParser.Parse(obj.Value.GetString());
        }

        /// <summary>
        /// A partner must have typename PartnerInfo and a non-null name. The second argument is
        /// default(string) and the last is null, because neither is read here.
        /// </summary>
        private global::Dorbeza.BraveTo.State.PartnerInfoData Deserialize_NonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner(global::System.Text.Json.JsonElement? obj)
        {
            if (!obj.HasValue)
            {
                throw new global::System.ArgumentNullException();
            }
            string __typename;

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            __typename = obj.Value.GetProperty("__typename").GetString();
            if (__typename?.Equals("PartnerInfo", global::System.StringComparison.Ordinal) == true)
            {
                return new PartnerInfoData(__typename, default(string), Deserialize_NonNullableString(obj.GetPropertyOrNull("name")), null);
            }
            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Optional string: an absent key and an explicit JSON null both give null, so callers
        /// cannot tell the two apart. Used for subtitle, partnerId, formattedPrice, version,
        /// applicationId and the hero file urls.
        /// </summary>
        private string Deserialize_String(global::System.Text.Json.JsonElement? obj)
        {
            if (!obj.HasValue)
            {
                return default;
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return default;
            }

            return _stringParser.Parse(obj.Value.GetString());
        }

        /// <summary>
        /// Unlike the other lists, the licenses array itself is optional: absent or null yields a
        /// null list, not an empty one, so consumers have to handle null. Elements inside a present
        /// array are still required.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.State.IProductLicenseData> Deserialize_IProductLicenseDataNonNullableArray(global::System.Text.Json.JsonElement? obj)
        {
            if (!obj.HasValue)
            {
                return default;
            }
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return default;
            }

            var list_Value = new global::System.Collections.Generic.List<global::Dorbeza.BraveTo.State.IProductLicenseData>();
            foreach (global::System.Text.Json.JsonElement jsonElement_Value in obj.Value.EnumerateArray())
            {
                list_Value.Add(Deserialize_NonNullableIProductLicenseData(jsonElement_Value));
            }
            return list_Value;
        }

        /// <summary>
        /// Two license typenames: purchase licenses carry id and an optional price, while
        /// subscription licenses add a required billingCycle. The trailing default(string) is not
        /// read from the response.
        /// </summary>
        private global::Dorbeza.BraveTo.State.IProductLicenseData Deserialize_NonNullableIProductLicenseData(global::System.Text.Json.JsonElement? obj)
        {
            if (!obj.HasValue)
            {
                throw new global::System.ArgumentNullException();
            }
            string __typename;

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            __typename = obj.Value.GetProperty("__typename").GetString();
            if (__typename?.Equals("ProductPurchaseLicense", global::System.StringComparison.Ordinal) == true)
            {
                return new ProductPurchaseLicenseData(__typename, Deserialize_NonNullableString(obj.GetPropertyOrNull("id")), Deserialize_IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price(obj.GetPropertyOrNull("price")), default(string));
            }
            if (__typename?.Equals("ProductSubscriptionLicense", global::System.StringComparison.Ordinal) == true)
            {
                // price goes through the _1 reader, whose body matches the purchase-license price
                // reader, so both license kinds get the same price shape.
                return new ProductSubscriptionLicenseData(__typename, Deserialize_NonNullableString(obj.GetPropertyOrNull("id")), Deserialize_NonNullableBillingCycle(obj.GetPropertyOrNull("billingCycle")), Deserialize_IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_1(obj.GetPropertyOrNull("price")), default(string));
            }
            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Optional price container with typename LicensePrices: basePrice is required,
        /// discountPrice is optional, and monthlyFormattedPrice is always passed as null.
        /// </summary>
        private global::Dorbeza.BraveTo.State.LicensePricesData Deserialize_IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price(global::System.Text.Json.JsonElement? obj)
        {
            if (!obj.HasValue)
            {
                return default;
            }
            string __typename;

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return default;
            }

            __typename = obj.Value.GetProperty("__typename").GetString();
            if (__typename?.Equals("LicensePrices", global::System.StringComparison.Ordinal) == true)
            {
                return new LicensePricesData(__typename, Deserialize_NonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice(obj.GetPropertyOrNull("basePrice")), Deserialize_IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice(obj.GetPropertyOrNull("discountPrice")), monthlyFormattedPrice: default(string));
            }
            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Required price: amount and currency must both be present, while formattedPrice and
        /// trialDays are optional. Example: amount 4.99 with a currency string and no trialDays key
        /// gives LicensePriceData with amount 4.99 and trialDays null.
        /// </summary>
        private global::Dorbeza.BraveTo.State.LicensePriceData Deserialize_NonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice(global::System.Text.Json.JsonElement? obj)
        {
            if (!obj.HasValue)
            {
                throw new global::System.ArgumentNullException();
            }
            string __typename;

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            __typename = obj.Value.GetProperty("__typename").GetString();
            if (__typename?.Equals("LicensePrice", global::System.StringComparison.Ordinal) == true)
            {
                return new LicensePriceData(__typename, Deserialize_NonNullableDouble(obj.GetPropertyOrNull("amount")), Deserialize_NonNullableCurrencyCode(obj.GetPropertyOrNull("currency")), Deserialize_String(obj.GetPropertyOrNull("formattedPrice")), Deserialize_Double(obj.GetPropertyOrNull("trialDays")));
            }
            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Required number read with GetDouble, which throws InvalidOperationException for a
        /// non-number such as the string "4.99"; an absent or null value throws
        /// ArgumentNullException first.
        /// </summary>
        private double Deserialize_NonNullableDouble(global::System.Text.Json.JsonElement? obj)
        {
            if (!obj.HasValue)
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
        /// Currency is required on base prices; the discount price reader never reads this key.
        /// </summary>
        private global::Dorbeza.BraveTo.CurrencyCode Deserialize_NonNullableCurrencyCode(global::System.Text.Json.JsonElement? obj)
        {
            if (!obj.HasValue)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            return _currencyCodeParser.Parse(obj.Value.GetString());
        }

        /// <summary>
        /// Optional number: absent or null gives null, otherwise the double from GetDouble passed
        /// through _floatParser. Used for trialDays, downloadSize and packageFileSize.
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
        /// Same typename and fields as the base price, except that currency is not read: it is
        /// always null on a discount price, even when the response contains it.
        /// </summary>
        private global::Dorbeza.BraveTo.State.LicensePriceData Deserialize_IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice(global::System.Text.Json.JsonElement? obj)
        {
            if (!obj.HasValue)
            {
                return default;
            }
            string __typename;

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return default;
            }

            __typename = obj.Value.GetProperty("__typename").GetString();
            if (__typename?.Equals("LicensePrice", global::System.StringComparison.Ordinal) == true)
            {
                return new global::Dorbeza.BraveTo.State.LicensePriceData(__typename, Deserialize_NonNullableDouble(obj.GetPropertyOrNull("amount")), default(global::Dorbeza.BraveTo.CurrencyCode?), Deserialize_String(obj.GetPropertyOrNull("formattedPrice")), Deserialize_Double(obj.GetPropertyOrNull("trialDays")));
            }
            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Required enum string for subscription licenses; a subscription license without
        /// billingCycle throws.
        /// </summary>
        private global::Dorbeza.BraveTo.BillingCycle Deserialize_NonNullableBillingCycle(global::System.Text.Json.JsonElement? obj)
        {
            if (!obj.HasValue)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            return _billingCycleParser.Parse(obj.Value.GetString());
        }

        /// <summary>
        /// Price reader for subscription licenses. Its body matches the purchase-license reader,
        /// including the null monthlyFormattedPrice, but the two are separate methods, so a change
        /// to one does not reach the other.
        /// </summary>
        private global::Dorbeza.BraveTo.State.LicensePricesData Deserialize_IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_1(global::System.Text.Json.JsonElement? obj)
        {
            if (!obj.HasValue)
            {
                return default;
            }
            string __typename;

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return default;
            }

            __typename = obj.Value.GetProperty("__typename").GetString();
            if (__typename?.Equals("LicensePrices", global::System.StringComparison.Ordinal) == true)
            {
                return new LicensePricesData(__typename, Deserialize_NonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice(obj.GetPropertyOrNull("basePrice")), Deserialize_IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice(obj.GetPropertyOrNull("discountPrice")), monthlyFormattedPrice: default(string));
            }
            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Required list of asset entries for an application; same rules as the other required
        /// lists, so an application without appAssets throws while an empty array is accepted.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.State.ApplicationAssetInfoData> Deserialize_NonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_AppAssetsNonNullableArray(global::System.Text.Json.JsonElement? obj)
        {
            if (!obj.HasValue)
            {
                throw new global::System.ArgumentNullException();
            }
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            var list_Value = new global::System.Collections.Generic.List<global::Dorbeza.BraveTo.State.ApplicationAssetInfoData>();
            foreach (global::System.Text.Json.JsonElement jsonElement_Value in obj.Value.EnumerateArray())
            {
                list_Value.Add(Deserialize_NonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_AppAssets(jsonElement_Value));
            }
            return list_Value;
        }

        /// <summary>
        /// ApplicationAssetInfo is the only typename accepted. assetType is required, version and
        /// packageFileSize are optional, and operatingSystem is always null because its key is
        /// never read.
        /// </summary>
        private global::Dorbeza.BraveTo.State.ApplicationAssetInfoData Deserialize_NonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_AppAssets(global::System.Text.Json.JsonElement? obj)
        {
            if (!obj.HasValue)
            {
                throw new global::System.ArgumentNullException();
            }
            string __typename;

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            __typename = obj.Value.GetProperty("__typename").GetString();
            if (__typename?.Equals("ApplicationAssetInfo", global::System.StringComparison.Ordinal) == true)
            {
                return new ApplicationAssetInfoData(__typename, assetType: Deserialize_NonNullableApplicationAssetType(obj.GetPropertyOrNull("assetType")), version: Deserialize_String(obj.GetPropertyOrNull("version")), packageFileSize: Deserialize_Double(obj.GetPropertyOrNull("packageFileSize")), operatingSystem: default(global::Dorbeza.BraveTo.OperatingSystem?));
            }
            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Required enum string converted by the ApplicationAssetType parser.
        /// </summary>
        private global::Dorbeza.BraveTo.ApplicationAssetType Deserialize_NonNullableApplicationAssetType(global::System.Text.Json.JsonElement? obj)
        {
            if (!obj.HasValue)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            return _applicationAssetTypeParser.Parse(obj.Value.GetString());
        }

        /// <summary>
        /// Optional WinAppProps object for applications: absent or null gives null. applicationId
        /// is read as optional and applicationFileUrl is always null.
        /// </summary>
        private global::Dorbeza.BraveTo.State.WinAppPropsData Deserialize_IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps(global::System.Text.Json.JsonElement? obj)
        {
            if (!obj.HasValue)
            {
                return default;
            }
            string __typename;

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return default;
            }

            __typename = obj.Value.GetProperty("__typename").GetString();
            if (__typename?.Equals("WinAppProps", global::System.StringComparison.Ordinal) == true)
            {
                return new WinAppPropsData(__typename, applicationFileUrl: default(string), applicationId: Deserialize_String(obj.GetPropertyOrNull("applicationId")));
            }
            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Required previews list for element packs: a pack without a previews key throws, while an
        /// empty array is allowed.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.State.IProductPreviewData> Deserialize_NonNullableIProductPreviewDataNonNullableArray(global::System.Text.Json.JsonElement? obj)
        {
            if (!obj.HasValue)
            {
                throw new global::System.ArgumentNullException();
            }
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            var list_Value = new global::System.Collections.Generic.List<global::Dorbeza.BraveTo.State.IProductPreviewData>();
            foreach (global::System.Text.Json.JsonElement jsonElement_Value in obj.Value.EnumerateArray())
            {
                list_Value.Add(Deserialize_NonNullableIProductPreviewData(jsonElement_Value));
            }
            return list_Value;
        }

        /// <summary>
        /// Three preview typenames, each reading only the required assetFileUrl; the other
        /// constructor slots are passed as default or null.
        /// </summary>
        private global::Dorbeza.BraveTo.State.IProductPreviewData Deserialize_NonNullableIProductPreviewData(global::System.Text.Json.JsonElement? obj)
        {
            if (!obj.HasValue)
            {
                throw new global::System.ArgumentNullException();
            }
            string __typename;

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            __typename = obj.Value.GetProperty("__typename").GetString();
            if (__typename?.Equals("ProductPreviewAudio", global::System.StringComparison.Ordinal) == true)
            {
                return new ProductPreviewAudioData(__typename, Deserialize_NonNullableString(obj.GetPropertyOrNull("assetFileUrl")), default(string), null);
            }
            if (__typename?.Equals("ProductPreviewImage", global::System.StringComparison.Ordinal) == true)
            {
                return new ProductPreviewImageData(__typename, Deserialize_NonNullableString(obj.GetPropertyOrNull("assetFileUrl")), default(string));
            }
            if (__typename?.Equals("ProductPreviewVideo", global::System.StringComparison.Ordinal) == true)
            {
                return new ProductPreviewVideoData(__typename, Deserialize_NonNullableString(obj.GetPropertyOrNull("assetFileUrl")), default(string), null);
            }
            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Required list of plugin asset entries; same rules as the application asset list.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.State.PluginAssetInfoData> Deserialize_NonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_PluginAssetsNonNullableArray(global::System.Text.Json.JsonElement? obj)
        {
            if (!obj.HasValue)
            {
                throw new global::System.ArgumentNullException();
            }
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            var list_Value = new global::System.Collections.Generic.List<global::Dorbeza.BraveTo.State.PluginAssetInfoData>();
            foreach (global::System.Text.Json.JsonElement jsonElement_Value in obj.Value.EnumerateArray())
            {
                list_Value.Add(Deserialize_NonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_PluginAssets(jsonElement_Value));
            }
            return list_Value;
        }

        /// <summary>
        /// Mirrors the application asset reader but converts assetType with the PluginAssetType
        /// parser; operatingSystem is again always null.
        /// </summary>
        private global::Dorbeza.BraveTo.State.PluginAssetInfoData Deserialize_NonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_PluginAssets(global::System.Text.Json.JsonElement? obj)
        {
            if (!obj.HasValue)
            {
                throw new global::System.ArgumentNullException();
            }
            string __typename;

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            __typename = obj.Value.GetProperty("__typename").GetString();
            if (__typename?.Equals("PluginAssetInfo", global::System.StringComparison.Ordinal) == true)
            {
                return new PluginAssetInfoData(__typename, assetType: Deserialize_NonNullablePluginAssetType(obj.GetPropertyOrNull("assetType")), version: Deserialize_String(obj.GetPropertyOrNull("version")), packageFileSize: Deserialize_Double(obj.GetPropertyOrNull("packageFileSize")), operatingSystem: default(global::Dorbeza.BraveTo.OperatingSystem?));
            }
            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Required enum string converted by the PluginAssetType parser.
        /// </summary>
        private global::Dorbeza.BraveTo.PluginAssetType Deserialize_NonNullablePluginAssetType(global::System.Text.Json.JsonElement? obj)
        {
            if (!obj.HasValue)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            return _pluginAssetTypeParser.Parse(obj.Value.GetString());
        }

        /// <summary>
        /// Optional WinEffectProps object for plugins: aetherCoreFileUrl is always null and
        /// applicationId is optional. A plugin whose winProps carries typename WinAppProps throws
        /// NotSupportedException here.
        /// </summary>
        private global::Dorbeza.BraveTo.State.WinEffectPropsData Deserialize_IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps_1(global::System.Text.Json.JsonElement? obj)
        {
            if (!obj.HasValue)
            {
                return default;
            }
            string __typename;

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return default;
            }

            __typename = obj.Value.GetProperty("__typename").GetString();
            if (__typename?.Equals("WinEffectProps", global::System.StringComparison.Ordinal) == true)
            {
                return new WinEffectPropsData(__typename, aetherCoreFileUrl: default(string), applicationId: Deserialize_String(obj.GetPropertyOrNull("applicationId")));
            }
            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Both cardImageUrl and cardVideoUrl are required, so an element pack card missing either
        /// one throws.
        /// </summary>
        private global::Dorbeza.BraveTo.State.ProductCardElementPackPropsData Deserialize_NonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_ElementPackProps(global::System.Text.Json.JsonElement? obj)
        {
            if (!obj.HasValue)
            {
                throw new global::System.ArgumentNullException();
            }
            string __typename;

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            __typename = obj.Value.GetProperty("__typename").GetString();
            if (__typename?.Equals("ProductCardElementPackProps", global::System.StringComparison.Ordinal) == true)
            {
                return new ProductCardElementPackPropsData(__typename, Deserialize_NonNullableString(obj.GetPropertyOrNull("cardImageUrl")), Deserialize_NonNullableString(obj.GetPropertyOrNull("cardVideoUrl")));
            }
            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// text is required, while the image and video urls are optional, so a hero card may carry
        /// neither.
        /// </summary>
        private global::Dorbeza.BraveTo.State.ProductCardHeroPropsData Deserialize_NonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_HeroProps(global::System.Text.Json.JsonElement? obj)
        {
            if (!obj.HasValue)
            {
                throw new global::System.ArgumentNullException();
            }
            string __typename;

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            __typename = obj.Value.GetProperty("__typename").GetString();
            if (__typename?.Equals("ProductCardHeroProps", global::System.StringComparison.Ordinal) == true)
            {
                return new ProductCardHeroPropsData(__typename, Deserialize_String(obj.GetPropertyOrNull("imageFileUrl")), Deserialize_NonNullableString(obj.GetPropertyOrNull("text")), Deserialize_String(obj.GetPropertyOrNull("videoFileUrl")));
            }
            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Optional boolean for isShuffled: absent or null gives null, so consumers see three
        /// states. GetBoolean throws InvalidOperationException for anything but a JSON true or
        /// false, including the strings "true" and "false".
        /// </summary>
        private bool? Deserialize_Boolean(global::System.Text.Json.JsonElement? obj)
        {
            if (!obj.HasValue)
            {
                return default;
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return default;
            }

            return _booleanParser.Parse(obj.Value.GetBoolean());
        }

        /// <summary>
        /// Required on dynamic sections; a dynamic section without ordering throws for the whole
        /// response.
        /// </summary>
        private global::Dorbeza.BraveTo.ProductSearchOrdering Deserialize_NonNullableProductSearchOrdering(global::System.Text.Json.JsonElement? obj)
        {
            if (!obj.HasValue)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            return _productSearchOrderingParser.Parse(obj.Value.GetString());
        }

        /// <summary>
        /// Required on dynamic sections in the same way as ordering, converted by the
        /// ProductSearchPriceFilter parser.
        /// </summary>
        private global::Dorbeza.BraveTo.ProductSearchPriceFilter Deserialize_NonNullableProductSearchPriceFilter(global::System.Text.Json.JsonElement? obj)
        {
            if (!obj.HasValue)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            return _productSearchPriceFilterParser.Parse(obj.Value.GetString());
        }

        /// <summary>
        /// Nullable counterpart of the required productType reader, used for the optional
        /// productType of dynamic sections; absent or null gives null.
        /// </summary>
        private global::Dorbeza.BraveTo.ProductType? Deserialize_ProductType(global::System.Text.Json.JsonElement? obj)
        {
            if (!obj.HasValue)
            {
                return default;
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return default;
            }

            return _productTypeParser.Parse(obj.Value.GetString());
        }

        /// <summary>
        /// Required on regular sections; dynamic sections read dynamicCardStyle with its own enum
        /// instead.
        /// </summary>
        private global::Dorbeza.BraveTo.ProductCardStyle Deserialize_NonNullableProductCardStyle(global::System.Text.Json.JsonElement? obj)
        {
            if (!obj.HasValue)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            return _productCardStyleParser.Parse(obj.Value.GetString());
        }
    }
}
