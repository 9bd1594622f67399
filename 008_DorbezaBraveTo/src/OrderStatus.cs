/*
 * Five order states, from Completed at 0 to Trial at 4.
 */
#pragma warning disable CS1591

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public enum OrderStatus
    {
        Completed,
        Failed,
        Pending,
        Refunded,
        Trial,
    }
}
