/*
 * Flags marking whether the title and the text of a review text input were assigned, with each
 * flag tracked on its own.
 */
#pragma warning disable CS1591

namespace Dorbeza.BraveTo.State
{
    using System = global::System;
    using global::StrawberryShake;

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    internal partial interface IProductReviewTextInputInfo
    {
        global::System.Boolean IsTextSet { get; }
        global::System.Boolean IsTitleSet { get; }
    }
}
