/*
 * Turns the JSON data of a product review search response into ProductReviewsResultInfo. BuildData
 * captures the entity store's snapshot version, then reads the required "productReviews_search"
 * object. That object's "items" array is read element by element into ProductReviewData. Each
 * object level checks "__typename" first. Leaf values go through the "String" and "ProductRating"
 * parsers resolved in the constructor. Every level from the search result down to each review is
 * required, so one missing or null required value anywhere makes the whole build throw.
 */
using System;
using StrawberryShake.Json;
#nullable enable
namespace Dorbeza.BraveTo.State
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class ProductReviewsBuilder
        : global::StrawberryShake.OperationResultBuilder<global::Dorbeza.BraveTo.IProductReviewsResult>
    {
        private readonly global::StrawberryShake.IEntityStore _entityStore;
        private readonly global::StrawberryShake.IEntityIdSerializer _idSerializer;
        /// <summary>
        /// Converts the JSON string in a review's "rating" field into a ProductRating value.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<
            string,
            global::Dorbeza.BraveTo.ProductRating
        > _productRatingParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, string> _stringParser;

        public ProductReviewsBuilder(
            global::StrawberryShake.IEntityStore entityStore,
            global::StrawberryShake.IEntityIdSerializer idSerializer,
            global::StrawberryShake.IOperationResultDataFactory<
                global::Dorbeza.BraveTo.IProductReviewsResult
            > resultDataFactory,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver
        )
        {
            // Construction fails with ArgumentNullException for a null store, id serializer or
            // factory, and with ArgumentException when either named parser cannot be resolved.
            _entityStore = entityStore ?? throw new global::System.ArgumentNullException(
                nameof(entityStore)
            );
            _idSerializer = idSerializer ?? throw new global::System.ArgumentNullException(
                nameof(idSerializer)
            );
            ResultDataFactory = resultDataFactory ?? throw new global::System.ArgumentNullException(
                nameof(resultDataFactory)
            );
            _productRatingParser = serializerResolver.GetLeafValueParser<string, global::Dorbeza.BraveTo.ProductRating>("ProductRating")
                ?? throw new global::System.ArgumentException("No serializer for type `ProductRating` found.");
            _stringParser = serializerResolver.GetLeafValueParser<string, string>("String")
                ?? throw new global::System.ArgumentException("No serializer for type `String` found.");
        }

        protected override global::StrawberryShake.IOperationResultDataFactory<
            global::Dorbeza.BraveTo.IProductReviewsResult
        > ResultDataFactory { get; }

        /// <summary>
        /// The updated-entity set is never filled here, so the result carries only the decoded data
        /// and the snapshot version.
        /// </summary>
        protected override global::StrawberryShake.IOperationResultDataInfo BuildData(
            global::System.Text.Json.JsonElement obj
        )
        {
            global::System.Collections.Generic.HashSet<global::StrawberryShake.EntityId> updatedEntities =
                new global::System.Collections.Generic.HashSet<global::StrawberryShake.EntityId>();
            global::StrawberryShake.IEntityStoreSnapshot? snapshot = null;
            // snapshot is set inside the callback, and snapshot!.Version below relies on Update
            // having invoked it by the time it returns.
            _entityStore.Update(
                session =>
                {
                    snapshot = session.CurrentSnapshot;
                }
            );
            // Unlike the nullable top-level fields in the other builders, this one uses the
            // NonNullable reader, so an absent or null search result throws instead of yielding
            // null.
            return new global::Dorbeza.BraveTo.State.ProductReviewsResultInfo(
                Deserialize_NonNullableIProductReviews_ProductReviews_search(
                    obj.GetPropertyOrNull("productReviews_search")
                ),
                updatedEntities,
                snapshot!.Version
            );
        }

        /// <summary>
        /// The search result must be a non-null object whose __typename is
        /// "ProductReviewsSearchResult". A missing "__typename" key throws KeyNotFoundException
        /// from GetProperty.
        /// </summary>
        private global::Dorbeza.BraveTo.State.ProductReviewsSearchResultData Deserialize_NonNullableIProductReviews_ProductReviews_search(
            global::System.Text.Json.JsonElement? obj
        )
        {
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }
            string? typeName;
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }
            else
            {
                typeName = obj.Value.GetProperty("__typename").GetString()!;
            }

            // A JSON-null __typename leaves typeName null, so this test is false and the method
            // throws NotSupportedException.
            if (typeName?.Equals("ProductReviewsSearchResult", global::System.StringComparison.Ordinal) == true)
            {
                return new global::Dorbeza.BraveTo.State.ProductReviewsSearchResultData(
                    typeName,
                    Deserialize_NonNullableIProductReviews_ProductReviews_search_ItemsNonNullableArray(
                        obj.GetPropertyOrNull("items")
                    )
                );
            }

            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Both the array and its entries are required: null throws, [] gives an empty list, and a
        /// non-array kind makes EnumerateArray throw.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.State.ProductReviewData> Deserialize_NonNullableIProductReviews_ProductReviews_search_ItemsNonNullableArray(
            global::System.Text.Json.JsonElement? obj
        )
        {
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }
            var list = new global::System.Collections.Generic.List<global::Dorbeza.BraveTo.State.ProductReviewData>();
            // Each element is decoded in order. An exception on any item stops the loop and
            // discards the reviews decoded so far.
            foreach (var element in obj.Value.EnumerateArray())
            {
                list.Add(
                    Deserialize_NonNullableIProductReviews_ProductReviews_search_Items(
                        element
                    )
                );
            }
            return list;
        }

        /// <summary>
        /// Entries come straight from the array, so obj is never null; a JSON null entry throws
        /// ArgumentNullException at the ValueKind check.
        /// </summary>
        private global::Dorbeza.BraveTo.State.ProductReviewData Deserialize_NonNullableIProductReviews_ProductReviews_search_Items(
            global::System.Text.Json.JsonElement? obj
        )
        {
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }
            string? typeName;
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }
            else
            {
                typeName = obj.Value.GetProperty("__typename").GetString()!;
            }

            if (typeName?.Equals("ProductReview", global::System.StringComparison.Ordinal) == true)
            {
                // Required: id, rating, createdDate, updatedDate and customerId. Optional:
                // reviewTitle, reviewText and customerName. The two dates are kept as strings, not
                // parsed into date types here. A review with "reviewTitle":null is accepted, but
                // one missing "customerId" throws.
                return new global::Dorbeza.BraveTo.State.ProductReviewData(
                    typeName,
                    Deserialize_NonNullableString(
                        obj.GetPropertyOrNull("id")
                    ),
                    Deserialize_String(
                        obj.GetPropertyOrNull("reviewTitle")
                    ),
                    Deserialize_String(
                        obj.GetPropertyOrNull("reviewText")
                    ),
                    Deserialize_NonNullableProductRating(
                        obj.GetPropertyOrNull("rating")
                    ),
                    Deserialize_NonNullableString(
                        obj.GetPropertyOrNull("createdDate")
                    ),
                    Deserialize_NonNullableString(
                        obj.GetPropertyOrNull("updatedDate")
                    ),
                    Deserialize_NonNullableString(
                        obj.GetPropertyOrNull("customerId")
                    ),
                    Deserialize_String(
                        obj.GetPropertyOrNull("customerName")
                    )
                );
            }

            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Requires a present, non-null JSON string, and passes it through the "String" parser.
        /// </summary>
        private string Deserialize_NonNullableString(
            global::System.Text.Json.JsonElement? obj
        )
        {
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }
            return _stringParser.Parse(
                obj.Value.GetString()!
            );
        }

        /// <summary>
        /// Missing and JSON null both give null. A non-string kind makes GetString throw
        /// InvalidOperationException.
        /// </summary>
        private string? Deserialize_String(
            global::System.Text.Json.JsonElement? obj
        )
        {
            if (obj == null)
            {
                return null;
            }
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return null;
            }
            return _stringParser.Parse(
                obj.Value.GetString()!
            );
        }

        /// <summary>
        /// The rating arrives as a JSON string and is mapped by the "ProductRating" parser. What
        /// that parser does with an unknown value depends on the parser itself.
        /// </summary>
        private global::Dorbeza.BraveTo.ProductRating Deserialize_NonNullableProductRating(
            global::System.Text.Json.JsonElement? obj
        )
        {
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }
            return _productRatingParser.Parse(
                obj.Value.GetString()!
            );
        }
    }
}
