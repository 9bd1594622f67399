/*
 * Turns the JSON data of an apps-page query response into immutable data objects and bundles them
 * with the entity store's snapshot version. The constructor checks its dependencies and resolves
 * one leaf parser per scalar or enum type; after that the parsers are shared, read-only state.
 * BuildData first reads the current snapshot, then descends from product_pages_configuration
 * through the section, product-card, product, license, price, asset and preview helpers. Each
 * object helper reads __typename to choose the concrete data type and throws NotSupportedException
 * for any name it does not list. Helpers whose names start with NonNullable throw
 * ArgumentNullException when a value is missing or JSON null, while the others return null for
 * those cases.
 */
using System.Collections.Generic;
using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Json;
using StrawberryShake.Serialization;
using Dorbeza.BraveTo;

namespace Dorbeza.BraveTo.State
{
    /// <summary>
    /// A builder to build <see cref="global::Dorbeza.BraveTo.IAppsPageResult"/> data.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class AppsPageBuilder
        : global::StrawberryShake.OperationResultBuilder<global::Dorbeza.BraveTo.IAppsPageResult>
    {
        /// <summary>
        /// Used only by BuildData, to read the version of the current snapshot that goes into the
        /// result info.
        /// </summary>
        private readonly global::StrawberryShake.IEntityStore _entityStore;
        private readonly global::StrawberryShake.IEntityIdSerializer _idSerializer;
        /// <summary>
        /// Leaf parsers, one per GraphQL scalar or enum type this result reads. The constructor
        /// resolves and assigns each of them once, and every Deserialize helper that produces that
        /// type shares the same parser.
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
        /// The String parser serves both required and optional string fields, so any change to how
        /// it parses affects titles, ids, URLs and versions alike.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.String, global::System.String> _stringParser;
        /// <summary>
        /// Used only by Deserialize_Boolean, the one boolean reader, which covers the isShuffled
        /// flag on sections.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.Boolean, global::System.Boolean> _booleanParser;
        /// <summary>
        /// Bound to the GraphQL Float scalar and typed as Double on both sides. Amounts, trial
        /// days, download sizes and package sizes all go through it.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.Double, global::System.Double> _floatParser;

        /// <summary>
        /// Initializes a new instance of the <see cref="AppsPageBuilder"/> class.
        /// </summary>
        /// <param name = "entityStore">
        /// The global entity store.
        /// </param>
        /// <param name = "idSerializer">
        /// The entity ID serializer.
        /// </param>
        /// <param name = "resultDataFactory">
        /// The factory used to create instances of <see cref = "IAppsPageResult" />.
        /// </param>
        /// <param name = "serializerResolver">
        /// The serializer resolver that provides access to all serializers of this client.
        /// </param>
        public AppsPageBuilder(
            global::StrawberryShake.IEntityStore entityStore,
            global::StrawberryShake.IEntityIdSerializer idSerializer,
        global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.BraveTo.IAppsPageResult> resultDataFactory,
        global::StrawberryShake.Serialization.ISerializerResolver serializerResolver) {
            // A missing store, serializer or factory fails here at construction, so later calls
            // never see a null in these fields.
            _entityStore = entityStore ?? throw new global::System.ArgumentNullException(nameof(entityStore));
            _idSerializer = idSerializer ?? throw new global::System.ArgumentNullException(nameof(idSerializer));
            ResultDataFactory = resultDataFactory ?? throw new global::System.ArgumentNullException(nameof(resultDataFactory));
            // Each parser is looked up by its GraphQL type name. If the resolver has no parser for
            // a name, construction stops with an ArgumentException naming that type, so a missing
            // registration shows up when the builder is created rather than partway through
            // reading a response.
            _countryCodeParser = serializerResolver.GetLeafValueParser<global::System.String, global::Dorbeza.BraveTo.CountryCode>("CountryCode") ?? throw new global::System.ArgumentException("No serializer for type `CountryCode` found.");
            _operatingSystemParser = serializerResolver.GetLeafValueParser<global::System.String, global::Dorbeza.BraveTo.OperatingSystem>("OperatingSystem") ?? throw new global::System.ArgumentException("No serializer for type `OperatingSystem` found.");
            _productCardStyleParser = serializerResolver.GetLeafValueParser<global::System.String, global::Dorbeza.BraveTo.ProductCardStyle>("ProductCardStyle") ?? throw new global::System.ArgumentException("No serializer for type `ProductCardStyle` found.");
            _productTypeParser = serializerResolver.GetLeafValueParser<global::System.String, global::Dorbeza.BraveTo.ProductType>("ProductType") ?? throw new global::System.ArgumentException("No serializer for type `ProductType` found.");
            _applicationAssetTypeParser = serializerResolver.GetLeafValueParser<global::System.String, global::Dorbeza.BraveTo.ApplicationAssetType>("ApplicationAssetType") ?? throw new global::System.ArgumentException("No serializer for type `ApplicationAssetType` found.");
            _pluginAssetTypeParser = serializerResolver.GetLeafValueParser<global::System.String, global::Dorbeza.BraveTo.PluginAssetType>("PluginAssetType") ?? throw new global::System.ArgumentException("No serializer for type `PluginAssetType` found.");
            _currencyCodeParser = serializerResolver.GetLeafValueParser<global::System.String, global::Dorbeza.BraveTo.CurrencyCode>("CurrencyCode") ?? throw new global::System.ArgumentException("No serializer for type `CurrencyCode` found.");
            _billingCycleParser = serializerResolver.GetLeafValueParser<global::System.String, global::Dorbeza.BraveTo.BillingCycle>("BillingCycle") ?? throw new global::System.ArgumentException("No serializer for type `BillingCycle` found.");
            _productPageDynamicSectionCardStyleParser = serializerResolver.GetLeafValueParser<global::System.String, global::Dorbeza.BraveTo.ProductPageDynamicSectionCardStyle>("ProductPageDynamicSectionCardStyle") ?? throw new global::System.ArgumentException("No serializer for type `ProductPageDynamicSectionCardStyle` found.");
            _productSearchOrderingParser = serializerResolver.GetLeafValueParser<global::System.String, global::Dorbeza.BraveTo.ProductSearchOrdering>("ProductSearchOrdering") ?? throw new global::System.ArgumentException("No serializer for type `ProductSearchOrdering` found.");
            _productSearchPriceFilterParser = serializerResolver.GetLeafValueParser<global::System.String, global::Dorbeza.BraveTo.ProductSearchPriceFilter>("ProductSearchPriceFilter") ?? throw new global::System.ArgumentException("No serializer for type `ProductSearchPriceFilter` found.");
            _stringParser = serializerResolver.GetLeafValueParser<global::System.String, global::System.String>("String") ?? throw new global::System.ArgumentException("No serializer for type `String` found.");
            _booleanParser = serializerResolver.GetLeafValueParser<global::System.Boolean, global::System.Boolean>("Boolean") ?? throw new global::System.ArgumentException("No serializer for type `Boolean` found.");
            // The lookup key is the schema name "Float", but the runtime and serialized types are
            // both Double.
            _floatParser = serializerResolver.GetLeafValueParser<global::System.Double, global::System.Double>("Float") ?? throw new global::System.ArgumentException("No serializer for type `Float` found.");
        }

        /// <summary>
        /// Assigned once in the constructor after a null check. The base builder class receives the
        /// factory for IAppsPageResult objects through this override.
        /// </summary>
        protected override IOperationResultDataFactory<global::Dorbeza.BraveTo.IAppsPageResult> ResultDataFactory { get; }

        /// <summary>
        /// Entry point for the data part of a response: obj is the object that holds
        /// product_pages_configuration. The method reads the store's current snapshot, deserializes
        /// the whole configuration tree, and returns an AppsPageResultInfo that carries the tree,
        /// the set of entity ids and the snapshot version. Any exception from a helper (missing
        /// field, unknown __typename, wrong JSON kind) propagates out of this method, and no
        /// partial result is returned.
        /// </summary>
        protected override global::StrawberryShake.IOperationResultDataInfo BuildData(System.Text.Json.JsonElement obj)
        {
            // Nothing in this builder adds to the set, so the result info receives it empty.
            var updatedEntityIds = new global::System.Collections.Generic.HashSet<global::StrawberryShake.EntityId>();
            // Starts as null! only to satisfy the compiler. The callback passed to Update assigns
            // the real snapshot, and the version is read after Update returns, so this line
            // depends on the callback having run by that point.
            global::StrawberryShake.IEntityStoreSnapshot newSnapshot = null!;

            // The session callback does nothing but capture CurrentSnapshot. It writes no
            // entities, because every object in this result is built as plain data rather than
            // stored.
            _entityStore.Update(session =>
            {
                newSnapshot = session.CurrentSnapshot;
            });

            // The snapshot is taken before the tree is deserialized. If the store holds version 7
            // when Update runs, the returned info carries 7, whatever the deserialization
            // produces.
            var resultDataInfos = new global::Dorbeza.BraveTo.State.AppsPageResultInfo(
                Deserialize_NonNullableIAppsPage_Product_pages_configuration(obj.GetPropertyOrNull("product_pages_configuration")),
                updatedEntityIds,
                newSnapshot.Version
            );

            return resultDataInfos;
        }

        /// <summary>
        /// Reads the required root configuration object. Both forms of absence are rejected: a
        /// missing property (the nullable JsonElement is null) and an explicit JSON null. Only the
        /// ProductPagesConfiguration type is accepted.
        /// </summary>
        private global::Dorbeza.BraveTo.State.ProductPagesConfigurationData Deserialize_NonNullableIAppsPage_Product_pages_configuration(System.Text.Json.JsonElement? obj)
        {
            // GetPropertyOrNull returns null when the property does not exist at all. That case is
            // handled here, separately from a property that is present with the value null.
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }

            // A property that is present but holds JSON null is treated the same as a missing one,
            // because the field is required.
            if (obj.Value.ValueKind == System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }
            
            // If the object has no __typename property, GetProperty throws KeyNotFoundException
            // before any case is tested. GetString returns null for a JSON null, and that value
            // matches no case.
            switch (obj.Value.GetProperty("__typename").GetString())
            {
                case "ProductPagesConfiguration":
                {
                    // Only the type name and appsPageSections are filled. The other four
                    // constructor slots are passed as null, so the configuration data type is
                    // expected to accept nulls in those positions.
                    return new global::Dorbeza.BraveTo.State.ProductPagesConfigurationData(
                        obj.Value.GetProperty("__typename").GetString(),
                        null,
                        Deserialize_NonNullableIProductPageSectionDataNonNullableArray(obj.GetPropertyOrNull("appsPageSections")),
                        null,
                        null,
                        null
                    );
                }
                // A type name that this builder does not list, including one added to the schema
                // later, makes the whole BuildData call fail instead of skipping the object.
                default:
                    throw new global::System.NotSupportedException();
            }
        }

