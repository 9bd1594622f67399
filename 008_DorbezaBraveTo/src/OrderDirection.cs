/*
 * Two sort directions for ordering inputs, Asc as 0 and Desc as 1.
 */
#pragma warning disable CS1591

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public enum OrderDirection
    {
        Asc,
        Desc,
    }
}
