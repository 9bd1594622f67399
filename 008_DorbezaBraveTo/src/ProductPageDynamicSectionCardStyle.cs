/*
 * Three styles that share names with ProductCardStyle but not numbers, so casting between the two
 * enums by value mismatches.
 */
#pragma warning disable CS1591

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public enum ProductPageDynamicSectionCardStyle
    {
        Compact,
        Large,
        Regular,
    }
}
