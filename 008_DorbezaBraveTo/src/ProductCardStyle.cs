/*
 * Five card styles; Large is 3 here but 1 in ProductPageDynamicSectionCardStyle.
 */
#pragma warning disable CS1591

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public enum ProductCardStyle
    {
        Compact,
        Elementpack,
        Hero,
        Large,
        Regular,
    }
}
