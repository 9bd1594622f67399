/*
 * Builds the typed result of a review submission. Unlike the other factories here, it does no
 * field mapping: Create checks for a SubmitProductReviewResultInfo and passes its
 * ProductReviews_submit value straight into the result. The non-generic Create forwards to the
 * typed one.
 */
using System;
using StrawberryShake;
using StrawberryShake.Serialization;

#nullable enable

namespace Dorbeza.BraveTo.State
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class SubmitProductReviewResultFactory
        : global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.BraveTo.SubmitProductReviewResult>
        , global::StrawberryShake.IOperationResultDataFactory
    {
        private readonly global::StrawberryShake.IEntityStore _entityStore;

        public SubmitProductReviewResultFactory(global::StrawberryShake.IEntityStore entityStore)
        {
            _entityStore = entityStore ?? throw new global::System.ArgumentNullException(nameof(entityStore));
        }

        /// <summary>
        /// The result type registered with the framework is the interface, not the concrete class
        /// returned by Create.
        /// </summary>
        Type global::StrawberryShake.IOperationResultDataFactory.ResultType { get; } =
            typeof(global::Dorbeza.BraveTo.ISubmitProductReviewResult);

        public global::Dorbeza.BraveTo.SubmitProductReviewResult Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo,
            global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            if (snapshot is null)
            {
                snapshot = _entityStore.CurrentSnapshot;
            }

            if (dataInfo is Dorbeza.BraveTo.State.SubmitProductReviewResultInfo resultInfo)
            {
                // The submit value is passed through unchanged, with no type-name or null check.
                return new Dorbeza.BraveTo.SubmitProductReviewResult(
                    resultInfo.ProductReviews_submit);
            }

            // Any other info class, or a null dataInfo, throws ArgumentException.
            throw new global::System.ArgumentException("SubmitProductReviewResultInfo expected.");
        }

        object global::StrawberryShake.IOperationResultDataFactory.Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo,
            global::StrawberryShake.IEntityStoreSnapshot? snapshot)
            => Create(dataInfo, snapshot);
    }
}
