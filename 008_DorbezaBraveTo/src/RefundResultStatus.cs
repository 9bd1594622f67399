/*
 * Holds a single value, Success, which is 0 and so is also the default.
 */
#pragma warning disable CS1591

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public enum RefundResultStatus
    {
        Success,
    }
}
