/*
 * Holds the nullable outcome flag of a delete-product-review result, plus the ids of the affected
 * entities and a version; DeleteProductReviewResultFactory reads the flag to build the public
 * result.
 */
using System;
using System.Collections.Generic;
using StrawberryShake;

namespace Dorbeza.BraveTo.State
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class DeleteProductReviewResultInfo
        : global::StrawberryShake.IOperationResultDataInfo
    {
        /// <summary>
        /// Required collection of entity ids; null throws at construction, while the flag itself
        /// may be null.
        /// </summary>
        private readonly global::System.Collections.Generic.IReadOnlyCollection<
            global::StrawberryShake.EntityId
        > _entityIds;
        private readonly ulong _version;

        public DeleteProductReviewResultInfo(
            bool? productReviews_DeleteCustomerReview,
            global::System.Collections.Generic.IReadOnlyCollection<
                global::StrawberryShake.EntityId
            > entityIds,
            ulong version
        )
        {
            // The flag is stored as given, so true, false and null all survive.
            ProductReviews_deleteCustomerReview = productReviews_DeleteCustomerReview;
            _entityIds = entityIds ?? throw new ArgumentNullException(nameof(entityIds));
            _version = version;
        }

        public bool? ProductReviews_deleteCustomerReview { get; }

        public global::System.Collections.Generic.IReadOnlyCollection<
            global::StrawberryShake.EntityId
        > EntityIds => _entityIds;

        public ulong Version => _version;

        /// <summary>
        /// Passes the flag and ids into a new instance carrying the given version.
        /// </summary>
        public global::StrawberryShake.IOperationResultDataInfo WithVersion(ulong version)
        {
            return new global::Dorbeza.BraveTo.State.DeleteProductReviewResultInfo(
                ProductReviews_deleteCustomerReview,
                _entityIds,
                version
            );
        }
    }
}
