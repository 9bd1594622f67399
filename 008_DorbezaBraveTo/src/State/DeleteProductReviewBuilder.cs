/*
 * Turns the JSON data of a response that deletes a product review into
 * DeleteProductReviewResultInfo. The result has one nullable flag taken from
 * "productReviews_deleteCustomerReview". BuildData reads the entity store's current snapshot
 * version, then decodes that flag with Deserialize_Boolean, which uses the "Boolean" parser from
 * the constructor. The constructor also requires a "String" parser, so construction fails if the
 * resolver lacks either one.
 */
using System;
using StrawberryShake.Json;
#nullable enable
namespace Dorbeza.BraveTo.State
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class DeleteProductReviewBuilder
        : global::StrawberryShake.OperationResultBuilder<global::Dorbeza.BraveTo.IDeleteProductReviewResult>
    {
        private readonly global::StrawberryShake.IEntityStore _entityStore;
        private readonly global::StrawberryShake.IEntityIdSerializer _idSerializer;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, string> _stringParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<bool, bool> _booleanParser;

        public DeleteProductReviewBuilder(
            global::StrawberryShake.IEntityStore entityStore,
            global::StrawberryShake.IEntityIdSerializer idSerializer,
            global::StrawberryShake.IOperationResultDataFactory<
                global::Dorbeza.BraveTo.IDeleteProductReviewResult
            > resultDataFactory,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver
        )
        {
            _entityStore = entityStore ?? throw new global::System.ArgumentNullException(
                nameof(entityStore)
            );
            _idSerializer = idSerializer ?? throw new global::System.ArgumentNullException(
                nameof(idSerializer)
            );
            ResultDataFactory = resultDataFactory ?? throw new global::System.ArgumentNullException(
                nameof(resultDataFactory)
            );
            _stringParser = serializerResolver.GetLeafValueParser<string, string>("String")
                ?? throw new global::System.ArgumentException("No serializer for type `String` found.");
            _booleanParser = serializerResolver.GetLeafValueParser<bool, bool>("Boolean")
                ?? throw new global::System.ArgumentException("No serializer for type `Boolean` found.");
        }

        protected override global::StrawberryShake.IOperationResultDataFactory<
            global::Dorbeza.BraveTo.IDeleteProductReviewResult
        > ResultDataFactory { get; }

        /// <summary>
        /// No entity ids are ever added to the set, so the result reports that no entities changed,
        /// along with the store version read in the Update callback.
        /// </summary>
        protected override global::StrawberryShake.IOperationResultDataInfo BuildData(
            global::System.Text.Json.JsonElement obj
        )
        {
            global::System.Collections.Generic.HashSet<global::StrawberryShake.EntityId> updatedEntities =
                new global::System.Collections.Generic.HashSet<global::StrawberryShake.EntityId>();
            global::StrawberryShake.IEntityStoreSnapshot? snapshot = null;
            // The captured snapshot must be set before the return statement dereferences it with
            // !, which relies on Update running the callback synchronously.
            _entityStore.Update(
                session =>
                {
                    snapshot = session.CurrentSnapshot;
                }
            );
            // A missing property or JSON null here becomes a null flag, not an error. For example,
            // {"productReviews_deleteCustomerReview":true} gives true.
            return new global::Dorbeza.BraveTo.State.DeleteProductReviewResultInfo(
                Deserialize_Boolean(
                    obj.GetPropertyOrNull("productReviews_deleteCustomerReview")
                ),
                updatedEntities,
                snapshot!.Version
            );
        }

        /// <summary>
        /// GetBoolean rejects any kind other than true or false with InvalidOperationException, so
        /// a quoted "true" fails.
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
