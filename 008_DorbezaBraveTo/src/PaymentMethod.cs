/*
 * Three payment method values: Defaultcard at 0, Free at 1 and Other at 2.
 */
#pragma warning disable CS1591

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public enum PaymentMethod
    {
        Defaultcard,
        Free,
        Other,
    }
}
