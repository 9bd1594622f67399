/*
 * Holds the nullable outcome of a submit-product-review result, the ids of the affected entities
 * and a version, in the same shape as the other result infos.
 */
using System;
using System.Collections.Generic;
using StrawberryShake;

namespace Dorbeza.BraveTo.State
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class SubmitProductReviewResultInfo
        : global::StrawberryShake.IOperationResultDataInfo
    {
        /// <summary>
        /// Required; the constructor throws ArgumentNullException on null.
        /// </summary>
        private readonly global::System.Collections.Generic.IReadOnlyCollection<
            global::StrawberryShake.EntityId
        > _entityIds;
        private readonly ulong _version;

        public SubmitProductReviewResultInfo(
            bool? productReviews_Submit,
            global::System.Collections.Generic.IReadOnlyCollection<
                global::StrawberryShake.EntityId
            > entityIds,
            ulong version
        )
        {
            // May be null; it is stored without a check.
            ProductReviews_submit = productReviews_Submit;
            _entityIds = entityIds ?? throw new ArgumentNullException(nameof(entityIds));
            _version = version;
        }

        public bool? ProductReviews_submit { get; }

        public global::System.Collections.Generic.IReadOnlyCollection<
            global::StrawberryShake.EntityId
        > EntityIds => _entityIds;

        public ulong Version => _version;

        /// <summary>
        /// A new instance with the same flag and ids and the given version; this one is unchanged.
        /// </summary>
        public global::StrawberryShake.IOperationResultDataInfo WithVersion(ulong version)
        {
            return new global::Dorbeza.BraveTo.State.SubmitProductReviewResultInfo(
                ProductReviews_submit,
                _entityIds,
                version
            );
        }
    }
}
