/*
 * Two version types, Beta at 0 and Release at 1.
 */
#pragma warning disable CS1591

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public enum ProductVersionType
    {
        Beta,
        Release,
    }
}
