/*
 * Two refund kinds, Automatic at 0 and Manual at 1.
 */
#pragma warning disable CS1591

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public enum RefundType
    {
        Automatic,
        Manual,
    }
}