        /// <summary>
        /// Builds the required list of page sections in the same order as the JSON array. An empty
        /// array gives an empty list, but any null element inside it throws, because each element
        /// goes through the required-section reader.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.State.IProductPageSectionData> Deserialize_NonNullableIProductPageSectionDataNonNullableArray(System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }
            
            if (obj.Value.ValueKind == System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }
            else
            {
                var tmp = new global::System.Collections.Generic.List<global::Dorbeza.BraveTo.State.IProductPageSectionData>();
                // EnumerateArray throws InvalidOperationException if the value is an object,
                // string or number rather than an array. That error is separate from the
                // ArgumentNullException thrown for missing values.
                foreach (System.Text.Json.JsonElement element in obj.Value.EnumerateArray())
                {
                    tmp.Add(Deserialize_NonNullableIProductPageSectionData(element));
                }

                return tmp;
            }
        }

        /// <summary>
        /// Chooses the section type from __typename. Both section types read title, productCards
        /// and isShuffled. Dynamic sections also read dynamicCardStyle, ordering, priceFilter, an
        /// optional partnerId and an optional productType, while regular sections read cardStyle
        /// instead.
        /// </summary>
        private global::Dorbeza.BraveTo.State.IProductPageSectionData Deserialize_NonNullableIProductPageSectionData(System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }
            
            switch (obj.Value.GetProperty("__typename").GetString())
            {
                case "ProductPageSectionDynamic":
                {
                    // Arguments are evaluated left to right. If both title and ordering are
                    // missing, the ArgumentNullException comes from title and ordering is never
                    // read. isShuffled, partnerId and productType may be absent and become null.
                    return new global::Dorbeza.BraveTo.State.ProductPageSectionDynamicData(
                        obj.Value.GetProperty("__typename").GetString(),
                        Deserialize_NonNullableString(obj.GetPropertyOrNull("title")),
                        Deserialize_NonNullableProductPageDynamicSectionCardStyle(obj.GetPropertyOrNull("dynamicCardStyle")),
                        Deserialize_NonNullableIProductCardDataNonNullableArray(obj.GetPropertyOrNull("productCards")),
                        Deserialize_Boolean(obj.GetPropertyOrNull("isShuffled")),
                        Deserialize_NonNullableProductSearchOrdering(obj.GetPropertyOrNull("ordering")),
                        Deserialize_String(obj.GetPropertyOrNull("partnerId")),
                        Deserialize_NonNullableProductSearchPriceFilter(obj.GetPropertyOrNull("priceFilter")),
                        Deserialize_ProductType(obj.GetPropertyOrNull("productType"))
                    );
                }
                // For example, a regular section whose isShuffled is JSON null and whose
                // productCards is [] becomes a ProductPageSectionRegularData with a null flag and
                // an empty card list. If cardStyle were missing, the same input would throw
                // instead.
                case "ProductPageSectionRegular":
                {
                    return new global::Dorbeza.BraveTo.State.ProductPageSectionRegularData(
                        obj.Value.GetProperty("__typename").GetString(),
                        Deserialize_NonNullableString(obj.GetPropertyOrNull("title")),
                        Deserialize_NonNullableProductCardStyle(obj.GetPropertyOrNull("cardStyle")),
                        Deserialize_NonNullableIProductCardDataNonNullableArray(obj.GetPropertyOrNull("productCards")),
                        Deserialize_Boolean(obj.GetPropertyOrNull("isShuffled"))
                    );
                }
                default:
                    throw new global::System.NotSupportedException();
            }
        }

        /// <summary>
        /// Reads a required string through the shared string parser. GetString throws
        /// InvalidOperationException when the JSON value is a number, boolean, object or array, so
        /// a numeric title fails rather than being converted.
        /// </summary>
        private global::System.String Deserialize_NonNullableString(System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }
            
            if (obj.Value.ValueKind == System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }
            else
            {
                global::System.String tmp3;

                // Parse runs only after both null checks, so the parser is never handed a null
                // from this method.
                tmp3 = _stringParser.Parse(obj.Value.GetString());

                return tmp3;
            }
        }

        /// <summary>
        /// Reads the required card style of a dynamic section as a JSON string and maps it to the
        /// enum through its parser. Missing and JSON null both throw ArgumentNullException.
        /// </summary>
        private global::Dorbeza.BraveTo.ProductPageDynamicSectionCardStyle Deserialize_NonNullableProductPageDynamicSectionCardStyle(System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }
            
            if (obj.Value.ValueKind == System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }
            else
            {
                global::Dorbeza.BraveTo.ProductPageDynamicSectionCardStyle tmp11;

                tmp11 = _productPageDynamicSectionCardStyleParser.Parse(obj.Value.GetString());

                return tmp11;
            }
        }

        /// <summary>
        /// Builds the required list of product cards for a section, in array order. An empty array
        /// is allowed, but the property itself must be present and not null, and every element must
        /// be a non-null card object.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.State.IProductCardData> Deserialize_NonNullableIProductCardDataNonNullableArray(System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }
            
            if (obj.Value.ValueKind == System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }
            else
            {
                var tmp27 = new global::System.Collections.Generic.List<global::Dorbeza.BraveTo.State.IProductCardData>();
                foreach (System.Text.Json.JsonElement element in obj.Value.EnumerateArray())
                {
                    tmp27.Add(Deserialize_NonNullableIProductCardData(element));
                }

                return tmp27;
            }
        }

        /// <summary>
        /// Chooses among five card types by __typename. All five read coverImageUrl, iconImageUrl,
        /// title and product, and each of these is required. The element-pack card also reads
        /// elementPackProps and the hero card also reads heroProps; both of those are required as
        /// well.
        /// </summary>
        private global::Dorbeza.BraveTo.State.IProductCardData Deserialize_NonNullableIProductCardData(System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }
            
            switch (obj.Value.GetProperty("__typename").GetString())
            {
                case "ProductCardCompact":
                {
                    // The compact, large and regular cards read the same four fields, in the same
                    // argument order, and differ only in the data type that is created.
                    return new global::Dorbeza.BraveTo.State.ProductCardCompactData(
                        obj.Value.GetProperty("__typename").GetString(),
                        Deserialize_NonNullableString(obj.GetPropertyOrNull("coverImageUrl")),
                        Deserialize_NonNullableString(obj.GetPropertyOrNull("iconImageUrl")),
                        Deserialize_NonNullableString(obj.GetPropertyOrNull("title")),
                        Deserialize_NonNullableIProductData(obj.GetPropertyOrNull("product"))
                    );
                }
                case "ProductCardElementPack":
                {
                    // The element-pack card takes one extra, required argument after product. A
                    // card of this type without elementPackProps throws.
                    return new global::Dorbeza.BraveTo.State.ProductCardElementPackData(
                        obj.Value.GetProperty("__typename").GetString(),
                        Deserialize_NonNullableString(obj.GetPropertyOrNull("coverImageUrl")),
                        Deserialize_NonNullableString(obj.GetPropertyOrNull("iconImageUrl")),
                        Deserialize_NonNullableString(obj.GetPropertyOrNull("title")),
                        Deserialize_NonNullableIProductData(obj.GetPropertyOrNull("product")),
                        Deserialize_NonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_ElementPackProps(obj.GetPropertyOrNull("elementPackProps"))
                    );
                }
                case "ProductCardHero":
                {
                    // The hero card adds heroProps in the same position that the element-pack card
                    // uses for its own props.
                    return new global::Dorbeza.BraveTo.State.ProductCardHeroData(
                        obj.Value.GetProperty("__typename").GetString(),
                        Deserialize_NonNullableString(obj.GetPropertyOrNull("coverImageUrl")),
                        Deserialize_NonNullableString(obj.GetPropertyOrNull("iconImageUrl")),
                        Deserialize_NonNullableString(obj.GetPropertyOrNull("title")),
                        Deserialize_NonNullableIProductData(obj.GetPropertyOrNull("product")),
                        Deserialize_NonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_HeroProps(obj.GetPropertyOrNull("heroProps"))
                    );
                }
                case "ProductCardLarge":
                {
                    return new global::Dorbeza.BraveTo.State.ProductCardLargeData(
                        obj.Value.GetProperty("__typename").GetString(),
                        Deserialize_NonNullableString(obj.GetPropertyOrNull("coverImageUrl")),
                        Deserialize_NonNullableString(obj.GetPropertyOrNull("iconImageUrl")),
                        Deserialize_NonNullableString(obj.GetPropertyOrNull("title")),
                        Deserialize_NonNullableIProductData(obj.GetPropertyOrNull("product"))
                    );
                }
                case "ProductCardRegular":
                {
                    return new global::Dorbeza.BraveTo.State.ProductCardRegularData(
                        obj.Value.GetProperty("__typename").GetString(),
                        Deserialize_NonNullableString(obj.GetPropertyOrNull("coverImageUrl")),
                        Deserialize_NonNullableString(obj.GetPropertyOrNull("iconImageUrl")),
                        Deserialize_NonNullableString(obj.GetPropertyOrNull("title")),
                        Deserialize_NonNullableIProductData(obj.GetPropertyOrNull("product"))
                    );
                }
                default:
                    throw new global::System.NotSupportedException();
            }
        }

        /// <summary>
        /// Chooses among six product types by __typename. Every type reads id, productType and
        /// partner as required fields, and subtitle and licenses as optional ones. The position of
        /// each value in the argument list differs from one data constructor to the next, so a new
        /// field has to be placed by each type's own parameter order, not by the order used in the
        /// other cases.
        /// </summary>
        private global::Dorbeza.BraveTo.State.IProductData Deserialize_NonNullableIProductData(System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }
            
            switch (obj.Value.GetProperty("__typename").GetString())
            {
                case "ProductApplication":
                {
                    // Application products also read an optional winProps object, through the
                    // WinAppProps reader, and a required appAssets list. The trailing nulls fill
                    // constructor slots that this builder does not read.
                    return new global::Dorbeza.BraveTo.State.ProductApplicationData(
                        obj.Value.GetProperty("__typename").GetString(),
                        null,
                        Deserialize_IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps(obj.GetPropertyOrNull("winProps")),
                        Deserialize_NonNullableString(obj.GetPropertyOrNull("id")),
                        Deserialize_NonNullableProductType(obj.GetPropertyOrNull("productType")),
                        Deserialize_NonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner(obj.GetPropertyOrNull("partner")),
                        Deserialize_String(obj.GetPropertyOrNull("subtitle")),
                        Deserialize_IProductLicenseDataNonNullableArray(obj.GetPropertyOrNull("licenses")),
                        Deserialize_NonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_AppAssetsNonNullableArray(obj.GetPropertyOrNull("appAssets")),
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
                        null,
                        null
                    );
                }
                case "ProductElementPack":
                {
                    // For element packs, id comes right after the type name and partner comes
                    // after two null slots. The required previews list and the required
                    // latestVersion string follow licenses.
                    return new global::Dorbeza.BraveTo.State.ProductElementPackData(
                        obj.Value.GetProperty("__typename").GetString(),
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
                case "ProductLibrary":
                {
                    // Library products put latestVersion first, and it is required here.
                    // downloadSize is an optional Float, so a missing size becomes null rather
                    // than 0.
                    return new global::Dorbeza.BraveTo.State.ProductLibraryData(
                        obj.Value.GetProperty("__typename").GetString(),
                        Deserialize_NonNullableString(obj.GetPropertyOrNull("latestVersion")),
                        null,
                        Deserialize_NonNullableString(obj.GetPropertyOrNull("id")),
                        Deserialize_NonNullableProductType(obj.GetPropertyOrNull("productType")),
                        Deserialize_NonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner(obj.GetPropertyOrNull("partner")),
                        Deserialize_String(obj.GetPropertyOrNull("subtitle")),
                        Deserialize_IProductLicenseDataNonNullableArray(obj.GetPropertyOrNull("licenses")),
                        Deserialize_Double(obj.GetPropertyOrNull("downloadSize")),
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
                        null,
                        null
                    );
                }
                case "ProductPlugin":
                {
                    // Plugin products resemble application products, but winProps goes through the
                    // WinEffectProps reader and the asset list comes from pluginAssets.
                    return new global::Dorbeza.BraveTo.State.ProductPluginData(
                        obj.Value.GetProperty("__typename").GetString(),
                        null,
                        Deserialize_IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps_1(obj.GetPropertyOrNull("winProps")),
                        Deserialize_NonNullableString(obj.GetPropertyOrNull("id")),
                        Deserialize_NonNullableProductType(obj.GetPropertyOrNull("productType")),
                        Deserialize_NonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner(obj.GetPropertyOrNull("partner")),
                        Deserialize_String(obj.GetPropertyOrNull("subtitle")),
                        Deserialize_IProductLicenseDataNonNullableArray(obj.GetPropertyOrNull("licenses")),
                        Deserialize_NonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_PluginAssetsNonNullableArray(obj.GetPropertyOrNull("pluginAssets")),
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
                        null,
                        null
                    );
                }
                case "ProductProject":
                {
                    // Project products read only the five common fields, followed by eight null
                    // slots.
                    return new global::Dorbeza.BraveTo.State.ProductProjectData(
                        obj.Value.GetProperty("__typename").GetString(),
                        Deserialize_NonNullableString(obj.GetPropertyOrNull("id")),
                        Deserialize_NonNullableProductType(obj.GetPropertyOrNull("productType")),
                        Deserialize_NonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner(obj.GetPropertyOrNull("partner")),
                        Deserialize_String(obj.GetPropertyOrNull("subtitle")),
                        Deserialize_IProductLicenseDataNonNullableArray(obj.GetPropertyOrNull("licenses")),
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
                case "ProductTutorial":
                {
                    // Tutorial products use the same fields and the same argument layout as
                    // project products.
                    return new global::Dorbeza.BraveTo.State.ProductTutorialData(
                        obj.Value.GetProperty("__typename").GetString(),
                        Deserialize_NonNullableString(obj.GetPropertyOrNull("id")),
                        Deserialize_NonNullableProductType(obj.GetPropertyOrNull("productType")),
                        Deserialize_NonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner(obj.GetPropertyOrNull("partner")),
                        Deserialize_String(obj.GetPropertyOrNull("subtitle")),
                        Deserialize_IProductLicenseDataNonNullableArray(obj.GetPropertyOrNull("licenses")),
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
                default:
                    throw new global::System.NotSupportedException();
            }
        }

        /// <summary>
        /// Reads the required productType enum of a product. Dynamic sections use the optional
        /// reader, Deserialize_ProductType, which shares the same parser.
        /// </summary>
        private global::Dorbeza.BraveTo.ProductType Deserialize_NonNullableProductType(System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }
            
            if (obj.Value.ValueKind == System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }
            else
            {
                global::Dorbeza.BraveTo.ProductType tmp48;

                tmp48 = _productTypeParser.Parse(obj.Value.GetString());

                return tmp48;
            }
        }

        /// <summary>
        /// Reads the required partner object. Only the PartnerInfo type is accepted, and only its
        /// name is read; the name is also required.
        /// </summary>
        private global::Dorbeza.BraveTo.State.PartnerInfoData Deserialize_NonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner(System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }
            
            switch (obj.Value.GetProperty("__typename").GetString())
            {
                case "PartnerInfo":
                {
                    // The two null slots fill the partner data's other constructor positions,
                    // which this builder does not read.
                    return new global::Dorbeza.BraveTo.State.PartnerInfoData(
                        obj.Value.GetProperty("__typename").GetString(),
                        null,
                        Deserialize_NonNullableString(obj.GetPropertyOrNull("name")),
                        null
                    );
                }
                default:
                    throw new global::System.NotSupportedException();
            }
        }

        /// <summary>
        /// Optional string reader. A missing property and a JSON null both return null, and null!
        /// lets a non-nullable return type carry that null. Any other JSON value goes through the
        /// shared string parser, so a present numeric value still throws from GetString.
        /// </summary>
        private global::System.String Deserialize_String(System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                return null!;
            }
            else if (obj.Value.ValueKind == System.Text.Json.JsonValueKind.Null)
            {
                return null!;
            }
            else
            {
                global::System.String tmp55;

                tmp55 = _stringParser.Parse(obj.Value.GetString());

                return tmp55;
            }
        }

        /// <summary>
        /// The list is optional but its elements are not. A missing licenses property or
        /// "licenses": null gives a null list, [] gives an empty list, and [null] throws
        /// ArgumentNullException from the element reader.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.State.IProductLicenseData> Deserialize_IProductLicenseDataNonNullableArray(System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                return null!;
            }
            else if (obj.Value.ValueKind == System.Text.Json.JsonValueKind.Null)
            {
                return null!;
            }
            else
            {
                var tmp58 = new global::System.Collections.Generic.List<global::Dorbeza.BraveTo.State.IProductLicenseData>();
                // Elements keep their JSON order. Each one has to be a typed license object with a
                // __typename that the element reader lists.
                foreach (System.Text.Json.JsonElement element in obj.Value.EnumerateArray())
                {
                    tmp58.Add(Deserialize_NonNullableIProductLicenseData(element));
                }

                return tmp58;
            }
        }

        /// <summary>
        /// Chooses between purchase and subscription licenses by __typename. Both read a required
        /// id and an optional price. Subscriptions also read a required billingCycle and use the _1
        /// price reader.
        /// </summary>
        private global::Dorbeza.BraveTo.State.IProductLicenseData Deserialize_NonNullableIProductLicenseData(System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }
            
            switch (obj.Value.GetProperty("__typename").GetString())
            {
                case "ProductPurchaseLicense":
                {
                    // A purchase license whose price is missing or JSON null is still accepted,
                    // with a null price. The last slot is always null.
                    return new global::Dorbeza.BraveTo.State.ProductPurchaseLicenseData(
                        obj.Value.GetProperty("__typename").GetString(),
                        Deserialize_NonNullableString(obj.GetPropertyOrNull("id")),
                        Deserialize_IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price(obj.GetPropertyOrNull("price")),
                        null
                    );
                }
                case "ProductSubscriptionLicense":
                {
                    // Arguments are evaluated in order, so a missing billingCycle throws before
                    // price is looked at.
                    return new global::Dorbeza.BraveTo.State.ProductSubscriptionLicenseData(
                        obj.Value.GetProperty("__typename").GetString(),
                        Deserialize_NonNullableString(obj.GetPropertyOrNull("id")),
                        Deserialize_NonNullableBillingCycle(obj.GetPropertyOrNull("billingCycle")),
                        Deserialize_IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_1(obj.GetPropertyOrNull("price")),
                        null
                    );
                }
                default:
                    throw new global::System.NotSupportedException();
            }
        }

        /// <summary>
        /// Optional price container for purchase licenses. Missing or JSON null gives null.
        /// Otherwise it must be a LicensePrices object with a required basePrice and an optional
        /// discountPrice.
        /// </summary>
        private global::Dorbeza.BraveTo.State.LicensePricesData Deserialize_IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price(System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                return null!;
            }
            else if (obj.Value.ValueKind == System.Text.Json.JsonValueKind.Null)
            {
                return null!;
            }
            else
            {
                switch (obj.Value.GetProperty("__typename").GetString())
                {
                    case "LicensePrices":
                    {
                        // basePrice goes through the required reader and discountPrice through the
                        // optional one. The fourth slot is passed as null.
                        return new global::Dorbeza.BraveTo.State.LicensePricesData(
                            obj.Value.GetProperty("__typename").GetString(),
                            Deserialize_NonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice(obj.GetPropertyOrNull("basePrice")),
                            Deserialize_IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice(obj.GetPropertyOrNull("discountPrice")),
                            null
                        );
                    }
                    default:
                        throw new global::System.NotSupportedException();
                }
            }
        }

        /// <summary>
        /// Reads a required base price. The amount and the currency are both required.
        /// formattedPrice and trialDays are optional, and trialDays is read as a nullable Float.
        /// </summary>
        private global::Dorbeza.BraveTo.State.LicensePriceData Deserialize_NonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice(System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }
            
            switch (obj.Value.GetProperty("__typename").GetString())
            {
                case "LicensePrice":
                {
                    // The currency argument comes second. The discount-price reader passes null in
                    // this same position, so only base prices carry a parsed currency.
                    return new global::Dorbeza.BraveTo.State.LicensePriceData(
                        obj.Value.GetProperty("__typename").GetString(),
                        Deserialize_NonNullableDouble(obj.GetPropertyOrNull("amount")),
                        Deserialize_NonNullableCurrencyCode(obj.GetPropertyOrNull("currency")),
                        Deserialize_String(obj.GetPropertyOrNull("formattedPrice")),
                        Deserialize_Double(obj.GetPropertyOrNull("trialDays"))
                    );
                }
                default:
                    throw new global::System.NotSupportedException();
            }
        }

        /// <summary>
        /// Reads a required Float. GetDouble works only on JSON numbers, so a quoted amount such as
        /// "9.99" throws InvalidOperationException instead of being converted.
        /// </summary>
        private global::System.Double Deserialize_NonNullableDouble(System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }
            
            if (obj.Value.ValueKind == System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }
            else
            {
                global::System.Double tmp67;

                tmp67 = _floatParser.Parse(obj.Value.GetDouble());

                return tmp67;
            }
        }

        /// <summary>
        /// Reads the required currency enum from a JSON string through the currency parser.
        /// </summary>
        private global::Dorbeza.BraveTo.CurrencyCode Deserialize_NonNullableCurrencyCode(System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }
            
            if (obj.Value.ValueKind == System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }
            else
            {
                global::Dorbeza.BraveTo.CurrencyCode tmp70;

                tmp70 = _currencyCodeParser.Parse(obj.Value.GetString());

                return tmp70;
            }
        }

        /// <summary>
        /// Optional Float reader. It returns a real Double? null for a missing value or JSON null,
        /// so trialDays 14 becomes 14.0 and an absent trialDays becomes null, not 0.
        /// </summary>
        private global::System.Double? Deserialize_Double(System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                return null;
            }
            else if (obj.Value.ValueKind == System.Text.Json.JsonValueKind.Null)
            {
                return null;
            }
            else
            {
                global::System.Double tmp72;

                tmp72 = _floatParser.Parse(obj.Value.GetDouble());

                return tmp72;
            }
        }

        /// <summary>
        /// Optional discount price. It has the same LicensePrice shape as the base price, but
        /// currency is not read here and null goes into that slot. The amount is still required
        /// whenever the object itself is present.
        /// </summary>
        private global::Dorbeza.BraveTo.State.LicensePriceData Deserialize_IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice(System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                return null!;
            }
            else if (obj.Value.ValueKind == System.Text.Json.JsonValueKind.Null)
            {
                return null!;
            }
            else
            {
                switch (obj.Value.GetProperty("__typename").GetString())
                {
                    case "LicensePrice":
                    {
                        return new global::Dorbeza.BraveTo.State.LicensePriceData(
                            obj.Value.GetProperty("__typename").GetString(),
                            Deserialize_NonNullableDouble(obj.GetPropertyOrNull("amount")),
                            null,
                            Deserialize_String(obj.GetPropertyOrNull("formattedPrice")),
                            Deserialize_Double(obj.GetPropertyOrNull("trialDays"))
                        );
                    }
                    default:
                        throw new global::System.NotSupportedException();
                }
            }
        }

        /// <summary>
        /// Reads the required billing cycle of a subscription license as a JSON string, through the
        /// billing cycle parser.
        /// </summary>
        private global::Dorbeza.BraveTo.BillingCycle Deserialize_NonNullableBillingCycle(System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }
            
            if (obj.Value.ValueKind == System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }
            else
            {
                global::Dorbeza.BraveTo.BillingCycle tmp77;

                tmp77 = _billingCycleParser.Parse(obj.Value.GetString());

                return tmp77;
            }
        }

        /// <summary>
        /// Price reader for subscription licenses. Its body matches the purchase-license reader at
        /// the top of the price section, so a change to how prices are read has to be made in both
        /// methods to keep the two license types the same.
        /// </summary>
        private global::Dorbeza.BraveTo.State.LicensePricesData Deserialize_IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_1(System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                return null!;
            }
            else if (obj.Value.ValueKind == System.Text.Json.JsonValueKind.Null)
            {
                return null!;
            }
            else
            {
                switch (obj.Value.GetProperty("__typename").GetString())
                {
                    case "LicensePrices":
                    {
                        return new global::Dorbeza.BraveTo.State.LicensePricesData(
                            obj.Value.GetProperty("__typename").GetString(),
                            Deserialize_NonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice(obj.GetPropertyOrNull("basePrice")),
                            Deserialize_IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice(obj.GetPropertyOrNull("discountPrice")),
                            null
                        );
                    }
                    default:
                        throw new global::System.NotSupportedException();
                }
            }
        }

        /// <summary>
        /// Builds the required list of application assets in array order. An application product
        /// without appAssets, or with appAssets set to null, throws. An empty array gives an empty
        /// list.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.State.ApplicationAssetInfoData> Deserialize_NonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_AppAssetsNonNullableArray(System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }
            
            if (obj.Value.ValueKind == System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }
            else
            {
                var tmp80 = new global::System.Collections.Generic.List<global::Dorbeza.BraveTo.State.ApplicationAssetInfoData>();
                foreach (System.Text.Json.JsonElement element in obj.Value.EnumerateArray())
                {
                    tmp80.Add(Deserialize_NonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_AppAssets(element));
                }

                return tmp80;
            }
        }

        /// <summary>
        /// Accepts only ApplicationAssetInfo. assetType is required, while version and
        /// packageFileSize may be missing or null; packageFileSize is a nullable Float. The second
        /// and last constructor slots are passed as null.
        /// </summary>
        private global::Dorbeza.BraveTo.State.ApplicationAssetInfoData Deserialize_NonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_AppAssets(System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }
            
            switch (obj.Value.GetProperty("__typename").GetString())
            {
                case "ApplicationAssetInfo":
                {
                    return new global::Dorbeza.BraveTo.State.ApplicationAssetInfoData(
                        obj.Value.GetProperty("__typename").GetString(),
                        Deserialize_NonNullableApplicationAssetType(obj.GetPropertyOrNull("assetType")),
                        null,
                        Deserialize_String(obj.GetPropertyOrNull("version")),
                        Deserialize_Double(obj.GetPropertyOrNull("packageFileSize")),
                        null
                    );
                }
                default:
                    throw new global::System.NotSupportedException();
            }
        }

        /// <summary>
        /// Reads the required application asset type from a JSON string through its own enum
        /// parser, which is separate from the plugin asset type parser.
        /// </summary>
        private global::Dorbeza.BraveTo.ApplicationAssetType Deserialize_NonNullableApplicationAssetType(System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }
            
            if (obj.Value.ValueKind == System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }
            else
            {
                global::Dorbeza.BraveTo.ApplicationAssetType tmp84;

                tmp84 = _applicationAssetTypeParser.Parse(obj.Value.GetString());

                return tmp84;
            }
        }

        /// <summary>
        /// Optional winProps for application products. Missing or JSON null gives null. Otherwise
        /// the object must be a WinAppProps, and only its optional applicationId is read.
        /// </summary>
        private global::Dorbeza.BraveTo.State.WinAppPropsData Deserialize_IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps(System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                return null!;
            }
            else if (obj.Value.ValueKind == System.Text.Json.JsonValueKind.Null)
            {
                return null!;
            }
            else
            {
                switch (obj.Value.GetProperty("__typename").GetString())
                {
                    case "WinAppProps":
                    {
                        return new global::Dorbeza.BraveTo.State.WinAppPropsData(
                            obj.Value.GetProperty("__typename").GetString(),
                            null,
                            Deserialize_String(obj.GetPropertyOrNull("applicationId"))
                        );
                    }
                    default:
                        throw new global::System.NotSupportedException();
                }
            }
        }

        /// <summary>
        /// Builds the required preview list of an element pack in array order. Each element must be
        /// a non-null preview object of a listed type.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.State.IProductPreviewData> Deserialize_NonNullableIProductPreviewDataNonNullableArray(System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }
            
            if (obj.Value.ValueKind == System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }
            else
            {
                var tmp96 = new global::System.Collections.Generic.List<global::Dorbeza.BraveTo.State.IProductPreviewData>();
                foreach (System.Text.Json.JsonElement element in obj.Value.EnumerateArray())
                {
                    tmp96.Add(Deserialize_NonNullableIProductPreviewData(element));
                }

                return tmp96;
            }
        }

        /// <summary>
        /// Chooses among audio, image and video previews by __typename. Each of them reads only the
        /// required assetFileUrl. The audio and video data types get two null slots after it and
        /// the image data type gets one, following their constructor arity.
        /// </summary>
        private global::Dorbeza.BraveTo.State.IProductPreviewData Deserialize_NonNullableIProductPreviewData(System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }
            
            switch (obj.Value.GetProperty("__typename").GetString())
            {
                case "ProductPreviewAudio":
                {
                    return new global::Dorbeza.BraveTo.State.ProductPreviewAudioData(
                        obj.Value.GetProperty("__typename").GetString(),
                        Deserialize_NonNullableString(obj.GetPropertyOrNull("assetFileUrl")),
                        null,
                        null
                    );
                }
                case "ProductPreviewImage":
                {
                    return new global::Dorbeza.BraveTo.State.ProductPreviewImageData(
                        obj.Value.GetProperty("__typename").GetString(),
                        Deserialize_NonNullableString(obj.GetPropertyOrNull("assetFileUrl")),
                        null
                    );
                }
                case "ProductPreviewVideo":
                {
                    return new global::Dorbeza.BraveTo.State.ProductPreviewVideoData(
                        obj.Value.GetProperty("__typename").GetString(),
                        Deserialize_NonNullableString(obj.GetPropertyOrNull("assetFileUrl")),
                        null,
                        null
                    );
                }
                default:
                    throw new global::System.NotSupportedException();
            }
        }

        /// <summary>
        /// Builds the required pluginAssets list in array order. It mirrors the application asset
        /// list but produces PluginAssetInfoData elements.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.State.PluginAssetInfoData> Deserialize_NonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_PluginAssetsNonNullableArray(System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }
            
            if (obj.Value.ValueKind == System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }
            else
            {
                var tmp99 = new global::System.Collections.Generic.List<global::Dorbeza.BraveTo.State.PluginAssetInfoData>();
                foreach (System.Text.Json.JsonElement element in obj.Value.EnumerateArray())
                {
                    tmp99.Add(Deserialize_NonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_PluginAssets(element));
                }

                return tmp99;
            }
        }

        /// <summary>
        /// Accepts only PluginAssetInfo. It has the same field layout as the application asset
        /// reader, except that assetType goes through the plugin asset type parser.
        /// </summary>
        private global::Dorbeza.BraveTo.State.PluginAssetInfoData Deserialize_NonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_PluginAssets(System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }
            
            switch (obj.Value.GetProperty("__typename").GetString())
            {
                case "PluginAssetInfo":
                {
                    return new global::Dorbeza.BraveTo.State.PluginAssetInfoData(
                        obj.Value.GetProperty("__typename").GetString(),
                        Deserialize_NonNullablePluginAssetType(obj.GetPropertyOrNull("assetType")),
                        null,
                        Deserialize_String(obj.GetPropertyOrNull("version")),
                        Deserialize_Double(obj.GetPropertyOrNull("packageFileSize")),
                        null
                    );
                }
                default:
                    throw new global::System.NotSupportedException();
            }
        }

        /// <summary>
        /// Reads the required plugin asset type from a JSON string. Missing and JSON null both
        /// throw ArgumentNullException.
        /// </summary>
        private global::Dorbeza.BraveTo.PluginAssetType Deserialize_NonNullablePluginAssetType(System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }
            
            if (obj.Value.ValueKind == System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }
            else
            {
                global::Dorbeza.BraveTo.PluginAssetType tmp103;

                tmp103 = _pluginAssetTypeParser.Parse(obj.Value.GetString());

                return tmp103;
            }
        }

        /// <summary>
        /// Optional winProps for plugin products. It accepts only WinEffectProps, so a WinAppProps
        /// object found under a plugin product throws NotSupportedException, even though both read
        /// only applicationId.
        /// </summary>
        private global::Dorbeza.BraveTo.State.WinEffectPropsData Deserialize_IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps_1(System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                return null!;
            }
            else if (obj.Value.ValueKind == System.Text.Json.JsonValueKind.Null)
            {
                return null!;
            }
            else
            {
                switch (obj.Value.GetProperty("__typename").GetString())
                {
                    case "WinEffectProps":
                    {
                        return new global::Dorbeza.BraveTo.State.WinEffectPropsData(
                            obj.Value.GetProperty("__typename").GetString(),
                            null,
                            Deserialize_String(obj.GetPropertyOrNull("applicationId"))
                        );
                    }
                    default:
                        throw new global::System.NotSupportedException();
                }
            }
        }

        /// <summary>
        /// Required extra props of an element-pack card. Both cardImageUrl and cardVideoUrl must be
        /// present and non-null strings.
        /// </summary>
        private global::Dorbeza.BraveTo.State.ProductCardElementPackPropsData Deserialize_NonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_ElementPackProps(System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }
            
            switch (obj.Value.GetProperty("__typename").GetString())
            {
                case "ProductCardElementPackProps":
                {
                    return new global::Dorbeza.BraveTo.State.ProductCardElementPackPropsData(
                        obj.Value.GetProperty("__typename").GetString(),
                        Deserialize_NonNullableString(obj.GetPropertyOrNull("cardImageUrl")),
                        Deserialize_NonNullableString(obj.GetPropertyOrNull("cardVideoUrl"))
                    );
                }
                default:
                    throw new global::System.NotSupportedException();
            }
        }

        /// <summary>
        /// Required extra props of a hero card. text is required, while imageFileUrl and
        /// videoFileUrl may each be missing or null.
        /// </summary>
        private global::Dorbeza.BraveTo.State.ProductCardHeroPropsData Deserialize_NonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_HeroProps(System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }
            
            switch (obj.Value.GetProperty("__typename").GetString())
            {
                case "ProductCardHeroProps":
                {
                    return new global::Dorbeza.BraveTo.State.ProductCardHeroPropsData(
                        obj.Value.GetProperty("__typename").GetString(),
                        Deserialize_String(obj.GetPropertyOrNull("imageFileUrl")),
                        Deserialize_NonNullableString(obj.GetPropertyOrNull("text")),
                        Deserialize_String(obj.GetPropertyOrNull("videoFileUrl"))
                    );
                }
                default:
                    throw new global::System.NotSupportedException();
            }
        }

        /// <summary>
        /// Optional boolean reader for isShuffled. Missing or JSON null gives null. GetBoolean
        /// accepts only JSON true or false, so a string such as "true" throws
        /// InvalidOperationException.
        /// </summary>
        private global::System.Boolean? Deserialize_Boolean(System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                return null;
            }
            else if (obj.Value.ValueKind == System.Text.Json.JsonValueKind.Null)
            {
                return null;
            }
            else
            {
                global::System.Boolean tmp114;

                tmp114 = _booleanParser.Parse(obj.Value.GetBoolean());

                return tmp114;
            }
        }

        /// <summary>
        /// Reads the required ordering of a dynamic section from a JSON string through the ordering
        /// parser.
        /// </summary>
        private global::Dorbeza.BraveTo.ProductSearchOrdering Deserialize_NonNullableProductSearchOrdering(System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }
            
            if (obj.Value.ValueKind == System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }
            else
            {
                global::Dorbeza.BraveTo.ProductSearchOrdering tmp117;

                tmp117 = _productSearchOrderingParser.Parse(obj.Value.GetString());

                return tmp117;
            }
        }

        /// <summary>
        /// Reads the required price filter of a dynamic section from a JSON string through the
        /// price filter parser.
        /// </summary>
        private global::Dorbeza.BraveTo.ProductSearchPriceFilter Deserialize_NonNullableProductSearchPriceFilter(System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }
            
            if (obj.Value.ValueKind == System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }
            else
            {
                global::Dorbeza.BraveTo.ProductSearchPriceFilter tmp118;

                tmp118 = _productSearchPriceFilterParser.Parse(obj.Value.GetString());

                return tmp118;
            }
        }

        /// <summary>
        /// Optional productType for dynamic sections. It uses the same parser as the required
        /// product reader but returns a nullable enum, so a missing or JSON null value gives null
        /// instead of a default enum value.
        /// </summary>
        private global::Dorbeza.BraveTo.ProductType? Deserialize_ProductType(System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                return null;
            }
            else if (obj.Value.ValueKind == System.Text.Json.JsonValueKind.Null)
            {
                return null;
            }
            else
            {
                global::Dorbeza.BraveTo.ProductType tmp120;

                tmp120 = _productTypeParser.Parse(obj.Value.GetString());

                return tmp120;
            }
        }

        /// <summary>
        /// Reads the required card style of a regular section through the card style parser.
        /// Dynamic sections use a different enum and parser for their style.
        /// </summary>
        private global::Dorbeza.BraveTo.ProductCardStyle Deserialize_NonNullableProductCardStyle(System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }
            
            if (obj.Value.ValueKind == System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }
            else
            {
                global::Dorbeza.BraveTo.ProductCardStyle tmp122;

                tmp122 = _productCardStyleParser.Parse(obj.Value.GetString());

                return tmp122;
            }
        }
    }
}
