/*
 * Turns the data part of one GraphQL response into immutable state records for a page of library
 * sections. BuildData reads the current entity store snapshot version. It then descends through a
 * tree of Deserialize_ methods: the pages configuration, its sections, their product cards, the
 * products, licenses, prices, assets and previews. Object-level methods choose a record type by
 * exact match on "__typename" and throw NotSupportedException for any other name. Leaf methods
 * pass the raw JSON value to a parser resolved once in the constructor. NonNullable methods throw
 * ArgumentNullException on an absent or null field, the others return null, and record slots this
 * builder does not read are filled with default.
 */
#nullable enable
using System.Collections.Generic;
using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Json;
using StrawberryShake.Serialization;

namespace Dorbeza.BraveTo.State
{
    /// <summary>
    /// Result builder for one operation. BuildData overrides the base hook that receives the
    /// response's data element and returns a result info holding the parsed records plus the store
    /// snapshot version.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class DorbezaSoundsPageBuilder : StrawberryShake.OperationResultBuilder<Dorbeza.BraveTo.IDorbezaSoundsPageResult>
    {
        /// <summary>
        /// Used only to read the current snapshot version in BuildData; no entity is written
        /// through it in this builder.
        /// </summary>
        private readonly StrawberryShake.IEntityStore _entityStore;
        private readonly StrawberryShake.IEntityIdSerializer _idSerializer;
        /// <summary>
        /// Leaf parsers convert raw JSON scalars into enum or scalar values. Each is looked up by
        /// its GraphQL type name in the constructor and is readonly, so it is fixed for the
        /// builder's whole life.
        /// </summary>
        private readonly StrawberryShake.Serialization.ILeafValueParser<System.String, Dorbeza.BraveTo.CountryCode> _countryCodeParser;
        private readonly StrawberryShake.Serialization.ILeafValueParser<System.String, Dorbeza.BraveTo.OperatingSystem> _operatingSystemParser;
        private readonly StrawberryShake.Serialization.ILeafValueParser<System.String, Dorbeza.BraveTo.ProductCardStyle> _productCardStyleParser;
        private readonly StrawberryShake.Serialization.ILeafValueParser<System.String, Dorbeza.BraveTo.ProductType> _productTypeParser;
        private readonly StrawberryShake.Serialization.ILeafValueParser<System.String, Dorbeza.BraveTo.ApplicationAssetType> _applicationAssetTypeParser;
        private readonly StrawberryShake.Serialization.ILeafValueParser<System.String, Dorbeza.BraveTo.PluginAssetType> _pluginAssetTypeParser;
        private readonly StrawberryShake.Serialization.ILeafValueParser<System.String, Dorbeza.BraveTo.CurrencyCode> _currencyCodeParser;
        private readonly StrawberryShake.Serialization.ILeafValueParser<System.String, Dorbeza.BraveTo.BillingCycle> _billingCycleParser;
        private readonly StrawberryShake.Serialization.ILeafValueParser<System.String, Dorbeza.BraveTo.ProductPageDynamicSectionCardStyle> _productPageDynamicSectionCardStyleParser;
        private readonly StrawberryShake.Serialization.ILeafValueParser<System.String, Dorbeza.BraveTo.ProductSearchOrdering> _productSearchOrderingParser;
        private readonly StrawberryShake.Serialization.ILeafValueParser<System.String, Dorbeza.BraveTo.ProductSearchPriceFilter> _productSearchPriceFilterParser;
        /// <summary>
        /// Shared by the required and optional string methods, so URLs, ids, titles and formatted
        /// prices all go through the same parser.
        /// </summary>
        private readonly StrawberryShake.Serialization.ILeafValueParser<System.String, System.String> _stringParser;
        private readonly StrawberryShake.Serialization.ILeafValueParser<System.Boolean, System.Boolean> _booleanParser;
        /// <summary>
        /// The GraphQL Float scalar maps to double on both the JSON and the runtime side. It is
        /// used for amounts, trial days, download sizes and package file sizes.
        /// </summary>
        private readonly StrawberryShake.Serialization.ILeafValueParser<System.Double, System.Double> _floatParser;

        /// <summary>
        /// Fails fast. The three direct dependencies are null-checked with the parameter name, and
        /// a missing parser registration raises ArgumentException naming the type. A misconfigured
        /// serializer setup therefore fails when the builder is created, not halfway through
        /// parsing a response.
        /// </summary>
        public DorbezaSoundsPageBuilder(
            StrawberryShake.IEntityStore entityStore,
            StrawberryShake.IEntityIdSerializer idSerializer,
            StrawberryShake.IOperationResultDataFactory<Dorbeza.BraveTo.IDorbezaSoundsPageResult> resultDataFactory,
            StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            _entityStore = entityStore ?? throw new System.ArgumentNullException(nameof(entityStore));
            _idSerializer = idSerializer ?? throw new System.ArgumentNullException(nameof(idSerializer));
            // Stored in the get-only override property below, which is how the base builder
            // reaches the factory that turns the returned info into a result object.
            ResultDataFactory = resultDataFactory ?? throw new System.ArgumentNullException(nameof(resultDataFactory));
            // Each lookup is keyed by the GraphQL type name string and typed by the serialized and
            // runtime types. The ?? turns a null lookup into an ArgumentException, so a single
            // missing registration stops construction.
            _countryCodeParser = serializerResolver.GetLeafValueParser<System.String, Dorbeza.BraveTo.CountryCode>("CountryCode") ?? throw new System.ArgumentException("No serializer for type `CountryCode` found.");
            _operatingSystemParser = serializerResolver.GetLeafValueParser<System.String, Dorbeza.BraveTo.OperatingSystem>("OperatingSystem") ?? throw new System.ArgumentException("No serializer for type `OperatingSystem` found.");
            _productCardStyleParser = serializerResolver.GetLeafValueParser<System.String, Dorbeza.BraveTo.ProductCardStyle>("ProductCardStyle") ?? throw new System.ArgumentException("No serializer for type `ProductCardStyle` found.");
            _productTypeParser = serializerResolver.GetLeafValueParser<System.String, Dorbeza.BraveTo.ProductType>("ProductType") ?? throw new System.ArgumentException("No serializer for type `ProductType` found.");
            _applicationAssetTypeParser = serializerResolver.GetLeafValueParser<System.String, Dorbeza.BraveTo.ApplicationAssetType>("ApplicationAssetType") ?? throw new System.ArgumentException("No serializer for type `ApplicationAssetType` found.");
            _pluginAssetTypeParser = serializerResolver.GetLeafValueParser<System.String, Dorbeza.BraveTo.PluginAssetType>("PluginAssetType") ?? throw new System.ArgumentException("No serializer for type `PluginAssetType` found.");
            _currencyCodeParser = serializerResolver.GetLeafValueParser<System.String, Dorbeza.BraveTo.CurrencyCode>("CurrencyCode") ?? throw new System.ArgumentException("No serializer for type `CurrencyCode` found.");
            _billingCycleParser = serializerResolver.GetLeafValueParser<System.String, Dorbeza.BraveTo.BillingCycle>("BillingCycle") ?? throw new System.ArgumentException("No serializer for type `BillingCycle` found.");
            _productPageDynamicSectionCardStyleParser = serializerResolver.GetLeafValueParser<System.String, Dorbeza.BraveTo.ProductPageDynamicSectionCardStyle>("ProductPageDynamicSectionCardStyle") ?? throw new System.ArgumentException("No serializer for type `ProductPageDynamicSectionCardStyle` found.");
            _productSearchOrderingParser = serializerResolver.GetLeafValueParser<System.String, Dorbeza.BraveTo.ProductSearchOrdering>("ProductSearchOrdering") ?? throw new System.ArgumentException("No serializer for type `ProductSearchOrdering` found.");
            _productSearchPriceFilterParser = serializerResolver.GetLeafValueParser<System.String, Dorbeza.BraveTo.ProductSearchPriceFilter>("ProductSearchPriceFilter") ?? throw new System.ArgumentException("No serializer for type `ProductSearchPriceFilter` found.");
            // String, Boolean and Float are built-in GraphQL scalars. Their parsers take the value
            // already read by JsonElement (string, bool, double) rather than raw text.
            _stringParser = serializerResolver.GetLeafValueParser<System.String, System.String>("String") ?? throw new System.ArgumentException("No serializer for type `String` found.");
            _booleanParser = serializerResolver.GetLeafValueParser<System.Boolean, System.Boolean>("Boolean") ?? throw new System.ArgumentException("No serializer for type `Boolean` found.");
            _floatParser = serializerResolver.GetLeafValueParser<System.Double, System.Double>("Float") ?? throw new System.ArgumentException("No serializer for type `Float` found.");
        }

        protected override StrawberryShake.IOperationResultDataFactory<Dorbeza.BraveTo.IDorbezaSoundsPageResult> ResultDataFactory { get; }

        /// <summary>
        /// Builds the result info in three steps. It reads the store snapshot, collects an empty
        /// set of updated ids, and then parses the required root field. Any exception thrown by the
        /// Deserialize_ tree, such as ArgumentNullException, NotSupportedException or
        /// KeyNotFoundException, leaves this method and no result info is produced.
        /// </summary>
        protected override StrawberryShake.IOperationResultDataInfo BuildData(System.Text.Json.JsonElement obj)
        {
            // Handed to the result info as it stands. This builder stores no entities, so the info
            // reports no changed entity ids.
            var updatedEntityIds = new global::System.Collections.Generic.HashSet<StrawberryShake.EntityId>();
            // The null! only silences the nullable warning. The real value is assigned inside the
            // Update callback just below.
            IEntityStoreSnapshot snapshot = null!;

            // Update is used here only to read the current snapshot, and the session callback
            // writes nothing. The later snapshot.Version read depends on the callback having run
            // before Update returns; otherwise snapshot would still be null.
            _entityStore.Update(session =>
            {
                snapshot = session.CurrentSnapshot;
            });

            // The root field "product_pages_configuration" is required. If it is absent or null,
            // ArgumentNullException propagates out of BuildData, as it does for any required field
            // deeper in the tree.
            return new DorbezaSoundsPageResultInfo(
                Deserialize_NonNullableIDorbezaSoundsPage_Product_pages_configuration(obj.GetPropertyOrNull("product_pages_configuration")), updatedEntityIds, snapshot.Version);
        }

        /// <summary>
        /// Parses the root object. Only the typename ProductPagesConfiguration is accepted, and
        /// only "librariesPageSections" is read; the other four constructor slots after the
        /// typename are left default.
        /// </summary>
        private Dorbeza.BraveTo.State.ProductPagesConfigurationData Deserialize_NonNullableIDorbezaSoundsPage_Product_pages_configuration(global::System.Text.Json.JsonElement? obj)
        {
            // Both cases land here: an absent property, where the nullable has no value, and an
            // explicit JSON null, where ValueKind is Null.
            if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                // The exception carries no parameter name, so its message does not say which field
                // was missing. The throwing Deserialize_ method in the stack trace is what
                // identifies it.
                throw new System.ArgumentNullException();
            }

            string? typename;
            global::System.Text.Json.JsonElement jsonObject = obj.Value;
            // GetProperty throws KeyNotFoundException when "__typename" is missing, so every
            // object level of the payload must carry it. A JSON null typename gives a null string
            // here, which then matches no branch below.
            typename = jsonObject.GetProperty("__typename").GetString();

            // The comparison is ordinal, so case matters. "productPagesConfiguration" would not
            // match and would fall through to NotSupportedException.
            if (string.Equals(typename, "ProductPagesConfiguration", global::System.StringComparison.Ordinal))
            {
                return new Dorbeza.BraveTo.State.ProductPagesConfigurationData(typename, default, default, default, Deserialize_NonNullableIProductPageSectionDataNonNullableArray(obj.GetPropertyOrNull("librariesPageSections")), default);
            }
            // Any typename not listed above fails the whole result rather than being skipped.
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// Parses the required list of sections. Null or absent throws, an empty array [] yields an
        /// empty list, and elements keep their JSON order. EnumerateArray throws
        /// InvalidOperationException if the value is an object or scalar rather than an array.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<Dorbeza.BraveTo.State.IProductPageSectionData> Deserialize_NonNullableIProductPageSectionDataNonNullableArray(global::System.Text.Json.JsonElement? obj)
        {
            if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new System.ArgumentNullException();
            }

            var list = new global::System.Collections.Generic.List<Dorbeza.BraveTo.State.IProductPageSectionData>();

            foreach (global::System.Text.Json.JsonElement elm in obj.Value.EnumerateArray())
            {
                // Each element goes through the required-section method, so a null entry such as
                // [null] throws ArgumentNullException instead of adding a null.
                list.Add(Deserialize_NonNullableIProductPageSectionData(elm));
            }

            return list;
        }

