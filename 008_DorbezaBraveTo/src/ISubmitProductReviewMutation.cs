/*
 * Contract for submitting a product review. The caller names the product by ID and ProductType,
 * gives a Like or Dislike rating, and may add review text and a nickname.
 */
#pragma warning disable CS1591

namespace Dorbeza.BraveTo
{
    using System = global::System;
    using System.Text.Json;
    using System.Threading;
    using System.Threading.Tasks;
    using StrawberryShake;
    using StrawberryShake.Transport;
    using StrawberryShake.Transport.Http;

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface ISubmitProductReviewMutation
        : global::StrawberryShake.IOperationRequestFactory
    {
        /// <summary>
        /// review and nickname are nullable, so a rating alone is a complete call; productId,
        /// productType and rating are required.
        /// </summary>
        global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Dorbeza.BraveTo.ISubmitProductReviewResult>> ExecuteAsync(global::System.String productId, global::Dorbeza.BraveTo.ProductType productType, global::Dorbeza.BraveTo.ProductRating rating, global::Dorbeza.BraveTo.ProductReviewTextInput? review, global::System.String? nickname, global::System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Observable form of the same submission, taking an optional execution strategy.
        /// </summary>
        global::System.IObservable<global::StrawberryShake.IOperationResult<global::Dorbeza.BraveTo.ISubmitProductReviewResult>> Watch(global::System.String productId, global::Dorbeza.BraveTo.ProductType productType, global::Dorbeza.BraveTo.ProductRating rating, global::Dorbeza.BraveTo.ProductReviewTextInput? review, global::System.String? nickname, global::System.Nullable<global::StrawberryShake.ExecutionStrategy> strategy = null);
    }
}
