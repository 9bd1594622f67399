/*
 * Outcome of a review submission. ProductReviews_submit is a nullable Boolean, so callers must
 * handle null as well as true and false.
 */
#pragma warning disable CS1591

namespace Dorbeza.BraveTo
{
    using System = global::System;
    using System.Text.Json;
    using StrawberryShake;
    using StrawberryShake.Json;
    using StrawberryShake.Transport;
    using StrawberryShake.Serialization;

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface ISubmitProductReviewResult
    {
        global::System.Boolean? ProductReviews_submit { get; }
    }
}
