/*
 * Builds a DeleteProductReviewResult from a DeleteProductReviewResultInfo by passing its nullable
 * delete flag straight through; there are no nested records to map. Create accepts only that info
 * type and throws ArgumentException for any other, and the untyped interface members forward to
 * the typed ones.
 */
using System;
using StrawberryShake;

namespace Dorbeza.BraveTo.State
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class DeleteProductReviewResultFactory
        : global::StrawberryShake.IOperationResultDataFactory<
            global::Dorbeza.BraveTo.DeleteProductReviewResult
        >
    {
        /// <summary>
        /// Entity store that supplies the default snapshot; the constructor rejects null.
        /// </summary>
        private readonly global::StrawberryShake.IEntityStore _entityStore;

        public DeleteProductReviewResultFactory(
            global::StrawberryShake.IEntityStore entityStore
        )
        {
            _entityStore = entityStore ?? throw new ArgumentNullException(nameof(entityStore));
        }

        Type global::StrawberryShake.IOperationResultDataFactory.ResultType =>
            typeof(global::Dorbeza.BraveTo.IDeleteProductReviewResult);

        public global::Dorbeza.BraveTo.DeleteProductReviewResult Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo,
            global::StrawberryShake.IEntityStoreSnapshot? snapshot = null
        )
        {
            // A null snapshot is replaced by the store's current one.
            snapshot ??= _entityStore.CurrentSnapshot;

            // A null dataInfo also fails this test and ends in the ArgumentException.
            if (
                dataInfo
                is global::Dorbeza.BraveTo.State.DeleteProductReviewResultInfo
                    deleteProductReviewResult
            )
            {
                // The flag is passed as a bool?, so a null value reaches the result unchanged.
                return new global::Dorbeza.BraveTo.DeleteProductReviewResult(
                    deleteProductReviewResult.ProductReviews_deleteCustomerReview
                );
            }

            throw new ArgumentException("DeleteProductReviewResultInfo expected.");
        }

        object global::StrawberryShake.IOperationResultDataFactory.Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo,
            global::StrawberryShake.IEntityStoreSnapshot snapshot
        ) => Create(dataInfo, snapshot);
    }
}
