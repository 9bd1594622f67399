/*
 * Review rating as Dislike at 0 or Like at 1; there is no neutral value.
 */
#pragma warning disable CS1591

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public enum ProductRating
    {
        Dislike,
        Like,
    }
}
