/*
 * Turns the JSON data of a response that submits a product review into
 * SubmitProductReviewResultInfo. The result has one nullable flag read from
 * "productReviews_submit". BuildData captures the entity store's current snapshot version and
 * decodes the flag through the "Boolean" parser. The constructor resolves four named parsers and
 * throws ArgumentException if the resolver lacks any of them, even though only the boolean one is
 * read when decoding.
 */
using System;
using StrawberryShake.Json;
#nullable enable
namespace Dorbeza.BraveTo.State
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class SubmitProductReviewBuilder
        : global::StrawberryShake.OperationResultBuilder<global::Dorbeza.BraveTo.ISubmitProductReviewResult>
    {
        private readonly global::StrawberryShake.IEntityStore _entityStore;
        private readonly global::StrawberryShake.IEntityIdSerializer _idSerializer;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<
            string,
            global::Dorbeza.BraveTo.ProductType
        > _productTypeParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<
            string,
            global::Dorbeza.BraveTo.ProductRating
        > _productRatingParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, string> _stringParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<bool, bool> _booleanParser;

        public SubmitProductReviewBuilder(
            global::StrawberryShake.IEntityStore entityStore,
            global::StrawberryShake.IEntityIdSerializer idSerializer,
            global::StrawberryShake.IOperationResultDataFactory<
                global::Dorbeza.BraveTo.ISubmitProductReviewResult
            > resultDataFactory,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver
        )
        {
            // The store, id serializer and factory are null-checked first, so a null one fails
            // with ArgumentNullException before any parser lookup.
            _entityStore = entityStore ?? throw new global::System.ArgumentNullException(
                nameof(entityStore)
            );
            _idSerializer = idSerializer ?? throw new global::System.ArgumentNullException(
                nameof(idSerializer)
            );
            ResultDataFactory = resultDataFactory ?? throw new global::System.ArgumentNullException(
                nameof(resultDataFactory)
            );
            _productTypeParser = serializerResolver.GetLeafValueParser<string, global::Dorbeza.BraveTo.ProductType>("ProductType")
                ?? throw new global::System.ArgumentException("No serializer for type `ProductType` found.");
            _productRatingParser = serializerResolver.GetLeafValueParser<string, global::Dorbeza.BraveTo.ProductRating>("ProductRating")
                ?? throw new global::System.ArgumentException("No serializer for type `ProductRating` found.");
            _stringParser = serializerResolver.GetLeafValueParser<string, string>("String")
                ?? throw new global::System.ArgumentException("No serializer for type `String` found.");
            _booleanParser = serializerResolver.GetLeafValueParser<bool, bool>("Boolean")
                ?? throw new global::System.ArgumentException("No serializer for type `Boolean` found.");
        }

        protected override global::StrawberryShake.IOperationResultDataFactory<
            global::Dorbeza.BraveTo.ISubmitProductReviewResult
        > ResultDataFactory { get; }

        /// <summary>
        /// The updated-entity set stays empty, because this builder writes nothing to the store.
        /// </summary>
        protected override global::StrawberryShake.IOperationResultDataInfo BuildData(
            global::System.Text.Json.JsonElement obj
        )
        {
            global::System.Collections.Generic.HashSet<global::StrawberryShake.EntityId> updatedEntities =
                new global::System.Collections.Generic.HashSet<global::StrawberryShake.EntityId>();
            global::StrawberryShake.IEntityStoreSnapshot? snapshot = null;
            // snapshot is only assigned inside the callback, so the later snapshot!.Version
            // depends on Update invoking it before returning.
            _entityStore.Update(
                session =>
                {
                    snapshot = session.CurrentSnapshot;
                }
            );
            // A missing or JSON-null "productReviews_submit" gives a null flag. For example,
            // {"productReviews_submit":false} gives false.
            return new global::Dorbeza.BraveTo.State.SubmitProductReviewResultInfo(
                Deserialize_Boolean(
                    obj.GetPropertyOrNull("productReviews_submit")
                ),
                updatedEntities,
                snapshot!.Version
            );
        }

        /// <summary>
        /// GetBoolean accepts only JSON true or false. Strings or numbers throw
        /// InvalidOperationException, while missing and null values return null.
        /// </summary>
        private bool? Deserialize_Boolean(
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
            return _booleanParser.Parse(
                obj.Value.GetBoolean()
            );
        }
    }
}
