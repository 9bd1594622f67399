/*
 * Builds the result of a product-resolving operation from its JSON response. BuildData captures
 * the entity store's current snapshot version, then deserializes the required product field
 * through Deserialize_NonNullableIProductData. That method dispatches on __typename to one of six
 * product data classes and fills only each class's id and productType, using the two non-nullable
 * helpers. Nothing is written to the entity store, so the updated set passed on stays empty. The
 * ProductType and String parsers are resolved in the constructor.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Json;
using StrawberryShake.Serialization;

namespace Dorbeza.BraveTo.State
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class ResolveProductBuilder
        : OperationResultBuilder<IResolveProductResult>
    {
        /// <summary>
        /// Consulted only for its current snapshot; no product entity is written to it by this
        /// builder.
        /// </summary>
        private readonly IEntityStore _entityStore;
        private readonly IEntityIdSerializer _idSerializer;
        private readonly ILeafValueParser<string, ProductType> _productTypeParser;
        private readonly ILeafValueParser<string, string> _stringParser;

        /// <summary>
        /// Null arguments throw ArgumentNullException, and a null parser from the resolver for
        /// "ProductType" or "String" throws ArgumentException. This makes the builder unusable
        /// unless both parsers exist.
        /// </summary>
        public ResolveProductBuilder(
            IEntityStore entityStore,
            IEntityIdSerializer idSerializer,
            IOperationResultDataFactory<IResolveProductResult> resultDataFactory,
            ISerializerResolver serializerResolver)
        {
            _entityStore = entityStore ??
                throw new ArgumentNullException(nameof(entityStore));
            _idSerializer = idSerializer ??
                throw new ArgumentNullException(nameof(idSerializer));
            ResultDataFactory = resultDataFactory ??
                throw new ArgumentNullException(nameof(resultDataFactory));
            _productTypeParser = serializerResolver
                .    GetLeafValueParser<string, global::Dorbeza.BraveTo.ProductType>(
                    "ProductType") ?? throw new ArgumentException(
                    "No serializer for type `ProductType` found.");
            _stringParser = serializerResolver
                .    GetLeafValueParser<string, string>(
                    "String") ?? throw new ArgumentException(
                    "No serializer for type `String` found.");
        }

        protected override IOperationResultDataFactory<IResolveProductResult>
            ResultDataFactory { get; }

        protected override IOperationResultDataInfo BuildData(JsonElement obj)
        {
            // No step below adds an id, so the result info gets an empty set.
            global::System.Collections.Generic.HashSet<StrawberryShake.EntityId>
                updated = new global::System.Collections.Generic.HashSet<StrawberryShake.EntityId>();
            global::StrawberryShake.IEntityStoreSnapshot? snapshot = default;

            // Only the snapshot is captured here. It is read after Update returns, so the
            // null-forgiving access below depends on the callback having already run.
            _entityStore.Update(session =>
            {
                snapshot = session.CurrentSnapshot;
            });

            // product is required: a missing property or a JSON null throws ArgumentNullException.
            global::Dorbeza.BraveTo.State.IProductData @product = Deserialize_NonNullableIProductData(obj.GetPropertyOrNull("product"));

            return new ResolveProductResultInfo(@product, updated, snapshot!.Version);
        }

        /// <summary>
        /// The __typename chooses the concrete data class. Each constructor takes its arguments by
        /// position, and id and productType sit at different positions in different classes. A
        /// change to any of these constructors must therefore be matched in its own case here.
        /// Every other argument is passed as null.
        /// </summary>
        private global::Dorbeza.BraveTo.State.IProductData Deserialize_NonNullableIProductData(System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new ArgumentNullException();
            }


            if ((((System.Text.Json.JsonElement)obj).ValueKind == System.Text.Json.JsonValueKind.Null))
            {
                throw new ArgumentNullException();
            }
            else
            {
                string __typename_0 = ((System.Text.Json.JsonElement)obj).GetProperty("__typename").GetString()!;
                switch (__typename_0)
                {
                    // Example: {"__typename":"ProductApplication","id":"p1","productType":...}
                    // puts "p1" fourth and the parsed productType fifth. All other arguments are
                    // null.
                    case "ProductApplication":
                        return new global::Dorbeza.BraveTo.State.ProductApplicationData(__typename_0, null, null, Deserialize_NonNullableString(obj.GetPropertyOrNull("id")), Deserialize_NonNullableProductType(obj.GetPropertyOrNull("productType")), null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
                    // For this class, id is the second argument and productType the seventh,
                    // unlike the neighbouring cases.
                    case "ProductElementPack":
                        return new global::Dorbeza.BraveTo.State.ProductElementPackData(__typename_0, Deserialize_NonNullableString(obj.GetPropertyOrNull("id")), null, null, null, null, Deserialize_NonNullableProductType(obj.GetPropertyOrNull("productType")), null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
                    case "ProductLibrary":
                        return new global::Dorbeza.BraveTo.State.ProductLibraryData(__typename_0, null, null, Deserialize_NonNullableString(obj.GetPropertyOrNull("id")), Deserialize_NonNullableProductType(obj.GetPropertyOrNull("productType")), null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
                    case "ProductPlugin":
                        return new global::Dorbeza.BraveTo.State.ProductPluginData(__typename_0, null, null, Deserialize_NonNullableString(obj.GetPropertyOrNull("id")), Deserialize_NonNullableProductType(obj.GetPropertyOrNull("productType")), null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
                    // Here and in the tutorial case, id is second and productType third.
                    case "ProductProject":
                        return new global::Dorbeza.BraveTo.State.ProductProjectData(__typename_0, Deserialize_NonNullableString(obj.GetPropertyOrNull("id")), Deserialize_NonNullableProductType(obj.GetPropertyOrNull("productType")), null, null, null, null, null, null, null, null, null, null, null);
                    case "ProductTutorial":
                        return new global::Dorbeza.BraveTo.State.ProductTutorialData(__typename_0, Deserialize_NonNullableString(obj.GetPropertyOrNull("id")), Deserialize_NonNullableProductType(obj.GetPropertyOrNull("productType")), null, null, null, null, null, null, null, null, null, null, null);
                    // Reached by any unlisted __typename, and by a JSON null typename, since
                    // GetString then returns null.
                    default:
                        throw new NotSupportedException();
                }
            }
        }

        /// <summary>
        /// Both a missing property and a JSON null throw ArgumentNullException, so id can never
        /// come back null. Otherwise the string goes through the String parser.
        /// </summary>
        private string Deserialize_NonNullableString(System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new ArgumentNullException();
            }


            // GetString throws InvalidOperationException if the value is not a JSON string, for
            // example a number.
            return obj.Value.ValueKind == System.Text.Json.JsonValueKind.Null ? throw new ArgumentNullException() : _stringParser.Parse(obj.Value.GetString()!);
        }

        /// <summary>
        /// Follows the same rules as Deserialize_NonNullableString: absent or null throws
        /// ArgumentNullException. A JSON string is converted by the ProductType parser, and a
        /// non-string value makes GetString throw.
        /// </summary>
        private global::Dorbeza.BraveTo.ProductType Deserialize_NonNullableProductType(System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new ArgumentNullException();
            }


            return obj.Value.ValueKind == System.Text.Json.JsonValueKind.Null ? throw new ArgumentNullException() : _productTypeParser.Parse(obj.Value.GetString()!);
        }
    }
}