        /// <summary>
        /// Chooses between the two section shapes by typename. Both read a required "title", a
        /// required "productCards" list and an optional "isShuffled". They differ in which style
        /// field and which extra fields they read.
        /// </summary>
        private Dorbeza.BraveTo.State.IProductPageSectionData Deserialize_NonNullableIProductPageSectionData(global::System.Text.Json.JsonElement? obj)
        {
            if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new System.ArgumentNullException();
            }

            string? typename;
            global::System.Text.Json.JsonElement jsonObject = obj.Value;
            typename = jsonObject.GetProperty("__typename").GetString();

            // For a dynamic section, title, dynamicCardStyle, productCards, ordering and
            // priceFilter are required, while isShuffled, partnerId and productType are optional.
            // For example, {"__typename":"ProductPageSectionDynamic", ..., "productType":null}
            // produces a record whose product type is null rather than throwing.
            if (string.Equals(typename, "ProductPageSectionDynamic", global::System.StringComparison.Ordinal))
            {
                return new Dorbeza.BraveTo.State.ProductPageSectionDynamicData(typename, Deserialize_NonNullableString(obj.GetPropertyOrNull("title")), Deserialize_NonNullableProductPageDynamicSectionCardStyle(obj.GetPropertyOrNull("dynamicCardStyle")), Deserialize_NonNullableIProductCardDataNonNullableArray(obj.GetPropertyOrNull("productCards")), Deserialize_Boolean(obj.GetPropertyOrNull("isShuffled")), Deserialize_NonNullableProductSearchOrdering(obj.GetPropertyOrNull("ordering")), Deserialize_String(obj.GetPropertyOrNull("partnerId")), Deserialize_NonNullableProductSearchPriceFilter(obj.GetPropertyOrNull("priceFilter")), Deserialize_ProductType(obj.GetPropertyOrNull("productType")));
            }
            // A regular section reads "cardStyle" through the ProductCardStyle parser, not
            // "dynamicCardStyle". A missing cardStyle throws even when the section is otherwise
            // complete.
            if (string.Equals(typename, "ProductPageSectionRegular", global::System.StringComparison.Ordinal))
            {
                return new Dorbeza.BraveTo.State.ProductPageSectionRegularData(typename, Deserialize_NonNullableString(obj.GetPropertyOrNull("title")), Deserialize_NonNullableProductCardStyle(obj.GetPropertyOrNull("cardStyle")), Deserialize_NonNullableIProductCardDataNonNullableArray(obj.GetPropertyOrNull("productCards")), Deserialize_Boolean(obj.GetPropertyOrNull("isShuffled")));
            }
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// Parses a required string. GetString throws InvalidOperationException when the JSON value
        /// is not a string, so "title": 5 fails here. The parser result is then cast and marked
        /// non-null because the field is required.
        /// </summary>
        private string Deserialize_NonNullableString(global::System.Text.Json.JsonElement? obj)
        {
            if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new System.ArgumentNullException();
            }

