/*
 * Two license kinds, Purchase and Subscription, numbered 0 and 1.
 */
#pragma warning disable CS1591

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public enum LicenseType
    {
        Purchase,
        Subscription,
    }
}
