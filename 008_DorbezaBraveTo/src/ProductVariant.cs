/*
 * Three variants, Beta, Inreview and Release, numbered 0 to 2.
 */
#pragma warning disable CS1591

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public enum ProductVariant
    {
        Beta,
        Inreview,
        Release,
    }
}