            return (string)_stringParser.Parse(obj.Value.GetString()!)!;
        }

        /// <summary>
        /// Reads the JSON string and hands it to the parser registered for
        /// "ProductPageDynamicSectionCardStyle". The cast assumes that parser produces this enum
        /// type.
        /// </summary>
        private Dorbeza.BraveTo.ProductPageDynamicSectionCardStyle Deserialize_NonNullableProductPageDynamicSectionCardStyle(global::System.Text.Json.JsonElement? obj)
        {
            if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new System.ArgumentNullException();
            }

            return (Dorbeza.BraveTo.ProductPageDynamicSectionCardStyle)_productPageDynamicSectionCardStyleParser.Parse(obj.Value.GetString()!)!;
        }

        /// <summary>
        /// Parses the required product card list, with the same rules as the section list. Null or
        /// absent throws, [] gives an empty list, and a null element throws.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<Dorbeza.BraveTo.State.IProductCardData> Deserialize_NonNullableIProductCardDataNonNullableArray(global::System.Text.Json.JsonElement? obj)
        {
            if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new System.ArgumentNullException();
            }

            var list = new global::System.Collections.Generic.List<Dorbeza.BraveTo.State.IProductCardData>();

            foreach (global::System.Text.Json.JsonElement elm in obj.Value.EnumerateArray())
            {
                list.Add(Deserialize_NonNullableIProductCardData(elm));
            }

            return list;
        }

        /// <summary>
        /// Five card typenames are accepted, and all of them require coverImageUrl, iconImageUrl,
        /// title and product. ElementPack cards also require "elementPackProps", and Hero cards
        /// also require "heroProps". Compact, Large and Regular cards read nothing further.
        /// </summary>
        private Dorbeza.BraveTo.State.IProductCardData Deserialize_NonNullableIProductCardData(global::System.Text.Json.JsonElement? obj)
        {
            if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new System.ArgumentNullException();
            }

            string? typename;
            global::System.Text.Json.JsonElement jsonObject = obj.Value;
            typename = jsonObject.GetProperty("__typename").GetString();

            if (string.Equals(typename, "ProductCardCompact", global::System.StringComparison.Ordinal))
            {
                return new Dorbeza.BraveTo.State.ProductCardCompactData(typename, Deserialize_NonNullableString(obj.GetPropertyOrNull("coverImageUrl")), Deserialize_NonNullableString(obj.GetPropertyOrNull("iconImageUrl")), Deserialize_NonNullableString(obj.GetPropertyOrNull("title")), Deserialize_NonNullableIProductData(obj.GetPropertyOrNull("product")));
            }
            if (string.Equals(typename, "ProductCardElementPack", global::System.StringComparison.Ordinal))
            {
                // The element pack props are required. A card of this typename whose
                // elementPackProps is null throws, while the same null on another card type is
                // never read.
                return new Dorbeza.BraveTo.State.ProductCardElementPackData(typename, Deserialize_NonNullableString(obj.GetPropertyOrNull("coverImageUrl")), Deserialize_NonNullableString(obj.GetPropertyOrNull("iconImageUrl")), Deserialize_NonNullableString(obj.GetPropertyOrNull("title")), Deserialize_NonNullableIProductData(obj.GetPropertyOrNull("product")), Deserialize_NonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_ElementPackProps(obj.GetPropertyOrNull("elementPackProps")));
            }
            if (string.Equals(typename, "ProductCardHero", global::System.StringComparison.Ordinal))
            {
                // A hero card additionally requires "heroProps", which is parsed through the
                // hero-props method with its mix of required and optional URLs.
                return new Dorbeza.BraveTo.State.ProductCardHeroData(typename, Deserialize_NonNullableString(obj.GetPropertyOrNull("coverImageUrl")), Deserialize_NonNullableString(obj.GetPropertyOrNull("iconImageUrl")), Deserialize_NonNullableString(obj.GetPropertyOrNull("title")), Deserialize_NonNullableIProductData(obj.GetPropertyOrNull("product")), Deserialize_NonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_HeroProps(obj.GetPropertyOrNull("heroProps")));
            }
            if (string.Equals(typename, "ProductCardLarge", global::System.StringComparison.Ordinal))
            {
                return new Dorbeza.BraveTo.State.ProductCardLargeData(typename, Deserialize_NonNullableString(obj.GetPropertyOrNull("coverImageUrl")), Deserialize_NonNullableString(obj.GetPropertyOrNull("iconImageUrl")), Deserialize_NonNullableString(obj.GetPropertyOrNull("title")), Deserialize_NonNullableIProductData(obj.GetPropertyOrNull("product")));
            }
            if (string.Equals(typename, "ProductCardRegular", global::System.StringComparison.Ordinal))
            {
                return new Dorbeza.BraveTo.State.ProductCardRegularData(typename, Deserialize_NonNullableString(obj.GetPropertyOrNull("coverImageUrl")), Deserialize_NonNullableString(obj.GetPropertyOrNull("iconImageUrl")), Deserialize_NonNullableString(obj.GetPropertyOrNull("title")), Deserialize_NonNullableIProductData(obj.GetPropertyOrNull("product")));
            }
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// Chooses among six product typenames. All of them require id, productType and partner,
        /// and treat subtitle and licenses as optional. The argument order differs per record (id
        /// is second for ElementPack but fourth for Application), and the trailing defaults fill
        /// slots this builder does not read. Any edit must therefore match each record's own
        /// constructor order.
        /// </summary>
        private Dorbeza.BraveTo.State.IProductData Deserialize_NonNullableIProductData(global::System.Text.Json.JsonElement? obj)
        {
            if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new System.ArgumentNullException();
            }

            string? typename;
            global::System.Text.Json.JsonElement jsonObject = obj.Value;
            typename = jsonObject.GetProperty("__typename").GetString();

            if (string.Equals(typename, "ProductApplication", global::System.StringComparison.Ordinal))
            {
                // An Application product has optional "winProps", parsed as WinAppProps, and a
                // required "appAssets" list; the slot right after the typename is left default.
                return new Dorbeza.BraveTo.State.ProductApplicationData(typename, default, Deserialize_IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps(obj.GetPropertyOrNull("winProps")), Deserialize_NonNullableString(obj.GetPropertyOrNull("id")), Deserialize_NonNullableProductType(obj.GetPropertyOrNull("productType")), Deserialize_NonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner(obj.GetPropertyOrNull("partner")), Deserialize_String(obj.GetPropertyOrNull("subtitle")), Deserialize_IProductLicenseDataNonNullableArray(obj.GetPropertyOrNull("licenses")), Deserialize_NonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_AppAssetsNonNullableArray(obj.GetPropertyOrNull("appAssets")), default, default, default, default, default, default, default, default, default, default, default, default, default, default, default, default, default);
            }
            if (string.Equals(typename, "ProductElementPack", global::System.StringComparison.Ordinal))
            {
                // An ElementPack product has a required "previews" list and a required
                // "latestVersion" string, while two slots after id and the slot after partner stay
                // default.
                return new Dorbeza.BraveTo.State.ProductElementPackData(typename, Deserialize_NonNullableString(obj.GetPropertyOrNull("id")), default, default, Deserialize_NonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner(obj.GetPropertyOrNull("partner")), default, Deserialize_NonNullableProductType(obj.GetPropertyOrNull("productType")), Deserialize_String(obj.GetPropertyOrNull("subtitle")), Deserialize_IProductLicenseDataNonNullableArray(obj.GetPropertyOrNull("licenses")), Deserialize_NonNullableIProductPreviewDataNonNullableArray(obj.GetPropertyOrNull("previews")), Deserialize_NonNullableString(obj.GetPropertyOrNull("latestVersion")), default, default, default, default, default, default, default, default, default, default, default, default, default, default, default, default);
            }
            if (string.Equals(typename, "ProductLibrary", global::System.StringComparison.Ordinal))
            {
                // A Library product puts the required "latestVersion" right after the typename.
                // Its "downloadSize" is an optional double, so an absent size gives null, not 0.
                return new Dorbeza.BraveTo.State.ProductLibraryData(typename, Deserialize_NonNullableString(obj.GetPropertyOrNull("latestVersion")), default, Deserialize_NonNullableString(obj.GetPropertyOrNull("id")), Deserialize_NonNullableProductType(obj.GetPropertyOrNull("productType")), Deserialize_NonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner(obj.GetPropertyOrNull("partner")), Deserialize_String(obj.GetPropertyOrNull("subtitle")), Deserialize_IProductLicenseDataNonNullableArray(obj.GetPropertyOrNull("licenses")), Deserialize_Double(obj.GetPropertyOrNull("downloadSize")), default, default, default, default, default, default, default, default, default, default, default, default, default, default, default, default, default);
            }
            if (string.Equals(typename, "ProductPlugin", global::System.StringComparison.Ordinal))
            {
                // A Plugin product also reads a field named "winProps" but uses the _1 method,
                // which expects typename WinEffectProps and builds WinEffectPropsData. A
                // WinAppProps object here would throw NotSupportedException. It also requires
                // "pluginAssets".
                return new Dorbeza.BraveTo.State.ProductPluginData(typename, default, Deserialize_IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps_1(obj.GetPropertyOrNull("winProps")), Deserialize_NonNullableString(obj.GetPropertyOrNull("id")), Deserialize_NonNullableProductType(obj.GetPropertyOrNull("productType")), Deserialize_NonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner(obj.GetPropertyOrNull("partner")), Deserialize_String(obj.GetPropertyOrNull("subtitle")), Deserialize_IProductLicenseDataNonNullableArray(obj.GetPropertyOrNull("licenses")), Deserialize_NonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_PluginAssetsNonNullableArray(obj.GetPropertyOrNull("pluginAssets")), default, default, default, default, default, default, default, default, default, default, default, default, default, default, default, default, default);
            }
            if (string.Equals(typename, "ProductProject", global::System.StringComparison.Ordinal))
            {
                // Project and Tutorial products read only the common fields shared by all
                // products; their eight trailing slots stay default.
                return new Dorbeza.BraveTo.State.ProductProjectData(typename, Deserialize_NonNullableString(obj.GetPropertyOrNull("id")), Deserialize_NonNullableProductType(obj.GetPropertyOrNull("productType")), Deserialize_NonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner(obj.GetPropertyOrNull("partner")), Deserialize_String(obj.GetPropertyOrNull("subtitle")), Deserialize_IProductLicenseDataNonNullableArray(obj.GetPropertyOrNull("licenses")), default, default, default, default, default, default, default, default);
            }
            if (string.Equals(typename, "ProductTutorial", global::System.StringComparison.Ordinal))
            {
                return new Dorbeza.BraveTo.State.ProductTutorialData(typename, Deserialize_NonNullableString(obj.GetPropertyOrNull("id")), Deserialize_NonNullableProductType(obj.GetPropertyOrNull("productType")), Deserialize_NonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner(obj.GetPropertyOrNull("partner")), Deserialize_String(obj.GetPropertyOrNull("subtitle")), Deserialize_IProductLicenseDataNonNullableArray(obj.GetPropertyOrNull("licenses")), default, default, default, default, default, default, default, default);
            }
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// Parses the required product type. It uses the same parser as the optional section-level
        /// product type further down; the two differ only in how they treat null.
        /// </summary>
        private Dorbeza.BraveTo.ProductType Deserialize_NonNullableProductType(global::System.Text.Json.JsonElement? obj)
        {
            if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new System.ArgumentNullException();
            }

            return (Dorbeza.BraveTo.ProductType)_productTypeParser.Parse(obj.Value.GetString()!)!;
        }

        /// <summary>
        /// Parses the partner object, which must have typename PartnerInfo. Only "name" is read,
        /// and it is required; the slots on either side of it are left default.
        /// </summary>
        private Dorbeza.BraveTo.State.PartnerInfoData Deserialize_NonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner(global::System.Text.Json.JsonElement? obj)
        {
            if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new System.ArgumentNullException();
            }

            string? typename;
            global::System.Text.Json.JsonElement jsonObject = obj.Value;
            typename = jsonObject.GetProperty("__typename").GetString();

            if (string.Equals(typename, "PartnerInfo", global::System.StringComparison.Ordinal))
            {
                return new Dorbeza.BraveTo.State.PartnerInfoData(typename, default, Deserialize_NonNullableString(obj.GetPropertyOrNull("name")), default);
            }
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// Parses an optional string. Absent or null gives null. Otherwise the parser's result is
        /// cast without the null-forgiving mark, so a null from the parser passes through
        /// unchanged.
        /// </summary>
        private string? Deserialize_String(global::System.Text.Json.JsonElement? obj)
        {
            if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return null;
            }

            return (string?)_stringParser.Parse(obj.Value.GetString()!);
        }

        /// <summary>
        /// The licenses list itself is optional, so null or absent gives null while [] gives an
        /// empty list. Its elements are still required, so [null] throws ArgumentNullException.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<Dorbeza.BraveTo.State.IProductLicenseData>? Deserialize_IProductLicenseDataNonNullableArray(global::System.Text.Json.JsonElement? obj)
        {
            if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return null;
            }

            var list = new global::System.Collections.Generic.List<Dorbeza.BraveTo.State.IProductLicenseData>();

            foreach (global::System.Text.Json.JsonElement elm in obj.Value.EnumerateArray())
            {
                list.Add(Deserialize_NonNullableIProductLicenseData(elm));
            }

            return list;
        }

        /// <summary>
        /// Parses a license, purchase or subscription. Both require "id" and take an optional
        /// "price". A subscription also requires "billingCycle". The final slot of each record is
        /// left default.
        /// </summary>
        private Dorbeza.BraveTo.State.IProductLicenseData Deserialize_NonNullableIProductLicenseData(global::System.Text.Json.JsonElement? obj)
        {
            if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new System.ArgumentNullException();
            }

            string? typename;
            global::System.Text.Json.JsonElement jsonObject = obj.Value;
            typename = jsonObject.GetProperty("__typename").GetString();

            if (string.Equals(typename, "ProductPurchaseLicense", global::System.StringComparison.Ordinal))
            {
                // Purchase licenses use the first price method, and subscription licenses use the
                // _1 copy with the same body. A change to one path does not reach the other.
                return new Dorbeza.BraveTo.State.ProductPurchaseLicenseData(typename, Deserialize_NonNullableString(obj.GetPropertyOrNull("id")), Deserialize_IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price(obj.GetPropertyOrNull("price")), default);
            }
            if (string.Equals(typename, "ProductSubscriptionLicense", global::System.StringComparison.Ordinal))
            {
                return new Dorbeza.BraveTo.State.ProductSubscriptionLicenseData(typename, Deserialize_NonNullableString(obj.GetPropertyOrNull("id")), Deserialize_NonNullableBillingCycle(obj.GetPropertyOrNull("billingCycle")), Deserialize_IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_1(obj.GetPropertyOrNull("price")), default);
            }
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// Parses the optional price container for purchase licenses. Null gives null, the typename
        /// must be LicensePrices, "basePrice" is required and "discountPrice" is optional; the last
        /// slot stays default.
        /// </summary>
        private Dorbeza.BraveTo.State.LicensePricesData? Deserialize_IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price(global::System.Text.Json.JsonElement? obj)
        {
            if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return null;
            }

            string? typename;
            global::System.Text.Json.JsonElement jsonObject = obj.Value;
            typename = jsonObject.GetProperty("__typename").GetString();

            if (string.Equals(typename, "LicensePrices", global::System.StringComparison.Ordinal))
            {
                return new Dorbeza.BraveTo.State.LicensePricesData(typename, Deserialize_NonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice(obj.GetPropertyOrNull("basePrice")), Deserialize_IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice(obj.GetPropertyOrNull("discountPrice")), default);
            }
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// Parses the base price. Amount and currency are required, while formattedPrice and
        /// trialDays are optional. For example,
        /// {"__typename":"LicensePrice","amount":9.5,"currency":...,"formattedPrice":null} with no
        /// trialDays gives amount 9.5, a null formatted price and null trial days.
        /// </summary>
        private Dorbeza.BraveTo.State.LicensePriceData Deserialize_NonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice(global::System.Text.Json.JsonElement? obj)
        {
            if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new System.ArgumentNullException();
            }

            string? typename;
            global::System.Text.Json.JsonElement jsonObject = obj.Value;
            typename = jsonObject.GetProperty("__typename").GetString();

            if (string.Equals(typename, "LicensePrice", global::System.StringComparison.Ordinal))
            {
                return new Dorbeza.BraveTo.State.LicensePriceData(typename, Deserialize_NonNullableDouble(obj.GetPropertyOrNull("amount")), Deserialize_NonNullableCurrencyCode(obj.GetPropertyOrNull("currency")), Deserialize_String(obj.GetPropertyOrNull("formattedPrice")), Deserialize_Double(obj.GetPropertyOrNull("trialDays")));
            }
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// Parses a required number. GetDouble throws InvalidOperationException unless the JSON
        /// value is a number, so "amount":"9.5" sent as a string fails here.
        /// </summary>
        private double Deserialize_NonNullableDouble(global::System.Text.Json.JsonElement? obj)
        {
            if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new System.ArgumentNullException();
            }

            return (double)_floatParser.Parse(obj.Value.GetDouble()!)!;
        }

        /// <summary>
        /// Parses the required currency of a base price. The JSON string goes to the parser
        /// registered for "CurrencyCode".
        /// </summary>
        private Dorbeza.BraveTo.CurrencyCode Deserialize_NonNullableCurrencyCode(global::System.Text.Json.JsonElement? obj)
        {
            if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new System.ArgumentNullException();
            }

            return (Dorbeza.BraveTo.CurrencyCode)_currencyCodeParser.Parse(obj.Value.GetString()!)!;
        }

        /// <summary>
        /// Parses an optional number. The default of double? is null, not 0, so an absent trialDays
        /// gives null while an explicit 0 in the JSON gives 0.
        /// </summary>
        private double? Deserialize_Double(global::System.Text.Json.JsonElement? obj)
        {
            if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return default;
            }

            return (double)_floatParser.Parse(obj.Value.GetDouble()!)!;
        }

        /// <summary>
        /// Parses the optional discount price. It has the same shape as the base price, but the
        /// currency slot is always left default and "currency" is never read, so only the base
        /// price carries a parsed currency.
        /// </summary>
        private Dorbeza.BraveTo.State.LicensePriceData? Deserialize_IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice(global::System.Text.Json.JsonElement? obj)
        {
            if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return null;
            }

            string? typename;
            global::System.Text.Json.JsonElement jsonObject = obj.Value;
            typename = jsonObject.GetProperty("__typename").GetString();

            if (string.Equals(typename, "LicensePrice", global::System.StringComparison.Ordinal))
            {
                return new Dorbeza.BraveTo.State.LicensePriceData(typename, Deserialize_NonNullableDouble(obj.GetPropertyOrNull("amount")), default, Deserialize_String(obj.GetPropertyOrNull("formattedPrice")), Deserialize_Double(obj.GetPropertyOrNull("trialDays")));
            }
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// Parses the required billing cycle, read only for subscription licenses, through the
        /// parser registered for "BillingCycle".
        /// </summary>
        private Dorbeza.BraveTo.BillingCycle Deserialize_NonNullableBillingCycle(global::System.Text.Json.JsonElement? obj)
        {
            if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new System.ArgumentNullException();
            }

            return (Dorbeza.BraveTo.BillingCycle)_billingCycleParser.Parse(obj.Value.GetString()!)!;
        }

        /// <summary>
        /// The subscription-license copy of the price container method: the same typename check,
        /// the same required base price and the same optional discount price.
        /// </summary>
        private Dorbeza.BraveTo.State.LicensePricesData? Deserialize_IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_1(global::System.Text.Json.JsonElement? obj)
        {
            if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return null;
            }

            string? typename;
            global::System.Text.Json.JsonElement jsonObject = obj.Value;
            typename = jsonObject.GetProperty("__typename").GetString();

            if (string.Equals(typename, "LicensePrices", global::System.StringComparison.Ordinal))
            {
                return new Dorbeza.BraveTo.State.LicensePricesData(typename, Deserialize_NonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice(obj.GetPropertyOrNull("basePrice")), Deserialize_IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice(obj.GetPropertyOrNull("discountPrice")), default);
            }
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// Parses the required application asset list: null or absent throws, [] gives an empty
        /// list, and each element is required.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<Dorbeza.BraveTo.State.ApplicationAssetInfoData> Deserialize_NonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_AppAssetsNonNullableArray(global::System.Text.Json.JsonElement? obj)
        {
            if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new System.ArgumentNullException();
            }

            var list = new global::System.Collections.Generic.List<Dorbeza.BraveTo.State.ApplicationAssetInfoData>();

            foreach (global::System.Text.Json.JsonElement elm in obj.Value.EnumerateArray())
            {
                list.Add(Deserialize_NonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_AppAssets(elm));
            }

            return list;
        }

        /// <summary>
        /// Parses an application asset, which must have typename ApplicationAssetInfo. "assetType"
        /// is required, while "version" and "packageFileSize" are optional; the slot after
        /// assetType and the final slot stay default.
        /// </summary>
        private Dorbeza.BraveTo.State.ApplicationAssetInfoData Deserialize_NonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_AppAssets(global::System.Text.Json.JsonElement? obj)
        {
            if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new System.ArgumentNullException();
            }

            string? typename;
            global::System.Text.Json.JsonElement jsonObject = obj.Value;
            typename = jsonObject.GetProperty("__typename").GetString();

            if (string.Equals(typename, "ApplicationAssetInfo", global::System.StringComparison.Ordinal))
            {
                return new Dorbeza.BraveTo.State.ApplicationAssetInfoData(typename, Deserialize_NonNullableApplicationAssetType(obj.GetPropertyOrNull("assetType")), default, Deserialize_String(obj.GetPropertyOrNull("version")), Deserialize_Double(obj.GetPropertyOrNull("packageFileSize")), default);
            }
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// Reads the asset type string through the parser registered for "ApplicationAssetType".
        /// </summary>
        private Dorbeza.BraveTo.ApplicationAssetType Deserialize_NonNullableApplicationAssetType(global::System.Text.Json.JsonElement? obj)
        {
            if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new System.ArgumentNullException();
            }

            return (Dorbeza.BraveTo.ApplicationAssetType)_applicationAssetTypeParser.Parse(obj.Value.GetString()!)!;
        }

        /// <summary>
        /// Parses the optional Windows props of an Application product. The typename must be
        /// WinAppProps, only the optional "applicationId" is read, and the first slot stays
        /// default.
        /// </summary>
        private Dorbeza.BraveTo.State.WinAppPropsData? Deserialize_IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps(global::System.Text.Json.JsonElement? obj)
        {
            if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return null;
            }

            string? typename;
            global::System.Text.Json.JsonElement jsonObject = obj.Value;
            typename = jsonObject.GetProperty("__typename").GetString();

            if (string.Equals(typename, "WinAppProps", global::System.StringComparison.Ordinal))
            {
                return new Dorbeza.BraveTo.State.WinAppPropsData(typename, default, Deserialize_String(obj.GetPropertyOrNull("applicationId")));
            }
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// Parses the required preview list of element pack products: null or absent throws, []
        /// gives an empty list, and a null element throws.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<Dorbeza.BraveTo.State.IProductPreviewData> Deserialize_NonNullableIProductPreviewDataNonNullableArray(global::System.Text.Json.JsonElement? obj)
        {
            if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new System.ArgumentNullException();
            }

            var list = new global::System.Collections.Generic.List<Dorbeza.BraveTo.State.IProductPreviewData>();

            foreach (global::System.Text.Json.JsonElement elm in obj.Value.EnumerateArray())
            {
                list.Add(Deserialize_NonNullableIProductPreviewData(elm));
            }

            return list;
        }

        /// <summary>
        /// Handles three preview typenames (audio, image and video), each of which reads only the
        /// required "assetFileUrl". The audio and video records leave two trailing slots default,
        /// and the image record leaves one.
        /// </summary>
        private Dorbeza.BraveTo.State.IProductPreviewData Deserialize_NonNullableIProductPreviewData(global::System.Text.Json.JsonElement? obj)
        {
            if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new System.ArgumentNullException();
            }

            string? typename;
            global::System.Text.Json.JsonElement jsonObject = obj.Value;
            typename = jsonObject.GetProperty("__typename").GetString();

            if (string.Equals(typename, "ProductPreviewAudio", global::System.StringComparison.Ordinal))
            {
                return new Dorbeza.BraveTo.State.ProductPreviewAudioData(typename, Deserialize_NonNullableString(obj.GetPropertyOrNull("assetFileUrl")), default, default);
            }
            if (string.Equals(typename, "ProductPreviewImage", global::System.StringComparison.Ordinal))
            {
                return new Dorbeza.BraveTo.State.ProductPreviewImageData(typename, Deserialize_NonNullableString(obj.GetPropertyOrNull("assetFileUrl")), default);
            }
            if (string.Equals(typename, "ProductPreviewVideo", global::System.StringComparison.Ordinal))
            {
                return new Dorbeza.BraveTo.State.ProductPreviewVideoData(typename, Deserialize_NonNullableString(obj.GetPropertyOrNull("assetFileUrl")), default, default);
            }
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// Parses the required plugin asset list, with the same list rules as the application
        /// assets but a different element type.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<Dorbeza.BraveTo.State.PluginAssetInfoData> Deserialize_NonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_PluginAssetsNonNullableArray(global::System.Text.Json.JsonElement? obj)
        {
            if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new System.ArgumentNullException();
            }

            var list = new global::System.Collections.Generic.List<Dorbeza.BraveTo.State.PluginAssetInfoData>();

            foreach (global::System.Text.Json.JsonElement elm in obj.Value.EnumerateArray())
            {
                list.Add(Deserialize_NonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_PluginAssets(elm));
            }

            return list;
        }

        /// <summary>
        /// Mirrors the application asset method. The typename must be PluginAssetInfo, and
        /// assetType goes through the PluginAssetType parser instead.
        /// </summary>
        private Dorbeza.BraveTo.State.PluginAssetInfoData Deserialize_NonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_PluginAssets(global::System.Text.Json.JsonElement? obj)
        {
            if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new System.ArgumentNullException();
            }

            string? typename;
            global::System.Text.Json.JsonElement jsonObject = obj.Value;
            typename = jsonObject.GetProperty("__typename").GetString();

            if (string.Equals(typename, "PluginAssetInfo", global::System.StringComparison.Ordinal))
            {
                return new Dorbeza.BraveTo.State.PluginAssetInfoData(typename, Deserialize_NonNullablePluginAssetType(obj.GetPropertyOrNull("assetType")), default, Deserialize_String(obj.GetPropertyOrNull("version")), Deserialize_Double(obj.GetPropertyOrNull("packageFileSize")), default);
            }
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// Reads the plugin asset type string through the parser registered for "PluginAssetType".
        /// </summary>
        private Dorbeza.BraveTo.PluginAssetType Deserialize_NonNullablePluginAssetType(global::System.Text.Json.JsonElement? obj)
        {
            if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new System.ArgumentNullException();
            }

            return (Dorbeza.BraveTo.PluginAssetType)_pluginAssetTypeParser.Parse(obj.Value.GetString()!)!;
        }

        /// <summary>
        /// Parses the optional props of a Plugin product. The typename must be WinEffectProps, only
        /// the optional "applicationId" is read, and the first slot stays default.
        /// </summary>
        private Dorbeza.BraveTo.State.WinEffectPropsData? Deserialize_IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps_1(global::System.Text.Json.JsonElement? obj)
        {
            if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return null;
            }

            string? typename;
            global::System.Text.Json.JsonElement jsonObject = obj.Value;
            typename = jsonObject.GetProperty("__typename").GetString();

            if (string.Equals(typename, "WinEffectProps", global::System.StringComparison.Ordinal))
            {
                return new Dorbeza.BraveTo.State.WinEffectPropsData(typename, default, Deserialize_String(obj.GetPropertyOrNull("applicationId")));
            }
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// Parses the required element pack card props. Both "cardImageUrl" and "cardVideoUrl" are
        /// required strings, so either one missing throws.
        /// </summary>
        private Dorbeza.BraveTo.State.ProductCardElementPackPropsData Deserialize_NonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_ElementPackProps(global::System.Text.Json.JsonElement? obj)
        {
            if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new System.ArgumentNullException();
            }

            string? typename;
            global::System.Text.Json.JsonElement jsonObject = obj.Value;
            typename = jsonObject.GetProperty("__typename").GetString();

            if (string.Equals(typename, "ProductCardElementPackProps", global::System.StringComparison.Ordinal))
            {
                return new Dorbeza.BraveTo.State.ProductCardElementPackPropsData(typename, Deserialize_NonNullableString(obj.GetPropertyOrNull("cardImageUrl")), Deserialize_NonNullableString(obj.GetPropertyOrNull("cardVideoUrl")));
            }
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// Parses the hero card props. "text" is required, while "imageFileUrl" and "videoFileUrl"
        /// are optional, so a hero with text only gives null for both URLs.
        /// </summary>
        private Dorbeza.BraveTo.State.ProductCardHeroPropsData Deserialize_NonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_HeroProps(global::System.Text.Json.JsonElement? obj)
        {
            if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new System.ArgumentNullException();
            }

            string? typename;
            global::System.Text.Json.JsonElement jsonObject = obj.Value;
            typename = jsonObject.GetProperty("__typename").GetString();

            if (string.Equals(typename, "ProductCardHeroProps", global::System.StringComparison.Ordinal))
            {
                return new Dorbeza.BraveTo.State.ProductCardHeroPropsData(typename, Deserialize_String(obj.GetPropertyOrNull("imageFileUrl")), Deserialize_NonNullableString(obj.GetPropertyOrNull("text")), Deserialize_String(obj.GetPropertyOrNull("videoFileUrl")));
            }
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// Parses an optional boolean, giving null when absent or null. GetBoolean throws
        /// InvalidOperationException for anything but JSON true or false, so "isShuffled":"true"
        /// sent as a string fails.
        /// </summary>
        private bool? Deserialize_Boolean(global::System.Text.Json.JsonElement? obj)
        {
            if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return default;
            }

            return (bool)_booleanParser.Parse(obj.Value.GetBoolean()!)!;
        }

        /// <summary>
        /// Parses the required ordering of a dynamic section, read through the parser registered
        /// for "ProductSearchOrdering".
        /// </summary>
        private Dorbeza.BraveTo.ProductSearchOrdering Deserialize_NonNullableProductSearchOrdering(global::System.Text.Json.JsonElement? obj)
        {
            if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new System.ArgumentNullException();
            }

            return (Dorbeza.BraveTo.ProductSearchOrdering)_productSearchOrderingParser.Parse(obj.Value.GetString()!)!;
        }

        /// <summary>
        /// Parses the required price filter of a dynamic section, read through the parser
        /// registered for "ProductSearchPriceFilter".
        /// </summary>
        private Dorbeza.BraveTo.ProductSearchPriceFilter Deserialize_NonNullableProductSearchPriceFilter(global::System.Text.Json.JsonElement? obj)
        {
            if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new System.ArgumentNullException();
            }

            return (Dorbeza.BraveTo.ProductSearchPriceFilter)_productSearchPriceFilterParser.Parse(obj.Value.GetString()!)!;
        }

        /// <summary>
        /// Parses the optional product type used by dynamic sections. Absent or null gives null,
        /// unlike the product-level method, which throws for the same input.
        /// </summary>
        private Dorbeza.BraveTo.ProductType? Deserialize_ProductType(global::System.Text.Json.JsonElement? obj)
        {
            if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return default;
            }

            return (Dorbeza.BraveTo.ProductType)_productTypeParser.Parse(obj.Value.GetString()!)!;
        }

        /// <summary>
        /// Parses the required card style of regular sections, read through the parser registered
        /// for "ProductCardStyle".
        /// </summary>
        private Dorbeza.BraveTo.ProductCardStyle Deserialize_NonNullableProductCardStyle(global::System.Text.Json.JsonElement? obj)
        {
            if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new System.ArgumentNullException();
            }

            return (Dorbeza.BraveTo.ProductCardStyle)_productCardStyleParser.Parse(obj.Value.GetString()!)!;
        }
    }
}
